/*
 * Builds the captions, tree icons, preview-image keys and visibility flags for every node of a
 * framing settings tree, and applies them to the live tab collection. Each preset comes from a
 * static factory that starts from a fresh instance and overwrites node properties. Some factories
 * build on others: Batten and VerticalSiding start from Siding, and Siding starts from Log, so
 * whatever the outer factory assigns takes effect. The host-type constructor copies the floor or
 * roof preset into itself through SetTo, which shares node objects rather than cloning them. SetTo
 * then pushes captions, icons and visibility onto tabs matched by tag. SetTabNames rebuilds
 * parameter captions from stud types, and GetPreviewImage turns a tag and stud type into a preview
 * key.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using SeldaNix.Wpf.Extensions.ObservableCollections;
using SeldaNix.Revit.FramingExtensions4D.Forms.RP;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using DataClasses = SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses;

namespace SeldaNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree section, together with the host type and configuration
    /// type that select captions and preview-key prefixes. Instances are normally produced by the
    /// static factories and copied into a target with SetTo. The constructors read GLOBAL_STATE,
    /// and the visibility helpers read GLOBAL_STATE and GLOBAL_SETTINGS. The same factory call can
    /// therefore give a different tree when the active tool, roof mode or the open-all setting
    /// changes.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region children

        #region 1 level

        /// <summary>
        /// Configuration type of the preset. GetPreviewImage uses it to choose the preview-key
        /// prefix, and SetTabNames passes it to GetTabName for stud-type captions. It keeps the
        /// enum's default value until a factory, SetTo or the Ct setter assigns it.
        /// </summary>
        private DataClasses.DefaultConfig.Config.ConfigurationType ct;
        /// <summary>
        /// Starts as FloorFrame, so an instance built only through the parameterless constructor
        /// reports a floor host while its nodes still carry the root-folder icons from the field
        /// initializers. The host-type constructor and GetFloorInfo/GetRoofInfo overwrite it.
        /// </summary>
        private DataClasses.FrameHostType _ft = DataClasses.FrameHostType.FloorFrame;

        /// <summary>
        /// GetPreviewImage reads this only when Ct is Wood. There, any host other than WallFrame
        /// adds the Floor prefix.
        /// </summary>
        public DataClasses.FrameHostType Ft
        {
            get
            {
                return this._ft;
            }
            set
            {
                this._ft = value;
            }
        }

        /// <summary>
        /// Assigned by every factory after construction. SetTo copies it to the target together
        /// with Ft.
        /// </summary>
        public DataClasses.DefaultConfig.Config.ConfigurationType Ct
        {
            get
            {
                return this.ct;
            }
            set
            {
                this.ct = value;
            }
        }

        /// <summary>
        /// Root settings node with a localized caption and the default tree icon. Every factory
        /// replaces its icon and preview key: for example FloorWallFrame for floor, LogWallFrame
        /// for log, NailerWallFrame for nailer, and FlooringWallFrame or BattenWallFrame for
        /// non-wall siding or batten.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");

        /// <summary>
        /// Each node property's setter swaps the whole node object rather than editing it.
        /// SetTo(TreeNodesInfoVM) relies on this to make the target reference the source's nodes.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get
            {
                return this._commonSettings;
            }
            set
            {
                this._commonSettings = value;
            }
        }

        /// <summary>
        /// Starts with a fixed English caption, which the parameterless constructor always
        /// replaces. The new caption is built from the host string and the framing caption, or from
        /// the roof caption when GLOBAL_STATE reports a roof.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");

        public TreeNodeInfoVM WallFraming
        {
            get
            {
                return this._wallFraming;
            }
            set
            {
                this._wallFraming = value;
            }
        }

        /// <summary>
        /// Shared by the window and the generic opening tags in GetPreviewImage. When a stud type
        /// has no dedicated key, GetPreviewImage returns this node's PreviewResourceImage as it
        /// stands, with no prefix added by that method.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "WindowFraming");

        public TreeNodeInfoVM WindowFraming
        {
            get
            {
                return this._windowFraming;
            }
            set
            {
                this._windowFraming = value;
            }
        }

        /// <summary>
        /// Hidden in the floor and roof presets. In GetPreviewImage it is the fallback for door
        /// stud types that have no key of their own, such as bottom cripple or bottom trimmer
        /// studs.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");

        public TreeNodeInfoVM DoorFraming
        {
            get
            {
                return this._doorFraming;
            }
            set
            {
                this._doorFraming = value;
            }
        }

        /// <summary>
        /// Its PreviewResourceImage is the last fallback of GetPreviewImage. That method returns it
        /// only when the tag and stud-type switch throws.
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");

        public TreeNodeInfoVM OpeningFraming
        {
            get
            {
                return this._openingFraming;
            }
            set
            {
                this._openingFraming = value;
            }
        }

        /// <summary>
        /// The literal English caption here never reaches the tree. The parameterless constructor
        /// runs after field initializers and sets the localized L-connection caption.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM("L Connection", "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");

        public TreeNodeInfoVM LConnection
        {
            get
            {
                return this._lConnection;
            }
            set
            {
                this._lConnection = value;
            }
        }

        /// <summary>
        /// As with the L connection, the parameterless constructor replaces this literal caption
        /// with the localized T-connection caption.
        /// </summary>
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection", "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");

        public TreeNodeInfoVM TConnection
        {
            get
            {
                return this._tConnection;
            }
            set
            {
                this._tConnection = value;
            }
        }

        /// <summary>
        /// Initialized with the free-end caption key. The parameterless constructor then overwrites
        /// it with the text of globalCaptionFConnection, so that key decides what the tree shows.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");

        public TreeNodeInfoVM FConnection
        {
            get
            {
                return this._fConnection;
            }
            set
            {
                this._fConnection = value;
            }
        }

        /// <summary>
        /// The parameterless constructor assigns the same globalCaptionVConnectionTree text again.
        /// Changing the key here alone therefore has no visible effect.
        /// </summary>
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");

        public TreeNodeInfoVM VConnection
        {
            get
            {
                return this._vConnection;
            }
            set
            {
                this._vConnection = value;
            }
        }

        /// <summary>
        /// Floor and roof presets show it under the globalCaptionRidgeStudFloor caption, and the
        /// log preset hides it. Siding, vertical siding and batten presets make its visibility
        /// follow IsRidgeVisible.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");

        public TreeNodeInfoVM Ridge
        {
            get
            {
                return this._ridge;
            }
            set
            {
                this._ridge = value;
            }
        }

        /// <summary>
        /// First horizontal nogging node. The host-type constructor swaps its icon for the bridging
        /// icon on steel and for a host-folder icon on non-wall hosts. SetTo(collection) applies it
        /// to tabs tagged either Nogging or Bridging.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");

        public TreeNodeInfoVM Nogging
        {
            get
            {
                return this._nogging;
            }
            set
            {
                this._nogging = value;
            }
        }

        /// <summary>
        /// Second nogging node, starting with the same icon as the first. The host-type constructor
        /// always sets its preview key to Bridging. SetTo(collection) applies it to tabs tagged
        /// Nogging2 or Bridging2, and the log, nailer and siding presets point it at a plain Noging
        /// icon.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");

        public TreeNodeInfoVM Nogging2
        {
            get
            {
                return this._nogging2;
            }
            set
            {
                this._nogging2 = value;
            }
        }

        /// <summary>
        /// Vertical nogging node. In the siding presets it takes the vertical-siding or
        /// longitudinal-flooring caption, and GetBattenInfo finally resets that to
        /// globalCaptionVerticalNoggingTree.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");

        public TreeNodeInfoVM VerticalNogging
        {
            get
            {
                return this._verticalNogging;
            }
            set
            {
                this._verticalNogging = value;
            }
        }

        /// <summary>
        /// Caption comes from the horizontal service-holes key. It is hidden by the log and nailer
        /// presets and made visible again by GetSidingInfo, so vertical siding and batten presets
        /// show it too.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");

        public TreeNodeInfoVM CutOpenings
        {
            get
            {
                return this._cutOpenings;
            }
            set
            {
                this._cutOpenings = value;
            }
        }

        /// <summary>
        /// SetTabNames skips tabs tagged HorAdditionalElements, so parameter captions under this
        /// node are never rebuilt from stud types.
        /// </summary>
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");

        public TreeNodeInfoVM HorAdditionalElements
        {
            get
            {
                return this._horAdditionalElements;
            }
            set
            {
                this._horAdditionalElements = value;
            }
        }

        /// <summary>
        /// In the tab collection this node's tab is tagged VerHoleElements, not VertHolesElements.
        /// SetTo(collection) maps between the two, and SetTabNames excludes that tag from renaming.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");

        public TreeNodeInfoVM VertHolesElements
        {
            get
            {
                return this._vertHolesElements;
            }
            set
            {
                this._vertHolesElements = value;
            }
        }

        /// <summary>
        /// Uses the same icon as the vertical-holes node and the same AddDetailsonHorizontal
        /// argument as the horizontal details node. Floor and roof presets give it a floor-specific
        /// caption.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnStud
        {
            get
            {
                return this._detailsOnStud;
            }
            set
            {
                this._detailsOnStud = value;
            }
        }

        /// <summary>
        /// Hidden in the log, nailer, siding and batten presets. Floor and roof presets caption it
        /// with the floor-specific horizontal-details key.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get
            {
                return this._detailsOnHorElements;
            }
            set
            {
                this._detailsOnHorElements = value;
            }
        }

        /// <summary>
        /// Additional vertical element node. Its caption key is the additional-stud key in both the
        /// initializer and the floor and roof presets.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");

        public TreeNodeInfoVM VerAdditionalElements
        {
            get
            {
                return this._verAdditionalElements;
            }
            set
            {
                this._verAdditionalElements = value;
            }
        }

        /// <summary>
        /// Hidden outright by the log and nailer presets. In siding and batten presets its
        /// visibility follows IsBraceVisible, which depends only on global tool state.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

        public TreeNodeInfoVM Brace
        {
            get
            {
                return this._brace;
            }
            set
            {
                this._brace = value;
            }
        }

        #endregion 1 level

        #endregion children

        #region ctor

        /// <summary>
        /// Builds a tree for a host type and material. It runs the parameterless constructor first
        /// for captions, then copies in the floor or roof preset for non-wall hosts. After that it
        /// applies the steel bridging icons and host-folder nogging icons. The order matters: the
        /// host-folder icons come last, so for floor and roof they replace the steel icons. Wall
        /// hosts keep the initializer icons and any steel override.
        /// </summary>
        public TreeNodesInfoVM(DataClasses.FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            this.Ft = ft;
            // Wall hosts keep the field-initializer nodes. Any host other than RoofFrame and
            // WallFrame takes the floor preset.
            if (ft != DataClasses.FrameHostType.WallFrame)
            {
                if (ft == DataClasses.FrameHostType.RoofFrame)
                {
                    // SetTo replaces this instance's node references with those of the temporary
                    // preset, so the writes below edit the preset's node objects.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    GetFloorInfo().SetTo(this);
                }
            }
            // None of the static factories in this class pass Steel. Only direct callers of this
            // constructor reach this branch.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // This runs for every material and host after the preset is copied in, so any host
            // prefix the floor or roof preset put on this key is replaced by the bare Bridging
            // key.
            _nogging2.PreviewResourceImage = "Bridging";
            if (ft != DataClasses.FrameHostType.WallFrame)
            {
                // The enum member name is used as a folder name. For example, RoofFrame gives
                // Tree\RoofFrame\Noging.png and Tree\RoofFrame\ContinuousNoging.png.
                var frameHostName = ft.ToString();
                _nogging.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{frameHostName}\\Noging.png";
                _nogging2.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{frameHostName}\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Sets the captions that depend on global state or on localization keys differing from the
        /// field initializers. Every other constructor and factory goes through here, so these
        /// captions are always set before any preset-specific overrides.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the host string from GLOBAL_STATE, then a space, then the localized
            // framing caption. The roof check below may replace it.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            // When GLOBAL_STATE reports a roof, the host-plus-framing caption is discarded for the
            // dedicated roof caption, whatever host type this instance is later given.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }
            _lConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            _tConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            _vConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            _fConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        #endregion ctor

        /// <summary>
        /// Floor preset: it points every node icon at the FloorFrame folder and uses floor-specific
        /// captions for the detail and service-hole nodes. It hides door framing and the L, T and V
        /// connections, and prefixes twelve preview keys with Floor. The free-end connection keeps
        /// the visibility it had from construction.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // A fresh instance is built on each call, so the Floor prefix below is added exactly
            // once and never stacks on a key that already carries it.
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
            treeNodesInfoVM.Ft = DataClasses.FrameHostType.FloorFrame;
            treeNodesInfoVM.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // The common-settings preview is set outright rather than prefixed, so it is not in
            // the prefix list below.
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Window framing and ridge are shown explicitly. Door framing and the L, T and V
            // connections are hidden for floors.
            treeNodesInfoVM.WindowFraming.IsVisible = true;
            treeNodesInfoVM.DoorFraming.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = true;
            treeNodesInfoVM.LConnection.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.VConnection.IsVisible = false;
            treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Only the framing, connection, ridge and nogging keys are prefixed. For example, a
            // key OpeningFrame becomes FloorOpeningFrame, while brace, additional-element and
            // detail keys keep their unprefixed values.
            var previewPrefix = "Floor";
            treeNodesInfoVM.WallFraming.PreviewResourceImage = previewPrefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = previewPrefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = previewPrefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = previewPrefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
            treeNodesInfoVM.LConnection.PreviewResourceImage = previewPrefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
            treeNodesInfoVM.TConnection.PreviewResourceImage = previewPrefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
            treeNodesInfoVM.FConnection.PreviewResourceImage = previewPrefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
            treeNodesInfoVM.VConnection.PreviewResourceImage = previewPrefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
            treeNodesInfoVM.Ridge.PreviewResourceImage = previewPrefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
            treeNodesInfoVM.Nogging.PreviewResourceImage = previewPrefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
            treeNodesInfoVM.Nogging2.PreviewResourceImage = previewPrefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = previewPrefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Roof preset, mirroring GetFloorInfo but with RoofFrame-folder icons and a Roof preview
        /// prefix. Ct is still Wood, so GetPreviewImage maps this tree to the Floor prefix, because
        /// Ft is not WallFrame.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
            treeNodesInfoVM.Ft = DataClasses.FrameHostType.RoofFrame;
            treeNodesInfoVM.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            // These captions reuse the floor localization keys, so roof and floor trees show the
            // same text for the detail, service-hole and ridge nodes.
            treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            treeNodesInfoVM.WindowFraming.IsVisible = true;
            treeNodesInfoVM.DoorFraming.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = true;
            treeNodesInfoVM.LConnection.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.VConnection.IsVisible = false;
            treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Same twelve keys as the floor preset. For example, OpeningFrame becomes
            // RoofOpeningFrame.
            var previewPrefix = "Roof";
            treeNodesInfoVM.WallFraming.PreviewResourceImage = previewPrefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = previewPrefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = previewPrefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = previewPrefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
            treeNodesInfoVM.LConnection.PreviewResourceImage = previewPrefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
            treeNodesInfoVM.TConnection.PreviewResourceImage = previewPrefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
            treeNodesInfoVM.FConnection.PreviewResourceImage = previewPrefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
            treeNodesInfoVM.VConnection.PreviewResourceImage = previewPrefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
            treeNodesInfoVM.Ridge.PreviewResourceImage = previewPrefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
            treeNodesInfoVM.Nogging.PreviewResourceImage = previewPrefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
            treeNodesInfoVM.Nogging2.PreviewResourceImage = previewPrefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = previewPrefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Log preset. It always builds on the wall-host constructor, so Ft is WallFrame whatever
        /// host is passed, and no floor or roof icons are copied in. It sets Log-folder icons and
        /// mostly LogOpeningFrame preview keys. It shows the four connection types, hides ridge,
        /// brace, cut openings and the detail and vertical-hole nodes, and captions the first
        /// nogging node Wood Log.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(DataClasses.FrameHostType ft)
        {
            // Going through the wall-host constructor also means the second nogging node arrives
            // with the bare Bridging preview key, which this method then overwrites.
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(DataClasses.FrameHostType.WallFrame);
            treeNodesInfoVM.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // The nogging previews point at the shared log opening preview, not at
            // nogging-specific keys.
            treeNodesInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // This literal caption is not localized. GetSidingInfo replaces it with a localized
            // siding caption when it builds on this preset.
            treeNodesInfoVM.Nogging.DisplayName = "Wood Log";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Brace and ridge are hidden here. GetSidingInfo recomputes both from global tool
            // state.
            treeNodesInfoVM.Brace.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = false;
            treeNodesInfoVM.LConnection.IsVisible = true;
            treeNodesInfoVM.TConnection.IsVisible = true;
            treeNodesInfoVM.VConnection.IsVisible = true;
            treeNodesInfoVM.FConnection.IsVisible = true;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            // The door preview uses the bottom-plate-cut key, which GetPreviewImage also produces
            // for the Bottom_Plate_Cut tag with a Log prefix.
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeNodesInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // The second nogging node ends on the root-folder Noging icon rather than the
            // Log-folder one.
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Nailer preset on the wall-host constructor. It takes the configuration type from the
        /// caller, uses Nail-folder icons for most nodes, and hides brace and the cut-opening,
        /// detail and vertical-hole nodes. The first nogging node's visibility follows global tool
        /// state, while the second nogging node, both additional-element nodes and the T connection
        /// end visible.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(DataClasses.FrameHostType ft, DataClasses.DefaultConfig.Config.ConfigurationType cf)
        {
            // The passed host type plays no part. Every nailer tree is a wall-host tree, so
            // GetPreviewImage adds no Floor prefix even when cf is Wood.
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(DataClasses.FrameHostType.WallFrame);
            treeNodesInfoVM.Ct = cf;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            treeNodesInfoVM.Brace.IsVisible = false;
            // The configuration type is passed along, but the helper decides from global tool
            // state alone.
            treeNodesInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeNodesInfoVM.Ct);
            treeNodesInfoVM.Nogging2.IsVisible = true;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = true;
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Vertical-siding preset built on the siding preset for the same host. It switches Ct to
        /// VerticalSiding, which makes GetPreviewImage use the VerticalSiding prefix, and replaces
        /// the common, opening, connection and door preview keys with vertical-siding ones. The
        /// window and V-connection previews keep the values the siding preset gave them.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(DataClasses.FrameHostType ft)
        {
            // Because this starts from GetSidingInfo, a non-wall host still gets the flooring
            // icons and visibility, except where this method overrides them below.
            var sidingInfo = TreeNodesInfoVM.GetSidingInfo(ft);
            sidingInfo.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;
            sidingInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            sidingInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // Door framing uses the bottom-plate-cut vertical-siding key, while the other openings
            // share the opening-frame key.
            sidingInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            sidingInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            sidingInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            // The vertical nogging icon and the common-settings icon both come from the
            // VerticalSiding folder. The common-settings node shows the vertical nogging picture.
            sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return sidingInfo;
        }

        /// <summary>
        /// Siding preset built on the log preset. Wall hosts get vertical-siding and log preview
        /// keys with all four connection types and ridge shown. Floor and roof hosts get a flooring
        /// tree: Floor_Flooring or Roof_Flooring icons, transverse and longitudinal flooring
        /// captions, and a hidden door, L, T, V and brace. In both cases cut openings and
        /// additional elements are then shown, while the detail and vertical-hole nodes stay
        /// hidden.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(DataClasses.FrameHostType ft)
        {
            // The host is passed on, but GetLogInfo always builds a wall-host tree, so Ft stays
            // WallFrame here even for floor and roof siding.
            var logInfo = GetLogInfo(ft);
            logInfo.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.Siding;
            logInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // These captions replace the literal Wood Log caption and the vertical nogging caption
            // from the log preset.
            logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

           
            // Only RoofFrame maps to Roof. Any other non-wall host uses the Floor folders, so a
            // floor host resolves to Tree\Floor_Flooring\... icons.
            if (ft != DataClasses.FrameHostType.WallFrame)
            {
                var host = "Floor";
                if (ft == DataClasses.FrameHostType.RoofFrame)
                {
                    host = "Roof";
                }

                // For a roof host this gives Tree\Roof_Flooring\Common_Settings.png.
                logInfo.CommonSettings.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Common_Settings.png";
                logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                logInfo.WallFraming.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Wall_Framing.png";
                logInfo.WindowFraming.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Window_Framing.png";
                logInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.DoorFraming.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Door_Framing.png";
                logInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.OpeningFraming.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Opening_Framing.png";
                logInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.LConnection.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\L_Connections.png";
                logInfo.TConnection.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\T_Connections.png";
                logInfo.FConnection.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Free_End_Connection.png";
                logInfo.VConnection.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\V_Connections.png";
                logInfo.Ridge.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Ridge.png";
                logInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the flooring common-settings icon instead of
                // a nogging icon.
                logInfo.Nogging.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Common_Settings.png";
                logInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                logInfo.Nogging2.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Common_Settings.png";
                logInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                logInfo.VerticalNogging.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\FLFlooring.png";
                // Literal caption, not localized. GetBattenInfo does not change Nogging2's caption
                // for non-wall hosts.
                logInfo.Nogging2.DisplayName = "Flooring";
                logInfo.Brace.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Bracing.png";

                logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                logInfo.WallFraming.IsVisible = true;
                logInfo.WindowFraming.IsVisible = true;
                logInfo.DoorFraming.IsVisible = false;
                logInfo.LConnection.IsVisible = false;
                logInfo.FConnection.IsVisible = true;
                // The ridge follows global tool state. The configuration type is passed but the
                // helper does not use it.
                logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
                logInfo.VConnection.IsVisible = false;
                logInfo.TConnection.IsVisible = false;
                logInfo.Nogging2.IsVisible = true;
                logInfo.Brace.IsVisible = false;
                logInfo.VerticalNogging.IsVisible = true;
                logInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(logInfo.Ct);
                // The vertical nogging and first nogging nodes become longitudinal and transverse
                // flooring. The keys are spelled glocalCaption and must match the resource names
                // exactly.
                logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // The additional-element and cut-opening icons come from the FloorFrame or
                // RoofFrame folder, not the flooring folder. For example, a roof host gives
                // Tree\RoofFrame\AddVer.png.
                logInfo.VerAdditionalElements.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}Frame\\AddVer.png";
                logInfo.HorAdditionalElements.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}Frame\\AddHor.png";
                logInfo.CutOpenings.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}Frame\\CutOpenings.png";
                
            }
            else
            {
                // Wall-host siding: the vertical nogging node shows vertical-siding art, the
                // second nogging node uses the NoggingNotAlternating preview, and the connections
                // reuse the log opening preview.
                logInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                logInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                logInfo.Nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                logInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                logInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.LConnection.IsVisible = true;
                logInfo.FConnection.IsVisible = true;
                logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
                logInfo.TConnection.IsVisible = true;
            }
            // These apply to both branches, so a siding tree always shows cut openings and both
            // additional-element nodes, unlike the log preset it starts from.
            logInfo.CutOpenings.IsVisible = true;
            logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
            logInfo.HorAdditionalElements.IsVisible = true;
            logInfo.VerAdditionalElements.IsVisible = true;
            logInfo.Brace.IsVisible = IsBraceVisible(logInfo.Ct);
            logInfo.DetailsOnStud.IsVisible = false;
            logInfo.VertHolesElements.IsVisible = false;
            logInfo.DetailsOnHorElements.IsVisible = false;
            return logInfo;
        }

        /// <summary>
        /// Ignores the configuration type and defers to IsConcreteVisible.
        /// </summary>
        private static bool IsRidgeVisible(DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Ignores the configuration type and defers to IsConcreteVisible.
        /// </summary>
        private static bool IsBraceVisible(DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Ignores the configuration type and defers to IsConcreteVisible. The nailer and non-wall
        /// siding presets use it for the first nogging node.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active, and the OPEN_ALL_TREE setting forces it true
        /// even then. So the concrete tool alone gives false, and the concrete tool with
        /// OPEN_ALL_TREE gives true.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() ||  GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Batten preset built on the siding preset. It sets Ct to Batting so GetPreviewImage uses
        /// the Batten prefix, and moves most preview keys to BattenOpeningFrame. Floor and roof
        /// hosts then get icons from the Floor_Batten or Roof_Batten folders and BattenFreeEnd
        /// connection previews, with the second nogging node hidden. Wall hosts instead turn the
        /// two nogging nodes into horizontal nailers with HorizontalNailer icons.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(DataClasses.FrameHostType ft)
        {
            // Starting from siding means a non-wall host already carries the flooring captions and
            // visibility, which this method partly overrides.
            var sidingInfo = GetSidingInfo(ft);
            sidingInfo.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.Batting;

            sidingInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            sidingInfo.Nogging.DisplayName = "Horizontal Siding";

            sidingInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Same host mapping as in GetSidingInfo: RoofFrame gives Roof, and any other non-wall
            // host gives Floor.
            if (ft != DataClasses.FrameHostType.WallFrame)
            {
                string host = "Floor";
                if (ft == DataClasses.FrameHostType.RoofFrame)
                {
                    host = "Roof";
                }
                sidingInfo.CommonSettings.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Common_Settings.png";
                sidingInfo.WallFraming.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Wall_Framing.png";
                sidingInfo.WindowFraming.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Window_Framing.png";
                sidingInfo.DoorFraming.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Door_Framing.png";
                sidingInfo.OpeningFraming.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Opening_Framing.png";
                sidingInfo.LConnection.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\L_Connections.png";
                sidingInfo.TConnection.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\T_Connections.png";
                sidingInfo.FConnection.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Free_End_Connection.png";
                sidingInfo.VConnection.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\V_Connections.png";
                sidingInfo.Ridge.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Ridge.png";
                sidingInfo.Nogging.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Noging.png";
                sidingInfo.Nogging2.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Noging.png";
                // The vertical nogging icon comes from the host frame folder, for example
                // Tree\FloorFrame\ContinuousNoging.png, not from the batten folder.
                sidingInfo.VerticalNogging.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}Frame\\ContinuousNoging.png";
                sidingInfo.Brace.ResourceImage = $"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Bracing.png";

                sidingInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                sidingInfo.Nogging.DisplayName = "Batten";
                // The L, T and free-end connections use the free-end batten preview, and V keeps
                // the opening preview set above. Only the free-end connection stays visible.
                sidingInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.WallFraming.IsVisible = true;
                sidingInfo.LConnection.IsVisible = false;
                sidingInfo.FConnection.IsVisible = true;
                sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
                sidingInfo.TConnection.IsVisible = false;
                // Hiding the second nogging node overrides the siding preset, which showed it for
                // floor and roof.
                sidingInfo.Nogging2.IsVisible = false;
                sidingInfo.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall-host batten reuses the log secondary nogging icon for the vertical nogging
                // node.
                sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                sidingInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                sidingInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // The first nogging node and the common-settings node both end on the
                // HorizontalNailer icon, and the second nogging node uses the root-folder Noging
                // icon.
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";

                sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";

                sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                sidingInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                sidingInfo.LConnection.IsVisible = true;
                sidingInfo.FConnection.IsVisible = true;
                sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
            }

            // Applies to every host, so the longitudinal-flooring or vertical-siding caption from
            // the siding preset is replaced by the vertical nogging caption.
            sidingInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            
            return sidingInfo;
        }


        /// <summary>
        /// Shallow copy into another instance: the configuration type, host type and all twenty
        /// node references. Afterwards both instances share the same node objects, so editing a
        /// node through either one changes both. A null target does nothing.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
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
        /// Applies each node's caption, icon and visibility to the first tab in the collection
        /// whose TAG matches. A tab that is missing is skipped, and only the first of two tabs with
        /// the same TAG is updated. Each lookup has its own try block, so a failure on one tag does
        /// not stop the rest. A null collection makes every lookup throw and be swallowed, leaving
        /// nothing changed.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    // FirstOrDefault returns null when no tab has this tag, and the private
                    // overload ignores null.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch { }
                try 
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch { }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch { }
                try
                {
                    // Bridging tabs share the first nogging node, and Bridging2 below shares the
                    // second. Whichever tag a tree uses, the tab gets the same caption, icon and
                    // visibility.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch { }
                try
                {
                    // The tab tag here is VerHoleElements, matching the tag SetTabNames excludes,
                    // while the node property is VertHolesElements.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch { }
            }
            catch
            { }
        }

        /// <summary>
        /// Copies one node onto one tab: caption to Name, icon to ImageResourceName, and visibility
        /// unless all tree nodes are forced open. A null tab is ignored, and exceptions are
        /// swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE set, the tab keeps whatever visibility it already had, so
                    // preset IsVisible values are not applied.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the preview key for a tab tag and stud type. The key is built from a
        /// configuration prefix plus a fixed stem. For example, Ct Wood with Ft FloorFrame, tag
        /// DoorFraming and KingStud gives FloorDoorFraming_King_Studs, and the same call on a wall
        /// host gives DoorFraming_King_Studs. Stud types without a stem fall back to the window or
        /// door node's own preview key, or to the prefixed OpeningFrame key.
        /// </summary>
        public string GetPreviewImage(string tag, Classes.Mark.StudType studType)
        {
            // Configuration types not listed below, such as some nailer configurations, keep the
            // empty prefix, and so does Wood on a wall host.
            string prefix = "";
            switch (Ct)
            {
                case DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;

                case DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
                case DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
                    prefix = "Log";
                    break;

                case DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
                    prefix = "Batten";
                    break;

                // Wood gets the Floor prefix for any non-wall host, which includes RoofFrame.
                case DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
                    if (Ft != DataClasses.FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }
                    break;
            }
            // Every branch inside returns, so the final return after the catch is reached only if
            // this switch throws.
            try
            {
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            switch (studType)
                            {
                                case Classes.Mark.StudType.HeaderStud:
                                    // Window and generic opening tags both map to the
                                    // WindowFraming stems. For example, Ct Batting with SillStud
                                    // gives BattenWindowFraming_Sill.
                                    return $"{prefix}WindowFraming_Header";

                                case Classes.Mark.StudType.KingStud:
                                    return $"{prefix}WindowFraming_King_Studs";

                                case Classes.Mark.StudType.SillStud:
                                    return $"{prefix}WindowFraming_Sill";

                                case Classes.Mark.StudType.TrimmerStud:
                                    return $"{prefix}WindowFraming_Trimmer_Studs";

                                case Classes.Mark.StudType.TopTrimmerStud:
                                    return $"{prefix}WindowFraming_Top_Trimmer_Studs";

                                case Classes.Mark.StudType.BottomCripleStud:
                                    return $"{prefix}WindowFraming_Bottom_Cripple_Studs";

                                case Classes.Mark.StudType.TopCrippleStud:
                                    return $"{prefix}WindowFraming_Top_Cripple_Studs";

                                case Classes.Mark.StudType.BottomTrimmerStud:
                                    return $"{prefix}WindowFraming_Bottom_Trimmer_Studs";

                                // The top support header shares the header stem, so both stud
                                // types show the same preview.
                                case Classes.Mark.StudType.TopSupportHeaderStud:
                                    return $"{prefix}WindowFraming_Header";
                            }
                            // This fallback returns the node's stored key as is. For log trees it
                            // is already LogOpeningFrame, and for floor trees it is already
                            // Floor-prefixed by GetFloorInfo.
                            return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        {
                            switch (studType)
                            {
                                case Classes.Mark.StudType.HeaderStud:
                                    return $"{prefix}DoorFraming_Header";

                                case Classes.Mark.StudType.KingStud:
                                    return $"{prefix}DoorFraming_King_Studs";

                                case Classes.Mark.StudType.SillStud:
                                    // Door sills use the window sill stem, so doors and windows
                                    // share one sill preview per prefix.
                                    return $"{prefix}WindowFraming_Sill";

                                case Classes.Mark.StudType.TrimmerStud:
                                    return $"{prefix}DoorFraming_Trimmer_Studs";

                                case Classes.Mark.StudType.TopTrimmerStud:
                                    return $"{prefix}DoorFraming_Top_Trimmer_Studs";

                                case Classes.Mark.StudType.TopCrippleStud:
                                    return $"{prefix}DoorFraming_Top_Cripple_Studs";

                                case Classes.Mark.StudType.TopSupportHeaderStud:
                                    return $"{prefix}DoorFraming_Header";
                            }
                            // Door stud types not listed, such as bottom cripple or bottom trimmer
                            // studs, get the door node's stored preview key.
                            return DoorFraming.PreviewResourceImage;
                        }
                    default:
                        switch (studType)
                        {
                            case Classes.Mark.StudType.TopStud:
                                return $"{prefix}WallFraming_Top_Plate";

                            case Classes.Mark.StudType.BottomStud:
                                // For bottom plates the tag picks the variant. Bottom_Plate_Cut
                                // and Bottom_Plate__Not_Cut (two underscores) get their own stems,
                                // and any other tag gets the plain bottom plate.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return $"{prefix}WallFraming_Bottom_Plate_Cut";

                                    // The double underscore is part of the key and must match the
                                    // resource name exactly.
                                    case "Bottom_Plate__Not_Cut":
                                        return $"{prefix}WallFraming_Bottom_Plate__Not_Cut";
                                }
                                return $"{prefix}WallFraming_Bottom_Plate";

                            // Nogging keys take the tag verbatim after the prefix. For example, Ct
                            // Siding with tag Nogging gives LogNogging, and an empty prefix
                            // returns the tag alone.
                            case Classes.Mark.StudType.NoggingStud:
                                return prefix + tag;

                            case Classes.Mark.StudType.VerticalStud:
                                return $"{prefix}WallFraming_Vertical_Stud";
                        }
                        // Any other stud type, including INVALID, falls back to the prefixed
                        // generic opening key, for example BattenOpeningFrame.
                        return $"{prefix}OpeningFrame";
                }
            }
            catch
            { }
            // Reached only when the switch above throws. It then uses the generic opening node's
            // stored preview key.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Rebuilds parameter captions on each tab from stud types, the configuration type and the
        /// material, using GetTabName. It adds an index suffix for nogging parameters, and descends
        /// one level into the nested collections of double-tab opening parameters. Failures are
        /// swallowed per tab, per opening and overall, so one bad tab leaves the others renamed. A
        /// null collection does nothing.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var treeTab in treeTabs)
                    {
                        try
                        {
                            // The null-conditional check covers null tabs as well as tabs without
                            // a parameter provider. The detail, vertical-hole, additional-details
                            // and horizontal-additional-element tabs are skipped entirely and keep
                            // their captions.
                            if (treeTab?.RuleParamProvider != null && treeTab.TAG != "DetailsOnHorElements" && treeTab.TAG != "VerHoleElements" && treeTab.TAG != "DetailsOnStud" && treeTab.TAG != "AdditionalDetails" && treeTab.TAG != "HorAdditionalElements")
                            {

                            
                            foreach (var param in treeTab.RuleParamProvider)
                            {
                                // Parameters tagged CustomDisplayName keep their caption, and they
                                // are also never searched for nested openings.
                                if (param.TAG == "CustomDisplayName")
                                {
                                    continue;
                                }
                                // These three tags keep their captions, but they are still checked
                                // below for nested opening collections.
                                if (param.TAG != "CustomHeaderSill" && param.TAG != "JoinedOpeningBottomTrimmer" && 
                                    param.TAG != "JoinedTrimmerCustomType"  )
                                {
                                    // The parameter's GroupName is the fallback caption whenever
                                    // no stud-type name is available.
                                    var name = GetTabName(Ct, param.TAG, param.GroupName, param.StudsType, mt);
                                    // Nogging parameters get the caption plus the suffix from
                                    // GetRomanNumberFromIndexSkipFirst for their index, nogging
                                    // blocks get the caption plus GetIndexString, and all other
                                    // parameters get the bare caption.
                                    switch (param)
                                    {
                                        case NoggingInfoVM noggingInfo:
                                            {
                                                param.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index); break;
                                            }
                                        case NoggingBlockVm noggingBlock:
                                            {
                                                param.DisplayName = name + noggingBlock.GetIndexString(); break;
                                            }
                                        default:
                                            param.DisplayName = name; break;
                                    }
                                }
                                // Opening parameters hold further parameter collections inside
                                // their rule parameters, and each item is renamed with the same
                                // rules as a top-level parameter.
                                if(param is DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase opening)
                                {
                                    try
                                    {
                                        foreach (var item in opening.RuleParameters)
                                        {
                                            // Only rule parameters whose value is an
                                            // ObservableCollectionEx of
                                            // IRuleParameterExtendedProvider are walked. Other
                                            // values are ignored.
                                            if (item.ValueObject is ObservableCollectionEx<DataClasses.DefaultConfig.IRuleParameterExtendedProvider> noggings)
                                            {
                                                foreach (var nogging in noggings)
                                                {
                                                    // At this nested level only null items,
                                                    // CustomHeaderSill and CustomDisplayName are
                                                    // skipped. JoinedOpeningBottomTrimmer and
                                                    // JoinedTrimmerCustomType are renamed here, even
                                                    // though they are skipped at the top level.
                                                    if (nogging == null || nogging.TAG == "CustomHeaderSill"  || nogging.TAG == "CustomDisplayName")
                                                    { continue; }
                                                    var name = GetTabName(Ct, nogging.TAG, nogging.GroupName, nogging.StudsType, mt);
                                                    switch (nogging)
                                                    {
                                                        case NoggingInfoVM noggingInfo:
                                                            {
                                                                nogging.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index); break;
                                                            }
                                                        case NoggingBlockVm noggingBlock:
                                                            {
                                                                nogging.DisplayName = name + noggingBlock.GetIndexString(); break;
                                                            }
                                                        default:
                                                            nogging.DisplayName = name; break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the stud-type name from StudTypeUtilities.GetEnumName for the given
        /// configuration, material and tag. It falls back to the supplied default when the stud
        /// type is INVALID, when the name is null or whitespace, or when the lookup throws.
        /// </summary>
        private string GetTabName(DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, Classes.Mark.StudType st, StructuralMaterialType mt)
        {
            try
            {
                // An INVALID stud type skips the lookup entirely, so such parameters always show
                // their group name.
                if (st != Classes.Mark.StudType.INVALID)
                {
                    var result = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(result))
                        return result;
                }
            }
            catch
            { }
            // Reached on every path that does not yield a non-blank stud-type name, including a
            // swallowed exception from the lookup.
            return defaultValue;
        }
    }
}
