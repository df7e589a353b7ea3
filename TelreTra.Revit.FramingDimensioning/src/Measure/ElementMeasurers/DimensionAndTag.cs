/*
 * Holds a Revit dimension and an independent tag together; either can be reassigned afterwards.
 */
using Autodesk.Revit.DB;

namespace TelreTra.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag(Dimension dimension, IndependentTag tag)
{
    public Dimension Dimension { get; set; } = dimension;
    public IndependentTag Tag { get; set; } = tag;
}
