/*
 * Builds per-variant descriptors for the nodes of a framing settings tree, then applies them to
 * the real tabs. The factories are layered: Log starts from the wall constructor, Siding from Log,
 * and Batten and VerticalSiding from Siding, so each later step only overrides what differs. The
 * node-matching SetTo copies caption, icon and visibility onto the tab carrying each fixed TAG
 * string. GetPreviewImage turns a tag and stud kind into a picture key, and SetTabNames renames
 * the parameters inside the tabs. Several visibilities and the wall caption read global state when
 * a variant is built, so the result reflects that state at that moment only.
 */
using System;
using System.Linq;
using System.Text;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelreTra.Wpf.Extensions.ObservableCollections;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using TelreTra.Revit.FramingExtensions4D.Classes.Mark;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;

namespace TelreTra.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds the caption, icon, preview key and visibility for each node of the framing settings
    /// tree. The static Get*Info methods build one variant per host kind and cladding kind. SetTo
    /// then pushes a variant onto another instance or onto the real tabs.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Defaults to FloorFrame. An instance built with the parameterless constructor therefore
        /// reports a floor host kind while its nodes still carry the wall-style field icons, until
        /// a factory or the host-kind constructor sets this field.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Holds the enum's zero value until a factory assigns it. GetPreviewImage reads it to pick
        /// the preview prefix, and SetTabNames passes it to the stud-kind name lookup, so an
        /// instance whose Ct was never set goes through whichever case matches that zero value.
        /// </summary>
        private Config.ConfigurationType ct = default(Config.ConfigurationType);
        /// <summary>
        /// Constructor arguments are caption, tree icon, tab tag and preview picture key.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// The literal caption here is never what the tree shows. The parameterless constructor,
        /// which every constructor path runs first, always overwrites this node's DisplayName with
        /// the host-kind caption or the roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "WindowFraming");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        /// <summary>
        /// Most connection and ridge nodes share the "OpeningFrame" preview key. The floor and roof
        /// factories prefix them all the same way, so "OpeningFrame" becomes "FloorOpeningFrame" or
        /// "RoofOpeningFrame".
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// The "Nogging" preview key is also the suffix GetPreviewImage builds for nogging studs
        /// when the tab tag is "Nogging", so this node and the stud pictures use matching key
        /// names.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        /// <summary>
        /// Nogging2 and VerticalNogging are registered under the "Nogging" tag, like Nogging, even
        /// though their properties and the tab lookup use distinct tags.
        /// </summary>
        private TreeNodeInfoVM _nogging2= new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        /// <summary>
        /// GetFloorInfo and GetRoofInfo prefix this key, giving for example
        /// "FloorSecondaryNoggingNotAlternating". The log, siding and batten factories replace it
        /// outright with their own keys.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        /// <summary>
        /// The hole, detail and additional-element descriptors also carry the "Nogging" tag. The
        /// node-matching SetTo never reads a descriptor's TAG. It finds tabs by fixed strings and
        /// passes the descriptor directly, so these tags do not decide which tab a descriptor
        /// reaches.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        /// <summary>
        /// This node shares its preview key with the horizontal details node and its icon with the
        /// vertical holes node. The floor and roof factories give it the DetailsOnHorizontal icon
        /// instead.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        /// <summary>
        /// Brace keeps the unprefixed "Bracing" preview key in every factory shown here. Only its
        /// icon and visibility vary between variants.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing",""), "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// GetPreviewImage reads this host kind only in the wood case, to choose between no prefix
        /// and "Floor". The setter just stores the value and changes no node.
        /// </summary>
        public FrameHostType Ft
        {
            get
            {
                return _ft;
            }
            set
            {
                _ft = value;
            }
        }

        /// <summary>
        /// Each factory sets this value, and the host-kind constructor sets it through SetTo for
        /// floors and roofs. Changing it afterwards alters the prefixes GetPreviewImage produces
        /// and the names SetTabNames looks up. It does not change icons or captions already
        /// assigned to the nodes.
        /// </summary>
        public Config.ConfigurationType Ct
        {
            get
            {
                return ct;
            }

            set
            {
                ct = value;
            }
        }

        /// <summary>
        /// Each node property hands out the descriptor object itself rather than a copy of its
        /// values. The setters are what SetTo uses to make a second instance point at the same
        /// descriptors.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get
            {
                return _commonSettings;
            }

            set
            {
                _commonSettings = value;
            }
        }

        public TreeNodeInfoVM WallFraming
        {
            get
            {
                return _wallFraming;
            }

            set
            {
                _wallFraming = value;
            }
        }

        public TreeNodeInfoVM WindowFraming
        {
            get
            {
                return _windowFraming;
            }

            set
            {
                _windowFraming = value;
            }
        }

        public TreeNodeInfoVM DoorFraming
        {
            get
            {
                return _doorFraming;
            }

            set
            {
                _doorFraming = value;
            }
        }

        public TreeNodeInfoVM OpeningFraming
        {
            get
            {
                return _openingFraming;
            }

            set
            {
                _openingFraming = value;
            }
        }

        public TreeNodeInfoVM LConnection
        {
            get
            {
                return _lConnection;
            }

            set
            {
                _lConnection = value;
            }
        }

        public TreeNodeInfoVM TConnection
        {
            get
            {
                return _tConnection;
            }

            set
            {
                _tConnection = value;
            }
        }

        public TreeNodeInfoVM FConnection
        {
            get
            {
                return _fConnection;
            }

            set
            {
                _fConnection = value;
            }
        }

        public TreeNodeInfoVM VConnection
        {
            get
            {
                return _vConnection;
            }

            set
            {
                _vConnection = value;
            }
        }

        public TreeNodeInfoVM Ridge
        {
            get
            {
                return _ridge;
            }

            set
            {
                _ridge = value;
            }
        }

        /// <summary>
        /// Besides its own tab, this descriptor is also applied to the "Bridging" tab, so any
        /// caption set here appears on both.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get
            {
                return _nogging;
            }

            set
            {
                _nogging = value;
            }
        }

        /// <summary>
        /// This descriptor also feeds the "Bridging2" tab in the node-matching SetTo.
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get
            {
                return _nogging2;
            }

            set
            {
                _nogging2 = value;
            }
        }

        public TreeNodeInfoVM VerticalNogging
        {
            get
            {
                return _verticalNogging;
            }

            set
            {
                _verticalNogging = value;
            }
        }

        public TreeNodeInfoVM CutOpenings
        {
            get
            {
                return _cutOpenings;
            }

            set
            {
                _cutOpenings = value;
            }
        }

        public TreeNodeInfoVM HorAdditionalElements
        {
            get
            {
                return _horAdditionalElements;
            }

            set
            {
                _horAdditionalElements = value;
            }
        }

        public TreeNodeInfoVM VertHolesElements
        {
            get
            {
                return _vertHolesElements;
            }

            set
            {
                _vertHolesElements = value;
            }
        }

        public TreeNodeInfoVM DetailsOnStud
        {
            get
            {
                return _detailsOnStud;
            }

            set
            {
                _detailsOnStud = value;
            }
        }

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get
            {
                return _detailsOnHorElements;
            }

            set
            {
                _detailsOnHorElements = value;
            }
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get
            {
                return _verAdditionalElements;
            }

            set
            {
                _verAdditionalElements = value;
            }
        }

        public TreeNodeInfoVM Brace
        {
            get
            {
                return _brace;
            }

            set
            {
                _brace = value;
            }
        }

        /// <summary>
        /// Creates the tree for a host kind and material. Floor and roof copy a fully built floor
        /// or roof set over the defaults, and walls keep the field defaults. The steps after that
        /// run for every host kind, so they override the picked set.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Ft is stored first, but for floors and roofs SetTo below overwrites it with the
            // factory's value for the same host kind, and also sets Ct to Wood. For walls nothing
            // overwrites it, and Ct keeps its default.
            Ft = ft;
            if (ft != FrameHostType.WallFrame)
            {
                // Only RoofFrame is tested here. Every other non-wall host kind falls into the
                // floor branch.
                if (ft == FrameHostType.RoofFrame)
                {
                    // SetTo copies node references, not values, so this instance then shares the
                    // node objects built inside GetRoofInfo.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // GetFloorInfo builds its result with the parameterless constructor, so this
                    // call does not recurse back into the host-kind constructor.
                    GetFloorInfo().SetTo(this);
                }
            }

            // Steel swaps both nogging icons for the bridging icon. For floors and roofs, the
            // host-specific icons set further below replace these again.
            if (mt == StructuralMaterialType.Steel)
            {
                // Only Steel changes anything in this block. Wood and every other material keep
                // the icons from the field initializers or from the factory copied above.
                _nogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                // Only Nogging gets the "Bridging" preview key. For a steel floor this replaces
                // the "FloorNogging" key GetFloorInfo produced, because the host-kind block below
                // rewrites icons only, not preview keys.
                _nogging.PreviewResourceImage = "Bridging";

                // Nogging2's preview key is not touched here. Steel walls still get "Bridging"
                // from the wall-only step below, and steel floors and roofs keep their prefixed
                // keys.
                _nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }

            // Walls preview Nogging2 as "Bridging" for any material. Floors and roofs keep the
            // "FloorBridging" or "RoofBridging" key that GetFloorInfo or GetRoofInfo produced.
            if (ft == FrameHostType.WallFrame)
            {
                _nogging2.PreviewResourceImage = "Bridging";
            }

            if (ft != FrameHostType.WallFrame)
            {
                // The enum name is the folder name. For example, RoofFrame gives
                // "...\Tree\RoofFrame\Noging.png".
                var vv = ft.ToString();
                // For FloorFrame and RoofFrame these paths equal the ones the factory already set.
                // Their net effect there is to replace the steel bridging icons again, so steel
                // floors and roofs show the host-folder nogging icons. A non-wall, non-roof kind
                // other than FloorFrame would get a folder named after its own enum value.
                _nogging.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}\\Noging.png";
                _nogging2.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Also runs first for every other constructor, through this(). The wall node caption is
        /// taken from the current global host kind, not from the ft argument, and roofs use a
        /// dedicated caption instead.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The host word comes from global state, joined by a space to the localized framing
            // suffix. It is rebuilt on every construction, so instances created under different
            // global host kinds can show different captions on the same node.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming","");
            // The roof check runs after the joined caption is built. For roofs that caption is
            // therefore discarded in favour of the roof-specific key.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof","");
            }
            // These three look up the same keys the field initializers used. The resulting
            // captions only differ from the initializer values if the localized strings change
            // between the two lookups.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection","");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            // FConnection uses the "globalCaptionFConnection" key, replacing the
            // "globalCaptionFreeEndConnection" caption set in its field initializer.
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Floor variant for wood framing. It uses floor-folder icons, floor captions, and hides
        /// door, L, T and V connections while showing the window and ridge nodes. The preview keys
        /// are prefixed, so "OpeningFrame" becomes "FloorOpeningFrame".
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Each call builds new descriptor objects. A caller can therefore change the result
            // without affecting a variant produced by another call.
            TreeNodesInfoVM res = new TreeNodesInfoVM();

            res.Ft = FrameHostType.FloorFrame;
            // Wood here routes floor and roof variants to the wood case of GetPreviewImage, where
            // the host kind, not this value, decides the prefix.
            res.Ct = Config.ConfigurationType.Wood;

            // All icons in this factory come from the "FloorFrame" folder. That is the same folder
            // name the host-kind constructor derives from the enum value for FloorFrame.
            res.CommonSettings.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";

            res.HorAdditionalElements.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            // The stud details node reuses the horizontal details icon here, not the vertical
            // holes icon it has by default.
            res.DetailsOnStud.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // This key is set directly instead of being prefixed in the list below. "Floor" plus
            // the initializer's "WallFrame" would give the same string, and keeping it out of the
            // list means it is never prefixed twice.
            res.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // This looks up the same caption key as the field initializer. The four captions after
            // it switch the hole and detail nodes to their floor-specific keys.
            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud","");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor","");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor","");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor","");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor","");
            // Only these six nodes get an explicit visibility. Every other node keeps whatever
            // IsVisible value its descriptor starts with.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;

            // The ridge node gets a floor caption key. GetRoofInfo reuses the same key for roofs.
            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor","");

            // As one example beyond the opening nodes, Nogging2's "Bridging" becomes
            // "FloorBridging". The host-kind constructor keeps that key for floors unless the
            // material is steel.
            string vv = "Floor";
            // This prepends to the initializer value, so calling it twice on the same node would
            // double the prefix. Every call here acts on a fresh instance.
            res.WallFraming.PreviewResourceImage = vv + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = vv + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = vv + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = vv + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = vv + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = vv + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = vv + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = vv + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = vv + res.Ridge.PreviewResourceImage;
            // Nogging's "Nogging" becomes "FloorNogging" here. GetPreviewImage only produces the
            // prefixed nogging key for stud kinds it handles.
            res.Nogging.PreviewResourceImage = vv + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = vv + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = vv + res.VerticalNogging.PreviewResourceImage;
            // Brace keeps its unprefixed "Bracing" preview key.
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;
            return res;
        }

        /// <summary>
        /// Roof variant. It mirrors GetFloorInfo with roof-folder icons and a "Roof" preview
        /// prefix, and it reuses the floor caption keys.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // This body runs parallel to GetFloorInfo, assignment for assignment. A change to the
            // floor variant usually needs the matching change here to keep the two consistent.
            TreeNodesInfoVM res = new TreeNodesInfoVM();

            res.Ft = FrameHostType.RoofFrame;
            // The node previews below start with "Roof", while stud pictures from GetPreviewImage
            // start with "Floor" for this Wood value. Roof trees therefore use both families of
            // keys.
            res.Ct = Config.ConfigurationType.Wood;

            res.CommonSettings.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            res.HorAdditionalElements.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            // Set directly to "RoofWallFrame", the same result "Roof" plus the initializer's
            // "WallFrame" would give. It is kept out of the prefix list below.
            res.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud","");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor","");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor","");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor","");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor","");
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;

            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor","");

            // For example, Ridge's "OpeningFrame" becomes "RoofOpeningFrame", and Nogging2's
            // "Bridging" becomes "RoofBridging".
            string vv = "Roof";
            res.WallFraming.PreviewResourceImage = vv + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = vv + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = vv + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = vv + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = vv + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = vv + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = vv + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = vv + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = vv + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = vv + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = vv + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = vv + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage =res.Brace.PreviewResourceImage;
            return res;
        }

        /// <summary>
        /// Log variant. It starts from the wall layout whatever ft is, and ft is not read. It shows
        /// the L, T, V and free-end connection nodes and hides brace, ridge and the hole and detail
        /// nodes.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The wall constructor leaves Ct at its default and keeps the wall icons, which this
            // method then replaces node by node. The material parameter is not passed, so it takes
            // its Wood default and no steel icons apply.
            TreeNodesInfoVM res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // WoodLog makes GetPreviewImage use the "Log" prefix for stud pictures of this
            // variant.
            res.Ct = Config.ConfigurationType.WoodLog;

            res.CommonSettings.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "LogWallFrame";
            res.WallFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";

            res.WindowFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Window, door and opening nodes all point at the single "LogOpeningFrame" picture,
            // rather than at one picture per opening kind.
            res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            res.DoorFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            res.LConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // The three nogging nodes also use "LogOpeningFrame", which replaces the wall keys
            // "Nogging", "Bridging" and "SecondaryNoggingNotAlternating".
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // This caption is a fixed string, not a localization lookup. GetSidingInfo, and
            // through it the batten and vertical siding variants, replace it.
            res.Nogging.DisplayName = "Wood Log";
            res.Brace.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log walls hide brace and ridge. The assignments that follow show all four connection
            // nodes, unlike the floor and roof wood variants, which hide L, T and V.
            res.Brace.IsVisible = false;
            res.Ridge.IsVisible = false;
            res.LConnection.IsVisible = true;
            res.TConnection.IsVisible = true;
            res.VConnection.IsVisible = true;
            res.FConnection.IsVisible = true;
            // The hole and detail nodes are hidden for logs. The horizontal and vertical
            // additional-element nodes are shown.
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.DetailsOnStud.IsVisible = false;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;

            // This replaces the "LogOpeningFrame" key the door node received earlier. Log doors
            // therefore preview the cut bottom plate picture.
            res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            // The connection nodes move from "OpeningFrame" to the log opening picture.
            res.LConnection.PreviewResourceImage = "LogOpeningFrame";
            res.TConnection.PreviewResourceImage = "LogOpeningFrame";
            res.FConnection.PreviewResourceImage = "LogOpeningFrame";
            res.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // This replaces the Log-folder Nogging2 icon set above with the shared tree icon.
            res.Nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return res;
        }

        /// <summary>
        /// Nailer variant, also built on the wall layout. Here ft is ignored too, and cf is kept as
        /// the configuration type.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            TreeNodesInfoVM res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct comes from the caller, so the GetPreviewImage prefix for this variant depends on
            // cf. A cf value with no case in that switch produces keys with no prefix.
            res.Ct = cf;
            res.CommonSettings.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            // CommonSettings gets its own nailer preview key. The other nodes keep the wall
            // preview keys from the constructor, because this factory changes none of them.
            res.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            res.WallFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            // Nogging and Nogging2 share the same nailer nogging icon.
            res.Nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            // Brace is hidden unconditionally here. Ridge visibility is left as the descriptor
            // starts.
            res.Brace.IsVisible = false;

            // Hidden while the concrete tool is active, unless OPEN_ALL_TREE is set.
            res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
            // Nogging2 is always shown, while Nogging depends on the concrete-tool rule just
            // above.
            res.Nogging2.IsVisible = true;
            res.TConnection.IsVisible = false;
            // DetailsOnStud is hidden together with the hole and horizontal-detail nodes below,
            // leaving only the additional-element nodes visible in that group.
            res.DetailsOnStud.IsVisible = false;

            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            // TConnection was hidden above, and this later assignment shows it again, so the node
            // ends up visible.
            res.TConnection.IsVisible = true;
            return res;
        }

        /// <summary>
        /// Starts from siding and then overrides the configuration type, preview keys and icons for
        /// vertical siding.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // Everything from GetSidingInfo carries over, including its floor and roof branch. For
            // those hosts the flooring icons and captions remain, except for the assignments
            // below.
            TreeNodesInfoVM res = GetSidingInfo(ft);
            // VerticalSiding makes GetPreviewImage use the "VerticalSiding" prefix for stud
            // pictures.
            res.Ct = Config.ConfigurationType.VerticalSiding;

            res.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            // The opening, free-end, L and T nodes share one vertical siding opening picture.
            // VConnection and WindowFraming keep the keys they inherited.
            res.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // Doors get the vertical siding cut bottom plate picture instead of the log one the
            // siding variant gave them.
            res.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            res.Nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            // The nogging nodes keep the log opening picture even in this variant, unlike the
            // other opening-style nodes above.
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // This replaces the icon path set on the previous line, so the "Noging.png" path there
            // has no effect.
            res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // This assignment applies to every host kind. For floors and roofs it replaces the
            // flooring common settings icon from GetSidingInfo with the vertical nogging icon.
            res.CommonSettings.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return res;
        }

        /// <summary>
        /// Siding variant, built on the Log variant. Floors and roofs switch to the
        /// "Floor_Flooring" or "Roof_Flooring" icon folders and use flooring captions. Walls keep
        /// the Log layout with vertical siding pictures. The visibility rules after the branch
        /// apply to both cases.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // GetLogInfo starts from the wall constructor, so the log icons, captions and
            // visibilities apply here until overridden below.
            TreeNodesInfoVM res = GetLogInfo(ft);
            // Siding maps to the same "Log" prefix as WoodLog in GetPreviewImage, so the stud
            // pictures do not change between the two variants.
            res.Ct = Config.ConfigurationType.Siding;

            // Floors and roofs replace this key again inside the branch. Walls keep it.
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            // This caption replaces the fixed "Wood Log" caption from GetLogInfo. For floors and
            // roofs the branch below replaces it once more with the transverse flooring caption.
            res.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding","Horizontal Siding");
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding","");
            if (ft != FrameHostType.WallFrame)
            {
                // Any non-wall host kind other than RoofFrame uses the "Floor" folders. For
                // example, FloorFrame gives "...\Tree\Floor_Flooring\Wall_Framing.png".
                string vv = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    vv = "Roof";
                }

                // vv is "Floor" or "Roof". For example, RoofFrame gives
                // "...\Tree\Roof_Flooring\Common_Settings.png".
                res.CommonSettings.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Common_Settings.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                res.WallFraming.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Window_Framing.png";
                res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                res.DoorFraming.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Door_Framing.png";
                res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                res.OpeningFraming.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Opening_Framing.png";
                res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                res.LConnection.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\L_Connections.png";
                res.TConnection.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\T_Connections.png";
                res.FConnection.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Free_End_Connection.png";
                res.VConnection.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\V_Connections.png";
                res.Ridge.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Ridge.png";
                res.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // The two horizontal nogging nodes reuse the flooring common settings icon instead
                // of a nogging icon.
                res.Nogging.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Common_Settings.png";
                res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                res.Nogging2.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Common_Settings.png";
                res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                res.VerticalNogging.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\FLFlooring.png";
                // Nogging2 gets a fixed caption, while Nogging and VerticalNogging receive
                // localized flooring captions further down.
                res.Nogging2.DisplayName = "Flooring";
                res.Brace.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Flooring\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // The flooring layout shows wall, window and free-end nodes and hides door, L, V
                // and T connections, which the log layout had shown.
                res.WallFraming.IsVisible = true;
                res.WindowFraming.IsVisible = true;
                res.DoorFraming.IsVisible = false;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.VConnection.IsVisible = false;
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = true;
                res.Brace.IsVisible = false;


                // Both vertical and horizontal flooring nodes are kept, with the horizontal one
                // following the concrete-tool rule.
                res.VerticalNogging.IsVisible = true;
                res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
                // The longitudinal and transverse flooring captions replace the siding captions
                // set before the branch.
                res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring","");
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring","");

                // These three use the "{vv}Frame" folders, the same as plain framing, not
                // "{vv}_Flooring".
                res.VerAdditionalElements.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}Frame\\AddVer.png";
                res.HorAdditionalElements.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}Frame\\AddHor.png";
                res.CutOpenings.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}Frame\\CutOpenings.png";
            }
            else
            {
                // The wall branch keeps the log layout and swaps in vertical siding pictures for
                // the vertical nogging node.
                res.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                // Nogging2 gets the "NoggingNotAlternating" key here, which differs from the
                // "LogOpeningFrame" key the log variant gave it.
                res.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                res.Nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // This replaces the icon set two lines above.
                res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

                // These assign the same door and connection keys GetLogInfo already gave, so log
                // and siding walls preview these nodes identically.
                res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                res.LConnection.PreviewResourceImage = "LogOpeningFrame";
                res.TConnection.PreviewResourceImage = "LogOpeningFrame";
                res.FConnection.PreviewResourceImage = "LogOpeningFrame";
                res.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // The L, free-end and T connections stay visible for siding walls, as they were
                // for log walls.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = true;
            }

            // CutOpenings is shown for siding, unlike the log variant, which hid it.
            res.CutOpenings.IsVisible = true;
            // Recomputed after the branch, so the branch assignments of ridge visibility make no
            // difference to the result.
            res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            // Brace follows the concrete-tool rule for every host kind of this variant. The log
            // variant hides it unconditionally.
            res.Brace.IsVisible = IsBraceVisible(res.Ct);
            // The detail and vertical hole nodes stay hidden for siding, matching the log variant.
            res.DetailsOnStud.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            return res;
        }

        /// <summary>
        /// Ridge, brace and horizontal nogging visibility all follow the same concrete-tool rule.
        /// The configuration type is accepted but not read.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns true outside the concrete tool. Inside it, returns true only when OPEN_ALL_TREE
        /// is set.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // Both globals are read when a factory runs. Changing either one later does not update
            // descriptors already built, only those built afterwards.
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Batten variant, built on siding, with batten preview keys. Floors and roofs use
        /// "{vv}_Batten" icon folders and hide Nogging2. Walls show the horizontal nailer icons and
        /// captions. The vertical nogging caption is always reset at the end.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Everything from GetSidingInfo carries over. Walls keep the log connection layout,
            // and floors and roofs keep the flooring visibility unless changed below.
            TreeNodesInfoVM res = GetSidingInfo(ft);
            // Batting makes GetPreviewImage use the "Batten" prefix for stud pictures.
            res.Ct = Config.ConfigurationType.Batting;

            // Both branches below replace this key: floors and roofs with "BattenWallFrame", and
            // walls with "HorizontalNailerWallFrame".
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This fixed caption is also replaced in both branches, by "Batten" for floors and
            // roofs and by the localized horizontal nailer caption for walls.
            res.Nogging.DisplayName = "Horizontal Siding";

            // Every opening, nogging and connection node moves to the batten opening picture. The
            // floor and roof branch then changes L, T and F again.
            res.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            res.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            res.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // As in GetSidingInfo, only RoofFrame selects "Roof", and any other non-wall kind uses
            // the "Floor" batten folders.
            if (ft != FrameHostType.WallFrame)
            {
                string vv = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    vv = "Roof";
                }

                res.CommonSettings.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Common_Settings.png";
                res.WallFraming.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Window_Framing.png";
                res.DoorFraming.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Door_Framing.png";
                res.OpeningFraming.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Opening_Framing.png";
                res.LConnection.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\L_Connections.png";
                res.TConnection.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\T_Connections.png";
                res.FConnection.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Free_End_Connection.png";
                res.VConnection.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\V_Connections.png";
                res.Ridge.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Ridge.png";
                res.Nogging.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Noging.png";
                res.Nogging2.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Noging.png";
                // This icon comes from the "{vv}Frame" folder, not "{vv}_Batten".
                res.VerticalNogging.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}Frame\\ContinuousNoging.png";
                res.Brace.ResourceImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{vv}_Batten\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                res.Nogging.DisplayName = "Batten";
                // For floors and roofs, L, T and free-end connections show the batten free-end
                // picture. VConnection keeps "BattenOpeningFrame".
                res.LConnection.PreviewResourceImage = "BattenFreeEnd";
                res.TConnection.PreviewResourceImage = "BattenFreeEnd";
                res.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // These visibilities build on the flooring layout from GetSidingInfo, which
                // already hid door, V connection and brace for these hosts.
                res.WallFraming.IsVisible = true;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Walls take the log secondary nogging icon for the vertical node, replacing the
                // vertical siding icon inherited from GetSidingInfo.
                res.VerticalNogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                // The two horizontal nodes become the first and second horizontal nailer, with
                // localized captions.
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer","");
                res.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2","");
                res.Nogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                // This replaces the icon assigned two lines above.
                res.Nogging.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // The common settings node reuses the horizontal nailer nogging icon in this
                // variant.
                res.CommonSettings.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.Nogging2.ResourceImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                // L and free-end connections stay visible for batten walls. T and V connection
                // visibility stays as inherited from the siding wall branch.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            }
            // This replaces the "globalCaptionVerticalSiding" caption, and for floors and roofs
            // the longitudinal flooring caption, that GetSidingInfo gave the node.
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree","");
            return res;
        }

        /// <summary>
        /// Copies the configuration type, host kind and every node reference onto the target. The
        /// nodes are shared, not cloned, so changes through either instance show in both. A null
        /// target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied along with the nodes, so GetPreviewImage on the target then
                // produces the same prefixes as on the source.
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;

                // Each assignment goes through the target's property setter, which only stores the
                // reference. The target's previous descriptors are simply dropped.
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;

                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }


        /// <summary>
        /// Matches each descriptor to the real tab carrying its TAG string. Each lookup sits in its
        /// own try block, so one failing tab does not stop the rest. A tag with no matching tab
        /// gives null from FirstOrDefault and is ignored by the overload below.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // A null collection makes every FirstOrDefault call throw, and each failure is
            // swallowed by its own catch, so the call then changes nothing. The outer catch only
            // sees failures outside the inner blocks.
            try
            {
                //Common Settings
                try
                {
                    // FirstOrDefault takes the first tab with this TAG. If two tabs carry the same
                    // TAG, only the first receives the descriptor and the rest stay unchanged.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch 
                {
                }

                try
                {
                    // "Bridging" and "Bridging2" tabs take the Nogging and Nogging2 descriptors.
                    // The same captions and icons therefore cover both the nogging and the
                    // bridging tab names.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch 
                {
                }

                try
                {
                    // A tab whose TAG is not among these fixed strings, such as
                    // "AdditionalDetails", which SetTabNames checks, receives no caption, icon or
                    // visibility from this method.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch 
                {
                }

                try
                {
                    // The tab tag here is "VerHoleElements", not the property name
                    // VertHolesElements. SetTabNames skips the same literal, so renaming it means
                    // changing both places.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch 
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch 
                {
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Copies caption, icon and visibility from one descriptor onto one real tree node. A null
        /// node means the tab is absent for this configuration and is skipped. Visibility is left
        /// untouched when GLOBAL_SETTINGS.OPEN_ALL_TREE is set, so that flag keeps every node shown
        /// whatever the descriptor says.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                // A null descriptor makes the DisplayName read throw before anything is written.
                // The catch swallows it, and the node is left exactly as it was.
                if (realNode != null)
                {
                    // The caption is written before the icon. If setting the icon fails, the node
                    // keeps the new caption with its old icon.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if(!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Builds the preview picture key for a tab tag and stud kind. The cladding kind picks a
        /// prefix, which is then joined to a fixed key name. For example, Siding with KingStud on
        /// "WindowFraming" gives "LogWindowFraming_King_Studs", and plain Wood on a wall gives
        /// "WindowFraming_King_Studs". Stud kinds without a case fall back to the node's own
        /// preview key.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // The prefix starts empty. Wood walls and any configuration type without a case below
            // therefore produce keys with no prefix.
            string prefix = "";
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                // Siding shares the Log pictures, so no separate "Siding" preview keys are built
                // here.
                case Config.ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                // For Batting with HeaderStud on "DoorFraming", this gives
                // "BattenDoorFraming_Header".
                case Config.ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case Config.ConfigurationType.Wood:
                    // Wood on a wall has no prefix. Floor and roof both use "Floor" here, even
                    // though GetRoofInfo prefixes its node previews with "Roof".
                    if (Ft != FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }
                    break;
                default:
                    break;
            }

            try
            {
                switch (tag)
                {
                    // Generic openings use the window key names, so opening studs and window studs
                    // share the same pictures.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            // Both header kinds map to one header picture. For example,
                            // VerticalSiding with TopSupportHeaderStud gives
                            // "VerticalSidingWindowFraming_Header".
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                        }

                        // A window stud kind without a case returns the node's stored key without
                        // adding the prefix again. For floor wood that is "FloorWindowFraming".
                        // The "OpeningFraming" tag also lands here and returns the window node's
                        // key, not the opening node's.
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        // Door studs have no bottom cripple or bottom trimmer cases, unlike
                        // windows.
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                // Door sills reuse the window sill picture, so no door-specific
                                // sill key is produced.
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                        }

                        // Door stud kinds without a case, such as BottomCripleStud, fall back to
                        // the door node's own key. For log doors that is
                        // "LogWallFraming_Bottom_Plate_Cut".
                        return DoorFraming.PreviewResourceImage;
                    // Every other tag, including connection, nogging and ridge tags, uses the wall
                    // plate and stud keys below.
                    default:
                        switch (studType)
                        {
                            // For a wood floor or roof this gives "FloorWallFraming_Top_Plate".
                            // For a wood wall it gives "WallFraming_Top_Plate".
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // For bottom plates the tag itself, not a node name, chooses the
                                // cut variant. Any other tag gives the plain bottom plate picture.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }
                            case StudType.NoggingStud:
                                // For nogging studs the tab tag is the key suffix. For example,
                                // tag "Nogging" with prefix "Log" gives "LogNogging".
                                return prefix + tag;
                            // For Log, a vertical stud gives "LogWallFraming_Vertical_Stud".
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            default:
                                // Unlike the window and door branches, stud kinds without a case
                                // here still get the prefix. For example, Siding gives
                                // "LogOpeningFrame".
                                return prefix + "OpeningFrame";
                        }
                }
            }
            catch 
            {
            }

            // Reached only if the switch above throws. Every branch that completes returns before
            // this line.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule parameters inside each tab from stud kind, cladding kind and material.
        /// Nogging entries get an index suffix. The listed detail and additional-element tabs keep
        /// their names. The parameters named in the TAG checks below, and any entry that already
        /// carries a custom display name, are not renamed.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            // The outer catch only covers failures outside the per-tab blocks. A failure inside
            // one tab is swallowed there, and the loop moves on to the next tab.
            try
            {
                // A null collection leaves nothing to rename and returns quietly.
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // Null entries and tabs without a parameter provider are skipped by
                            // the null-conditional check instead of throwing.
                            if (tab?.RuleParamProvider != null)
                            {
                                // Tabs with these tags are left as they are. "VerHoleElements"
                                // matches the tag used by the node-matching SetTo.
                                if (tab.TAG == "DetailsOnHorElements" || tab.TAG == "VerHoleElements" || tab.TAG == "DetailsOnStud" || tab.TAG == "AdditionalDetails" || tab.TAG == "HorAdditionalElements")
                                {
                                    continue;
                                }

                                foreach (var param in tab.RuleParamProvider)
                                {
                                    // A parameter tagged "CustomDisplayName" skips both the
                                    // renaming and the sub-parameter block below.
                                    if (param.TAG == "CustomDisplayName")
                                    {
                                        continue;
                                    }

                                    if (param.TAG != "CustomHeaderSill" && param.TAG != "JoinedOpeningBottomTrimmer" && param.TAG != "JoinedTrimmerCustomType")
                                    {
                                        // The parameter's GroupName is passed as the fallback. A
                                        // parameter whose stud kind has no name for this
                                        // configuration and material ends up titled by its group.
                                        string nodeForInfo = GetTabName(Ct, param.TAG, param.GroupName, param.StudsType, mt);
                                        // NoggingInfoVM is tested before NoggingBlockVm, so a type
                                        // that matched both would get the Roman numeral suffix,
                                        // not the block index string.
                                        NoggingInfoVM noggingInfoVM = param as NoggingInfoVM;
                                        if (noggingInfoVM != null)
                                        {
                                            // Nogging rows get their name plus a Roman numeral
                                            // from their index. The first index gets no numeral,
                                            // which is why the helper is the "SkipFirst" variant.
                                            param.DisplayName = nodeForInfo + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfoVM.Index);
                                        }
                                        else
                                        {
                                            NoggingBlockVm noggingBlockVm = param as NoggingBlockVm;
                                            if (noggingBlockVm != null)
                                            {
                                                // A nogging block gets the suffix from its own
                                                // GetIndexString, not a Roman numeral from the
                                                // shared helper.
                                                param.DisplayName = nodeForInfo + noggingBlockVm.GetIndexString();
                                            }
                                            else
                                            {
                                                // Parameters of any other type get the plain name
                                                // with no suffix.
                                                param.DisplayName = nodeForInfo;
                                            }
                                        }
                                    }
                                    {
                                        // This block runs for every parameter, including the TAGs
                                        // excluded above. Double-tab opening providers keep their
                                        // sub-parameters in ValueObject collections, and these are
                                        // renamed by the same rules.
                                        if (param is DoubleTabOpeningRuleParameterProviderBase)
                                        {
                                            // A failure inside one double-tab provider stops the
                                            // renaming of its remaining sub-parameters only. The
                                            // outer loop goes on with the provider's next
                                            // parameter.
                                            try
                                            {
                                                // A rule parameter whose ValueObject is not this
                                                // collection type makes the as cast give null, so it
                                                // is passed over without an exception.
                                                foreach (var extended in ((DoubleTabOpeningRuleParameterProviderBase) param).RuleParameters)
                                                {
                                                    var observableCollectionEx =
                                                        extended.ValueObject as
                                                            ObservableCollectionEx<IRuleParameterExtendedProvider>;
                                                    if (observableCollectionEx != null)
                                                    {
                                                        foreach (var parameter in observableCollectionEx)
                                                        {
                                                            if (parameter != null)
                                                            {
                                                                // The exclusion list here differs from the outer
                                                                // one: "JoinedOpeningBottomTrimmer" and
                                                                // "JoinedTrimmerCustomType" sub-parameters are
                                                                // renamed.
                                                                if (parameter.TAG == "CustomHeaderSill"
                                                                    || parameter.TAG == "CustomDisplayName")
                                                                {
                                                                    continue;
                                                                }

                                                                // The sub-parameters are named with the same
                                                                // configuration type and material as the top-level
                                                                // parameters, using each sub-parameter's own TAG,
                                                                // group and stud kind.
                                                                string nodeForInfo2 = GetTabName(Ct, parameter.TAG,
                                                                    parameter.GroupName, parameter.StudsType, mt);
                                                                NoggingInfoVM noggingInfoVM =
                                                                    parameter as NoggingInfoVM;
                                                                if (noggingInfoVM != null)
                                                                {
                                                                    parameter.DisplayName = nodeForInfo2 +
                                                                                            NoggingInfoVM
                                                                                                .GetRomanNumberFromIndexSkipFirst(
                                                                                                    noggingInfoVM.Index);
                                                                }
                                                                else
                                                                {
                                                                    NoggingBlockVm noggingBlockVm =
                                                                        parameter as NoggingBlockVm;
                                                                    if (noggingBlockVm != null)
                                                                    {
                                                                        parameter.DisplayName = nodeForInfo2 +
                                                                                                noggingBlockVm
                                                                                                    .GetIndexString();
                                                                    }
                                                                    else
                                                                    {
                                                                        parameter.DisplayName = nodeForInfo2;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch 
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch 
                        {
                        }
                    }
                }
            }
            catch 
            {
            }
        }


        /// <summary>
        /// Returns the stud-kind name for the cladding kind and material when one is defined.
        /// Otherwise it returns the parameter's group name. An INVALID stud kind, a blank result or
        /// an exception all give the default.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct,string tabTag,string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID marks parameters with no stud kind, so no enum name is looked up for
                // them.
                if (st != StudType.INVALID)
                {
                    // SetTabNames passes the parameter's own TAG as tabTag, not the tab's TAG,
                    // together with the stud kind, configuration type and material.
                    string value = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // A null, empty or whitespace-only name falls through to the default, the same
                    // as an INVALID stud kind or a thrown exception.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        return value;
                    }
                }
            }
            catch 
            {
            }

            // The default is returned as given, without any check. When called from SetTabNames,
            // it is the parameter's GroupName.
            return defaultValue;
        }
    }
}
