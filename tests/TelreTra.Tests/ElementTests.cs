using Autodesk.Revit.DB;
using TelreTra.BimCore.Services.ElementProviders;
using TelreTra.ElementExtentions.StorageClasses;
using TelreTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TelreTra.GeometryAnalyzer.Models;
using Xunit;

namespace TelreTra.Tests
{
    public class ElementTests
    {
        [Fact]
        public void ElementsProviderOfType_ReturnsOnlyThatClass_AndQueriesAnew()
        {
            var doc = new Document();
            var view = doc.AddElement(new View3D());
            doc.AddElement(new FamilySymbol());
            var provider = new ElementsProviderOfType(typeof(View));

            Assert.Equal(new Element[] { view }, provider.Provide(doc));
            doc.AddElement(new View());
            Assert.Equal(2, provider.Provide(doc).Count);
        }

        [Fact]
        public void InsertedElementData_DeleteRemovesOnlyFirstMatchByUniqueId()
        {
            var doc = new Document();
            var host = doc.AddElement(new Element());
            var inserted = doc.AddElement(new Element());
            var other = doc.AddElement(new Element());
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            var second = data.AddItem(host, inserted);
            data.AddItem(host, other);

            data.Delete(inserted);

            Assert.DoesNotContain(first, data.Items);
            Assert.Contains(second, data.Items);
            Assert.Equal(2, data.Items.Count);
        }

        [Fact]
        public void CutsPrecollectorEmpty_HandsBackItsOwnCuts()
        {
            var collector = new CutsPrecollectorEmpty();
            collector.Cuts.Add(new CutInfo());

            Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, null));
        }
    }
}
