/*
 * Gives configuration tabs a pair of preview images: an inner 2D image in TabInnerImage and an
 * outer 3D image in TabOutterImage. The images change while the pointer is over a caption and
 * return to their defaults when it leaves. A subclass sets BaseImagePath and BaseImageName and
 * then calls SetDefaultImages. Every image path is built from these two fields after
 * GetBaseImagePath has swapped the resource folder according to GLOBAL_STATE's host type and steel
 * check. MouseEnterCommand reads image suffixes from a UiGroupCaption parameter, and
 * MouseLeaveCommand restores the defaults.
 */
using System;
using System.Windows.Input;
using System.Xml.Serialization;
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Revit.Extentions;
using TelreTra.Wpf.Extensions.Base;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;
using TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Classes;
using TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Paths are rebuilt on each image change, so the folder choice follows GLOBAL_STATE at the
    /// moment of the call, not at the moment the tab was created.
    /// </summary>
    public class MouseMoveChangeImageTabBase  : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;
        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Appended directly before the image name, so it needs a trailing backslash. Both fields
        /// start empty, and until a subclass assigns them the built names are just _2D.png and
        /// _3D.png.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// Passes null for both the add and the remove action. Every subclass in these files calls
        /// this constructor implicitly.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
            
        }


        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
            
        }

        /// <summary>
        /// Resets both images to their unsuffixed names. For SheatingLayoutInnerTabProvider on a
        /// host that is neither a floor nor steel, TabInnerImage becomes
        /// ...\Images\Tabs\SheathingLayout\Sheathing_LayoutTree_Tab1_2D.png and TabOutterImage the
        /// same name ending in _3D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");

        }

        /// <summary>
        /// A non-blank parameter is inserted after _3D_. Null, empty and whitespace all give the
        /// plain _3D.png name. For BaseImageName CNC_Mark_Tab and parameter B, the result is
        /// CNC_Mark_Tab_3D_B.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }

        }

        /// <summary>
        /// Redirects the standard image folder to a variant folder by replacing its prefix inside
        /// BaseImagePath. The prefix uses single backslashes, which matches the subclasses' \\
        /// escapes in ordinary string literals. For a floor host with the steel check true,
        /// ...\Resources\Images\Tabs\CNC\ becomes ...\Resources\ImagesFloorMetal\Tabs\CNC\. A path
        /// that does not contain the prefix comes back unchanged from Replace.
        /// </summary>
        private string GetBaseImagePath()
        {
            string imgComponent = @"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            // Paths under NonSheathingParts are matched against their own Images prefix and
            // redirected to folders under NonSheathingParts. The floor check comes before the
            // steel check.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                imgComponent = @"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                // On a floor host, the steel check chooses ImagesFloorMetal and otherwise
                // ImagesFloorWood; both branches return.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FrameType.Floor)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(imgComponent, @"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");   
                    }
                    return BaseImagePath.Replace(imgComponent, @"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");   
                }
                
                // For any other host, the path goes to ImagesM only when the steel check is true;
                // otherwise control drops to the final return.
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(imgComponent, @"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");   
                }
                
            }
            else
            {
                // Same order of checks as above, but against the standard Images prefix and with
                // the variant folders directly under Resources.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FrameType.Floor)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(imgComponent, @"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");  
                    }
                    return BaseImagePath.Replace(imgComponent, @"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");  
                }
                
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(imgComponent, @"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");  
                }
            }
                
            // Reached in either branch only when the host is not a floor and the steel check is
            // false, so the path is used as it stands.
            return BaseImagePath;
        }

        /// <summary>
        /// Works like SetSecondaryImage but with _2D; for example, Sheathing_LayoutTree_Tab2 with
        /// parameter X gives Sheathing_LayoutTree_Tab2_2D_X.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }

        }


        /// <summary>
        /// XmlIgnore keeps the command out of XML serialization. The getter creates the command on
        /// first use and keeps it, so bindings receive the same instance. Assigning a value
        /// replaces it, and assigning null makes the next get create a new one.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS((param) => MouseEnter(param));
                }
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        /// <summary>
        /// Created lazily in the same way as MouseEnterCommand.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS((param) => MouseLeave(param));
                }
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Takes the 2D suffix from DisplayImage and the 3D suffix from DisplayImageSecondary of
        /// the hovered UiGroupCaption. A null parameter, or one of another type, leaves both images
        /// as they were. For example, DisplayImage A with a blank DisplayImageSecondary on
        /// CncNailingTab gives CNC_Nailing_Tab1_2D_A.png and CNC_Nailing_Tab1_3D.png.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    UiGroupCaption uiGroupCaption = param as UiGroupCaption;

                    if (uiGroupCaption != null)
                    {
                        // Both images are set every time. A caption with only one suffix therefore
                        // resets the other image instead of keeping a suffix from an earlier
                        // caption.
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage))
                        {
                            SetPrimaryImage(uiGroupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// The parameter is not used; both images return to the names SetDefaultImages builds.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }

        
    }
}
