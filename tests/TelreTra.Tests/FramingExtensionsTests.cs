using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ac.Mui;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using TelreTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using TelreTra.Revit.FramingExtensions4D.Classes.Framing.Update;
using TelreTra.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartAssemblies.UI;
using TelreTra.Revit.SortAndCope.Content.Config.Configuration;
using Xunit;

namespace TelreTra.Tests
{
    public class FramingExtensionsTests
    {
        [Fact]
        public void FrameConfigurationBase_GivesTheNoneRow_AndFallsBackToName()
        {
            var none = FrameConfigurationBase.GetNone();

            Assert.Equal(("<None>", "-1", Config.ConfigurationType.NONE), (none.Name, none.Guid, none.Ct));
            Assert.Equal("<None>", FrameConfigurationBase.GetNoneString());
            Assert.Equal("<None>", none.DisplayName);
            none.DisplayName = "  ";
            Assert.Equal("<None>", none.DisplayName);
            none.DisplayName = "Nothing";
            Assert.Equal("Nothing", none.DisplayName);
        }

        [Fact]
        public void OriginalTypeInfo_MatchesByNameFamilyAndUidOnly()
        {
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x145", "uid-1", 0.15, 0.05);

            Assert.True(original.IsEqaulTo(new CommonTypeInfoBase
                { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-1", Width = 9 }));
            Assert.True(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-1" }));
            Assert.False(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45X145", TypeUID = "uid-1" }));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(original.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void EndLengthen_IsSetAtTheDistanceAlongTheNormal_AndKeepsSettings()
        {
            var endLengthen = EndLengthen.CreateOrSetToPoint(null, new XYZ(1, 0, 0), new XYZ(0, 0, 1), 0.5);

            Assert.True(endLengthen.Plane.Origin.IsAlmostEqualTo(new XYZ(1, 0, 0.5)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, endLengthen.LengthenType);
            Assert.Equal(EndLengthenType.AutoCalculatedFromProfile,
                new EndLengthen(new XYZ(0, 0, 1), XYZ.Zero).LengthenType);

            endLengthen.SetSetting("gap", 0.25);
            endLengthen.SetSetting("gap", 0.75);

            var setting = endLengthen.Settings.SerializedSettings.Single();
            Assert.Equal(0.75, new XmlSerializer(typeof(double)).Deserialize(new StringReader(setting.Value)));
        }

        [Fact]
        public void LeftRightManager_IsSingleOnlyForExactlyOneSegment()
        {
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(0, 0).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void VisibilityVM_KeepsFrontOnAndLockedWhileSideOrBackIsOn()
        {
            var visibility = new VisibilityVM { Front = false, Side = false };
            visibility.PropertyChanged += visibility.SettingsChangeed;
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            visibility.Back = true;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            visibility.Back = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            visibility.Front = false;
            Assert.False(visibility.Front);
        }

        [Fact]
        public void VisibilityVM_CopiesTheFlags_AndGetCopySharesListeners()
        {
            var visibility = new VisibilityVM { Back = true, Side = false, IsMainGeomentryFrontReadOnly = false };
            var copy = new VisibilityVM(visibility);
            Assert.Equal((true, true, false, true),
                (copy.Front, copy.Back, copy.Side, copy.IsMainGeomentryFrontReadOnly));

            var heard = new List<string>();
            visibility.PropertyChanged += (sender, e) => heard.Add(e.PropertyName);
            visibility.GetCopy().Side = true;
            Assert.Equal(new[] { "Side" }, heard);
            Assert.False(visibility.Side);
        }

        [Fact]
        public void DimensionSideName_IsLocalized_AndOtherPositionsGiveTheirNumber()
        {
            var language = Localization.Language;
            try
            {
                Localization.Language = "de";
                var item = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back };
                Assert.Equal("Hintere Elemente", item.Name);
                item.Position = (DimensionElementsInViewPosition)7;
                Assert.Equal("7", item.Name);
            }
            finally
            {
                Localization.Language = language;
            }
        }

        private class LoadCounter : DimensionConfigurationMainViewModel
        {
            public int Loads;
            public override void ViewLoaded() => Loads++;
        }

        [Fact]
        public void DimensionConfigurationViewModel_LoadIsViewLoaded_AndCloseReportsTheResult()
        {
            var viewModel = new LoadCounter();
            var results = new List<bool>();
            viewModel.Close += results.Add;

            viewModel.Load();
            viewModel.CloseView(false);

            Assert.Equal(1, viewModel.Loads);
            Assert.Equal(new[] { false }, results);
        }
    }
}
