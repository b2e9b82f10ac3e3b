/*
 * An attribute whose description text is rebuilt on each read: the stored key is looked up through
 * Localization and wrapped in an optional prefix and postfix.
 */
using System.ComponentModel;

using Ac.Mui;

namespace CallaRix.SplitExtentions.HelperClasses {
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute {
        private readonly string _defaultValue;

        private readonly string _postfix;
        private readonly string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey) {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Prefix and postfix are empty here, so Description returns only the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "") { }

        public override string Description {
            // DescriptionValue holds the key given to the base constructor.
            get => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
        }
    }
}
