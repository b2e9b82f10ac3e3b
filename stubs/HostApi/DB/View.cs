// Stand-in for the host program's API: a view of a document.
using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        private string _name = "";

        public View(Document document) : base(document) { }

        /// <summary>As in the host, a view cannot take a name another view of its document already has.</summary>
        public override string Name
        {
            get => _name;
            set
            {
                if (Document != null && Document.Elements.OfType<View>().Any(view => view != this && view._name == value))
                    throw new ArgumentException($"The name \"{value}\" is already in use.", nameof(value));
                _name = value;
            }
        }
    }
}
