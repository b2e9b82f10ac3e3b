/*
 * Records pairs linking a Revit element to an element inserted for it, and removes a pair by the
 * inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace CallaRix.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();

            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            AddItem(item);

            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is public and may be null, so it is recreated before adding.
            if (this.Items == null) { this.Items = new List<InsertedElementDataItem>(); }
            this.Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (this.Items != null)
            {
                foreach (InsertedElementDataItem item in this.Items)
                {
                    // Only the first matching pair is removed; duplicates stay.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        this.Items.Remove(item);
                        // Exiting right after Remove keeps the enumerator from advancing over a
                        // changed list, which would throw.
                        break;
                    }
                }
            }
        }
    }
}
