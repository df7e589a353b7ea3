/*
 * Supplies the family types listed for a chosen category in the smart details UI. It acts as a
 * XAML multi-value converter and also as its own markup extension. The first bound value is parsed
 * as a SelectCategory, and the global tool type decides which filter to use: model-based tools
 * keep work-plane and curve-based families, while point-based tools keep work-plane families, with
 * exceptions for fabrication ductwork and fittings. Both lists begin with a "none" entry.
 */
using TelreTra.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows.Markup;
using System.Windows.Data;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using SystemColor = System.Windows.Media.Color;
using Ac.Mui;
using TelreTra.ElementUtils;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Returns null when the first value cannot be parsed as a category. It also returns null
        /// on any exception: an empty values array or a null values[0] throws, and the catch turns
        /// that into null.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                SelectCategory selectedCategory;
                // Enum.TryParse accepts member names and numeric strings, so a value of "3" is
                // parsed as well.
                if (Enum.TryParse(values[0].ToString(), out selectedCategory))
                {
                    if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails()) //Model Based Shapes
                    {
                        return GetValidTypes(selectedCategory);
                    }
                    else //Point Based Shapes
                    {
                        return GetPointBasedTypes(selectedCategory);
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Gets all valid types by category
        /// </summary>
        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            // Reads the cached elements of the category's built-in categories from
            // DetailSettings.doc.
            List<ElementAndIdAndName> elementAndIdAndNames = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            // The list always starts with a placeholder that has a null element, InvalidElementId
            // and the "cNone" text, so the user can pick no type.
            List<ElementAndIdAndName> validElements = new List<ElementAndIdAndName>() { new ElementAndIdAndName(null, ElementId.InvalidElementId, "cNone".GetString()) };
            validElements.AddRange(elementAndIdAndNames.Where(fs =>
            {
                // Elements that are not FamilySymbols give null through ?. and are dropped. For
                // example, a OneLevelBased symbol is excluded here.
                if ((fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased || (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.CurveBased)
                {
                    return true;
                }
                return false;
            }));
            return validElements;
        }

        /// <summary>
        /// Gets all valid types by category
        /// </summary>
        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            List<ElementAndIdAndName> elementAndIdAndNames = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            // The default filter for point-based tools keeps only work-plane-based families.
            Func<ElementAndIdAndName, bool> containsPredicate = fs => (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased;
            if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                // Fabrication ductwork keeps every cached element, including ones that are not
                // FamilySymbols.
                containsPredicate = fs => true;
            }
            // This check runs after the ductwork case, so for a fitting category this predicate
            // replaces any earlier one.
            if (selectedCategory.IsFitting())
            {
                containsPredicate = fs =>
                {
                    // The && stops early for elements that are not FamilySymbols (their placement
                    // type is null), so GetPartType is only called for one-level-based symbols.
                    if ((fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.OneLevelBased && SmartDetailSupportedCategories.IsValidFittingPartType(PartTypeUtils.GetPartType(fs.Elem as FamilySymbol)) == true)
                    {
                        return true;
                    }
                    return false;
                };
            }
            List<ElementAndIdAndName> validElements = new List<ElementAndIdAndName>() { new ElementAndIdAndName(null, ElementId.InvalidElementId, "cNone".GetString()) };
            validElements.AddRange(elementAndIdAndNames.Where(containsPredicate));
            return validElements;
        }

        /// <summary>
        /// Maps a type to its detail placement: CurveBased gives LineBased, and WorkPlaneBased
        /// gives PointBased. A null value, a type that is not a FamilySymbol, or any other
        /// placement type gives Undefined.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {
            switch ((fs as FamilySymbol)?.Family?.FamilyPlacementType)
            {
                case FamilyPlacementType.CurveBased:
                    return DetailPlacementType.LineBased;
                case FamilyPlacementType.WorkPlaneBased:
                    return DetailPlacementType.PointBased;
            }
            return DetailPlacementType.Undefined;
        }

        /// <summary>
        /// Values are never converted back: null is returned for any input.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returns this same instance, so XAML can use the converter inline without declaring it as
        /// a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
