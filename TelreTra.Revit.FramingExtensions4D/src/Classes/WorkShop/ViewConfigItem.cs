/*
 * Renames a Revit view and reports failures as warnings in the assembly error log. The single
 * method writes the prefixed name, reads it back to confirm it took, and can first retry with
 * numbered alternatives. Warnings are only logged when addErrorsToLog is set.
 */
using TelreTra.ElementUtils;
using TelreTra.Geometry;
using TelreTra.GlobalConstants;
using TelreTra.Revit.FramingDimensioning;
using TelreTra.Revit.FramingExtensions4D.Classes.CommandData;
using TelreTra.Revit.FramingExtensions4D.Classes.Helper;
using TelreTra.Revit.FramingExtensions4D.Classes.WorkShop.ViewAlignedWithOwnerElement;
using TelreTra.Revit.FramingExtensions4D.Classes.WorkShop.ViewOnidirectionalToSelectedFramingElement;
using TelreTra.Revit.FramingExtensions4D.Forms;
using TelreTra.ProgressBar;
using TelreTra.Revit.FramingExtensions4D.Forms.StyledDialog;
using TelreTra.Revit.FramingExtensions4D.Forms.Utils;
using TelreTra.Revit.FramingExtensions4D.Resources;
using TelreTra.Revit.FramingExtensions4D.Resources.ML;
using TelreTra.UserRegistryConfig;
using TelreTra.Utilities;
using TelreTra.WorkshopDrawings;
using TelreTra.WorkshopDrawings.Assembly.Log;
using TelreTra.WorkshopDrawings.Structures.AssemblyFraming;
using TelreTra.WorkshopDrawings.Structures.ElementProperties;
using TelreTra.WorkshopDrawings.Structures.ElementProperties.Common;
using TelreTra.WorkshopDrawings.Structures.Workshop;
using TelreTra.WorkshopDrawings.XRevit.Core;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows;
using System.Windows.Interop;
using Ac.Geometry;
using TelreTra.CommandData;
using TelreTra.DataAnalytics;
using TelreTra.DataAnalytics.DataSource;
using TelreTra.DataAnalytics.DataSource.Objects.Columns;
using TelreTra.DataAnalytics.DataSource.Objects.Order;
using TelreTra.Geometry.EquationOfPlane;
using TelreTra.Geometry.Intersections;
using TelreTra.HelpWindow;
using TelreTra.LoggingUtility;
using TelreTra.Main;
using TelreTra.Revit.Extentions;
using TelreTra.Revit.FramingExtensions4D.Classes.CommandData.Environments;
using TelreTra.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using TelreTra.Revit.FramingExtensions4D.Forms.ReleaseNotes;
using TelreTra.Revit.UnitUtilities;
using TelreTra.ProgressBar.ProgressBar;
using TelreTra.Repository;
using TelreTra.Repository.ErrorRepository;
using TelreTra.ResourceManager;
using TelreTra.Revit.FramingExtensions4D.Classes.CommandData.ImplicitValues;
using TelreTra.Revit.FramingExtensions4D.Forms.Settings;
using TelreTra.Revit.FramingExtensions4D.Forms.TaskDialogs;
using TelreTra.Revit.MenuBuilder.Button;
using TelreTra.Wpf.Extensions;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;
using Ac.WpfControls.ExtendedWindow;
using Spire.Pdf.Widget;
using View = Autodesk.Revit.DB.View;
using TelreTra.Wpf.Global;
using TelreTra.Wpf.Global.Enums;
using TelreTra.Wpf.Controls.DataGrid;
using TelreTra.Wpf.Styles.WPF_Styles;
using TelreTra.Revit.FramingExtensions4D.Classes.Primitives;

namespace TelreTra.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// Holds no state, so SetViewName works the same on any instance.
    /// </summary>
    public class ViewConfigItem
    {
        #region Извлекаемые методы
        /// <summary>
        /// Returns true when the view is null or the combined name is blank. A name that reads back
        /// differently, or an exception while setting it, logs a warning and yields false.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A null view or an empty or whitespace-only combined name skips all renaming and
                // falls through to return true.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string newName = name;
                        // baseName is the name with any trailing digits removed, so retries
                        // renumber it instead of appending to its number: "Section 12" becomes
                        // "Section ", and "123" becomes empty.
                        string baseName = newName;
                        while (baseName.Length > 0 && char.IsDigit(baseName[baseName.Length - 1])) baseName = baseName.Substring(0, baseName.Length - 1);
                        // The loop makes at most 50 write attempts. The alternative computed in
                        // the last pass is never tried.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                // The write is confirmed by reading the name back rather than by
                                // relying on an exception, since a rejected name may not throw.
                                view.SetViewName(viewNamePrefix + newName);

                                if (!(view.GetViewName() == viewNamePrefix + newName))
                                {
                                    // A space goes between the base and the counter unless the
                                    // base is empty or already ends in one. Once added, the space
                                    // stays for later passes.
                                    if (baseName.Length > 0 && baseName[baseName.Length - 1] != ' ') baseName += " ";
                                    // Example: "Plan" is rejected, so the next attempt is "Plan
                                    // 1", then "Plan 2". A rejected "Section 12" is retried as
                                    // "Section 1".
                                    newName = baseName + i;
                                }
                                else break;
                            }
                            catch
                            {
                                // After an exception, the counter is appended directly to the
                                // untrimmed name with no space, so a throwing "Section 12" is
                                // retried as "Section 121".
                                newName = name + i;
                            }
                        }
                    }
                    else view.SetViewName(viewNamePrefix + name);
                    // The read-back is compared with the prefixed name as it was passed in.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(ReportItemType.Warning, view,
                                $"{string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name)}");
                        }
                        return false;
                    }
                }
            }
            catch
            {
                // This catch handles exceptions thrown outside the retry loop, such as the single
                // write in the non-retry branch or the read-back check.
                if (addErrorsToLog)
                {
                    AssemblyErrorLoger.Log(ReportItemType.Warning, view,
                        $"{string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name)}");
                }
                return false;
            }

            // This is reached when the name read back matches, and also when the null or blank
            // guard skipped the rename.
            return true;
        }
        #endregion
    }
}
