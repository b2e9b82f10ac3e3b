/*
 * Checks that a provider built for one class returns only that document's elements of the class,
 * in creation order: both views, but neither the symbol nor the plain element.
 */
using Autodesk.Revit.DB;
using CallaRix.BimCore.Services.ElementProviders;
using Xunit;

namespace AddIn.Tests
{
    public class Part018Tests
    {
        [Fact]
        public void Provide_ReturnsTheDocumentsElementsOfThatClass()
        {
            var document = new Document();
            var view1 = new View(document);
            new FamilySymbol(document);
            var view2 = new View(document);
            new Element(document);

            var elements = new ElementsProviderOfType(typeof(View)).Provide(document);

            Assert.Equal(new Element[] { view1, view2 }, elements);
        }
    }
}
