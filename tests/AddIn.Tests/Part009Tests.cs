/*
 * Checks that a localized attribute's Description is its prefix, the text looked up by key, and
 * its postfix, with the default text used when the key has no entry.
 */
using Ac.Mui;
using CallaRix.SplitExtentions.HelperClasses;
using Xunit;

namespace AddIn.Tests
{
    public class Part009Tests
    {
        [Fact]
        public void Description_IsPrefixPlusLookedUpTextPlusPostfix_FallsBackToDefault()
        {
            Localization.SetString(typeof(LocalizedAttributeSplitExtensions).Assembly, Localization.Language,
                "part009Width", "Width");

            Assert.Equal("[Width] mm", new LocalizedAttributeSplitExtensions("part009Width", "W", "[", "] mm").Description);
            // The key part009Missing is never registered, so the default "Other" sits between the
            // prefix and postfix.
            Assert.Equal("<Other>", new LocalizedAttributeSplitExtensions("part009Missing", "Other", "<", ">").Description);
        }
    }
}
