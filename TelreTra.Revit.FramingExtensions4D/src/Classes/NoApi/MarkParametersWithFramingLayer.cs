/*
 * Adds two text values to the inherited mark parameters and writes them to an element's "Framing"
 * and "Framing Layer" parameters. It then lets the base class apply its own values.
 */
using TelreTra.Revit.FramingExtensions4D.Classes.Data.Configuration;
using TelreTra.Revit.FramingExtensions4D.Classes.Mark;
using TelreTra.Revit.FramingExtensions4D.Classes.Mark.MarkConfigurationUi;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Common.EnumExtentions;
using Autodesk.Revit.DB;
using static TelreTra.Revit.FramingExtensions4D.Classes.Utils.FramingParameterUtils;

namespace TelreTra.Revit.FramingExtensions4D.Classes.NoApi
{
	public class MarkParametersWithFramingLayer : MarkParameters
	{
		public string Framing { get; set; }
		/// <summary>
		/// Starts as an empty string, while Framing starts as null until set.
		/// </summary>
		public string FramingLayer { get; set; } = "";

		public void Apply(Element element, bool applyFmWoodGrade = false)
		{
			SetParameterValue(element, "Framing", Framing);
			SetParameterValue(element, "Framing Layer", FramingLayer);
			
			// Runs after the framing values are written and passes the wood-grade flag through
			// unchanged.
			base.Apply(element, applyFmWoodGrade);
		}
	}
}
