using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using TelreTra.Revit.Extentions.Calculate.Heating;
using TelreTra.Revit.Extentions.Common.Controls;
using TelreTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using TelreTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TelreTra.Revit.Extentions.GravityPoint.Rebar;
using Xunit;

namespace TelreTra.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void SorterForDefaultIndexes_OrdersByDefaultIndex()
        {
            var items = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("c"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("a"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("b"), 2, 1, true)
            };

            items.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal("abc", string.Concat(items.Select(i => i.clone.Text)));
        }

        [Fact]
        public void PlaceholderEntries_CarryTheirUids_AndUidTestsAreCaseSensitive()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(createShared.Uid.IsCreateSharedParamGuid() && createShared.Virtual);
            Assert.Equal(StorageType.None, createShared.StorageType);
            Assert.Equal(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name, createShared.Name);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid() && sortMark.IsReadOnly);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.ToLowerInvariant().IsByConfigParam());
            Assert.False(((string)null).IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void DefaultSpecCasesSolidCalculator_UsesTheActiveViewOnlyWhenItIs3D()
        {
            var doc = new Document();
            var calculator = new ViewProbe(doc);
            doc.ActiveView = doc.AddElement(new View3D());
            Assert.Same(doc.ActiveView, calculator.View);

            doc.ActiveView = doc.AddElement(new Autodesk.Revit.DB.View());
            Assert.Null(calculator.View);
        }

        [Fact]
        public void ToStrings_NameEveryValue()
        {
            var symbol = new Document().AddElement(new FamilySymbol());
            Assert.Equal("symbolId=1;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : , Last Sort Mark Id : , " +
                         "Calculated Index : , Last Calculated Index : ",
                new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2" }.ToString());
        }

        private class ViewProbe : DefaultSpecCasesSolidCalculator
        {
            public ViewProbe(Document doc) : base(doc) { }
            public View3D View => GetView();
        }
    }
}
