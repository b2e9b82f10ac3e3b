/*
 * Turns a type fixed at construction into a provider that returns a document's matching elements
 * through a collector helper.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

using CallaRix.Common.ValueProviders.Interfaces;
using CallaRix.ElementUtils;


namespace CallaRix.BimCore.Services.ElementProviders {
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>> {
        private Type _type;

        public ElementsProviderOfType(Type type) {
            _type = type;
        }

        /// <summary>
        /// The same stored type is used for every document passed in.
        /// </summary>
        public List<Element> Provide(Document doc)
            => CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
