using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelreTra.Revit.FramingDimensioning.BusinessLogic.Enums;
using TelreTra.Revit.FramingDimensioning.BusinessLogic.Measure;
using TelreTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TelreTra.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace TelreTra.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void MeasurementBase_StartsEmpty_AndMovesItsLine()
        {
            var measurement = new MeasurementBase
            {
                MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0))
            };
            Assert.Equal(0, measurement.References.Size);
            Assert.Empty(measurement.DuplicateReferences);
            Assert.True(measurement.Direction.IsZeroLength());
            Assert.False(measurement.IsSlopedStrFraming());

            measurement.MoveTo(new XYZ(1, 2, 3));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 2, 3)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(5, 2, 3)));
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void MainTextNoteSettings_SynchronizesFormulaWhenSet_AndAcceptsNull()
        {
            var formula = new TextNoteFormula
            {
                AvailableParts = new List<string> { "Mark", "Length" },
                SelectedParts = new List<string> { "Length", "Gone", "Mark" }
            };
            var settings = new MainTextNoteSettings { Formula = formula };

            Assert.Equal(new[] { "Length", "Mark" }, settings.Formula.SelectedParts);
            settings.Formula = null;
            Assert.Null(settings.Formula);
        }
    }
}
