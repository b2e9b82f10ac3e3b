/*
 * Checks that deleting an inserted element removes only its own pair from the stored data, and
 * keeps the other pair that shares the same related element.
 */
using Autodesk.Revit.DB;
using CallaRix.ElementExtentions.StorageClasses;
using Xunit;

namespace AddIn.Tests
{
    public class Part024Tests
    {
        [Fact]
        public void Delete_RemovesThePairOfTheInsertedElementsUniqueId()
        {
            var document = new Document();
            var related = new Element(document);
            var inserted1 = new Element(document);
            var inserted2 = new Element(document);
            var data = new InsertedElementData();
            data.AddItem(related, inserted1);
            InsertedElementDataItem kept = data.AddItem(related, inserted2);

            // The element is looked up again by its unique id before it is deleted.
            data.Delete(document.GetElement(inserted1.UniqueId));

            Assert.Equal(new[] { kept }, data.Items);
        }
    }
}
