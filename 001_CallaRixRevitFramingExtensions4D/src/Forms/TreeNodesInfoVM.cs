/*
 * Builds the per-configuration layout of the framing settings tree. For each tree node it holds a
 * TreeNodeInfoVM with a caption, an icon pack URI, a visibility flag and a preview image name, and
 * it pushes these onto the live tab collection. Static factories start from a fresh instance and
 * overwrite images, captions and visibility for floor, roof, log, nailer, siding, vertical siding
 * and batten setups. Some factories build on another's result: siding builds on log, and vertical
 * siding and batten build on siding. SetTo either copies node references between instances or
 * writes node data onto tabs matched by TAG. GetPreviewImage and SetTabNames read Ct and Ft, so
 * those must be set before either is called.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using CallaRix.Revit.FramingExtensions4D.Classes.Mark;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;
using CallaRix.Revit.FramingExtensions4D.Forms.RP;
using CallaRix.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Text;

namespace CallaRix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// An instance is a set of node descriptors held in properties, not a tree itself. The live
    /// tree is the ObservableCollectionEx of tabs passed to SetTo and SetTabNames, and nodes reach
    /// tabs only by matching TAG strings.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame, so an instance built with the parameterless constructor reports
        /// FloorFrame until a factory or the FrameHostType constructor assigns Ft. GetPreviewImage
        /// reads it only for the Wood configuration.
        /// </summary>
        FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Has no initializer, so it holds the enum's default value until a factory or SetTo
        /// assigns it. GetPreviewImage chooses its name prefix from it, and SetTabNames passes it
        /// to GetTabName.
        /// </summary>
        ConfigurationType ct;
        public FrameHostType Ft { get => _ft; set => _ft = value; }

        public ConfigurationType Ct { 
            get => ct; set => ct = value; 
        }
        /// <summary>
        /// Field initializers run before any constructor body. Every instance, including the ones
        /// built inside the factories, therefore starts with these icons from the plain Tree folder
        /// and with captions fetched from FramingLocalizationUtils at construction time. The
        /// factories then overwrite whatever differs.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""),
                    "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { 
            get => _commonSettings; 
            set => _commonSettings = value; 
        }

        /// <summary>
        /// Its fixed caption does not reach the UI as is. The parameterless constructor, which
        /// every constructor path runs, replaces DisplayName before any caller can read it.
        /// </summary>
        TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
                    "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming {
            get => _wallFraming; 
            set => _wallFraming = value; }

        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
            "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming {
            get => _windowFraming;
            set => _windowFraming = value;
        }
        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
            "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming {
            get => _doorFraming; 
            set => _doorFraming = value; }

        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { 
            get => _openingFraming; 
            set => _openingFraming = value; }

        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { 
            get => _lConnection;
            set => _lConnection = value; 
        }

        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection {
            get => _tConnection; set => _tConnection = value; }

        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), 
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection {
            get => _fConnection;
            set => _fConnection = value; 
        }

        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection {
            get => _vConnection; 
            set => _vConnection = value; }

        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge {
            get => _ridge;
            set => _ridge = value; }

        /// <summary>
        /// Nogging and Nogging2 begin with the same icon. The steel branch of the FrameHostType
        /// constructor and several factories later give them separate images.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging {
            get => _nogging; 
            set => _nogging = value;
        }

        /// <summary>
        /// Uses the same icon and the same third argument as Nogging. SetTo on a tab collection
        /// writes this node to the tabs tagged Nogging2 and Bridging2.
        /// </summary>
        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 {
            get => _nogging2; 
            set => _nogging2 = value; 
        }

        /// <summary>
        /// Several factories rename this node, for example to the vertical siding or longitudinal
        /// flooring caption. GetBattenInfo finally resets it to this same localization key.
        /// </summary>
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging {
            get => _verticalNogging; 
            set => _verticalNogging = value; 
        }

        /// <summary>
        /// The four nodes for service holes and details take their captions from tab keys rather
        /// than tree keys. The floor and roof factories switch all four to the Floor variants of
        /// those keys.
        /// </summary>
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings {
            get => _cutOpenings; 
            set => _cutOpenings = value; }

        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements {
            get => _horAdditionalElements; 
            set => _horAdditionalElements = value; }

        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements {
            get => _vertHolesElements; 
            set => _vertHolesElements = value;
        }
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud {
            get => _detailsOnStud;
            set => _detailsOnStud = value;
        }

        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements {
            get=> _detailsOnHorElements; 
            set=> _detailsOnHorElements = value; }


        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements {
            get => _verAdditionalElements; 
            set => _verAdditionalElements = value; }

        TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""),
        "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace {
            get => _brace; 
            set => _brace = value; 
        }

        /// <summary>
        /// Sets captions that depend on global state rather than on constructor arguments. Two
        /// instances built under different GLOBAL_STATE values therefore get different WallFraming
        /// captions.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the host string from GLOBAL_STATE, one space, then the localized
            // framing caption. When GLOBAL_STATE.IsRoof() is true, the next line replaces the
            // whole caption with a roof-specific one.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())  
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            // The L, T and V captions repeat the keys their initializers used. FConnection
            // switches from the free-end key to globalCaptionFConnection, and no factory renames
            // it afterwards.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");

        }
        /// <summary>
        /// Runs the parameterless constructor first. For floor and roof hosts it then swaps every
        /// node for those of a freshly built GetFloorInfo or GetRoofInfo instance, and finally
        /// adjusts the two nogging nodes for steel and for the host folder. The steel and
        /// host-folder edits come after the swap; placed earlier, they would land on nodes that
        /// SetTo then replaces.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // SetTo(this) copies node references, not values. The field-initialized nodes of this
            // instance are dropped, and this instance shares the factory instance's nodes. Ft and
            // Ct are copied too, so Ct becomes Wood for both floor and roof hosts; on a wall host
            // Ct keeps its default.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft== FrameHostType.RoofFrame)
                    GetRoofInfo().SetTo(this);
                else
                    GetFloorInfo().SetTo(this);
            }
            // For steel, both nogging nodes get the bridging icon, the Nogging tag and the
            // Bridging preview name. On a wall host these stay. On a floor or roof host the next
            // block replaces the icons again but keeps the tag and preview name.
            if (mt ==  StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }
            // Points the nogging icons at a folder named after the enum value. For example,
            // RoofFrame gives ...Tree\RoofFrame\Noging.png and
            // ...Tree\RoofFrame\ContinuousNoging.png, the same paths GetRoofInfo set. This matters
            // when the steel branch has just replaced them.
            if (ft != FrameHostType.WallFrame)
            { 
                var hostFolderName = ft.ToString();
                _nogging.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostFolderName}\\Noging.png";
                _nogging2.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostFolderName}\\ContinuousNoging.png";

            }
        }

        /// <summary>
        /// Builds a floor layout from a parameterless instance. Icons move to the Tree\FloorFrame
        /// folder, several captions switch to floor keys, window framing and ridge are shown, and
        /// door, L, T and V connection nodes are hidden. The preview names of twelve nodes get a
        /// Floor prefix.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var tVM = new TreeNodesInfoVM();
            tVM.Ft = FrameHostType.FloorFrame;
            // Ct is Wood for both the floor and roof factories. With Ft not WallFrame,
            // GetPreviewImage picks the Floor prefix for either host.
            tVM.Ct = ConfigurationType.Wood;
            tVM.CommonSettings.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            tVM.WallFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            tVM.WindowFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            tVM.DoorFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            tVM.OpeningFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            tVM.LConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            tVM.TConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            tVM.FConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            tVM.VConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            tVM.Ridge.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            tVM.Nogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            tVM.Nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            tVM.Brace.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            tVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            tVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            tVM.CutOpenings.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            tVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            tVM.DetailsOnStud.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            tVM.VertHolesElements.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // Set outright rather than prefixed, because CommonSettings is not in the prefix list
            // below.
            tVM.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            tVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // Only these six nodes change visibility here. The rest keep whatever IsVisible the
            // TreeNodeInfoVM constructor gave them.
            tVM.WindowFraming.IsVisible = true;
            tVM.DoorFraming.IsVisible = false;
            tVM.Ridge.IsVisible = true;
            tVM.LConnection.IsVisible = false;
            tVM.TConnection.IsVisible = false;
            tVM.VConnection.IsVisible = false;
            tVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prepends the host word to each listed node's current preview name, so a name X
            // becomes FloorX. This relies on running once on a fresh instance; a second pass would
            // produce FloorFloorX.
            var prefix = "Floor";
            tVM.WallFraming.PreviewResourceImage = prefix + tVM.WallFraming.PreviewResourceImage;
            tVM.WindowFraming.PreviewResourceImage = prefix + tVM.WindowFraming.PreviewResourceImage;
            tVM.DoorFraming.PreviewResourceImage = prefix + tVM.DoorFraming.PreviewResourceImage;
            tVM.OpeningFraming.PreviewResourceImage = prefix + tVM.OpeningFraming.PreviewResourceImage;
            tVM.LConnection.PreviewResourceImage = prefix + tVM.LConnection.PreviewResourceImage;
            tVM.TConnection.PreviewResourceImage = prefix + tVM.TConnection.PreviewResourceImage;
            tVM.FConnection.PreviewResourceImage = prefix + tVM.FConnection.PreviewResourceImage;
            tVM.VConnection.PreviewResourceImage = prefix + tVM.VConnection.PreviewResourceImage;
            tVM.Ridge.PreviewResourceImage = prefix + tVM.Ridge.PreviewResourceImage;
            tVM.Nogging.PreviewResourceImage = prefix + tVM.Nogging.PreviewResourceImage;
            tVM.Nogging2.PreviewResourceImage = prefix + tVM.Nogging2.PreviewResourceImage;
            tVM.VerticalNogging.PreviewResourceImage = prefix + tVM.VerticalNogging.PreviewResourceImage;
            // Assigns Brace's preview name to itself, so Brace keeps its unprefixed name.
            tVM.Brace.PreviewResourceImage = tVM.Brace.PreviewResourceImage;


            return tVM;
        }
        /// <summary>
        /// Same steps as GetFloorInfo, but with the RoofFrame icon folder, the RoofWallFrame common
        /// preview and a Roof prefix. The captions still come from the floor localization keys, so
        /// roof and floor nodes show the same texts.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var tVM = new TreeNodesInfoVM();
            tVM.Ft = FrameHostType.RoofFrame;
            tVM.Ct = ConfigurationType.Wood;
            tVM.CommonSettings.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            tVM.WallFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            tVM.WindowFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            tVM.DoorFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            tVM.OpeningFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            tVM.LConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            tVM.TConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            tVM.FConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            tVM.VConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            tVM.Ridge.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            tVM.Nogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            tVM.Nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            tVM.Brace.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            tVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            tVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            tVM.CutOpenings.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            tVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            tVM.DetailsOnStud.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            tVM.VertHolesElements.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            tVM.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            tVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            tVM.WindowFraming.IsVisible = true;
            tVM.DoorFraming.IsVisible = false;
            tVM.Ridge.IsVisible = true;
            tVM.LConnection.IsVisible = false;
            tVM.TConnection.IsVisible = false;
            tVM.VConnection.IsVisible = false;
            tVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // A preview name X becomes RoofX. Brace again keeps its own unprefixed name.
            var prefix = "Roof";
            tVM.WallFraming.PreviewResourceImage = prefix + tVM.WallFraming.PreviewResourceImage;
            tVM.WindowFraming.PreviewResourceImage = prefix + tVM.WindowFraming.PreviewResourceImage;
            tVM.DoorFraming.PreviewResourceImage = prefix + tVM.DoorFraming.PreviewResourceImage;
            tVM.OpeningFraming.PreviewResourceImage = prefix + tVM.OpeningFraming.PreviewResourceImage;
            tVM.LConnection.PreviewResourceImage = prefix + tVM.LConnection.PreviewResourceImage;
            tVM.TConnection.PreviewResourceImage = prefix + tVM.TConnection.PreviewResourceImage;
            tVM.FConnection.PreviewResourceImage = prefix + tVM.FConnection.PreviewResourceImage;
            tVM.VConnection.PreviewResourceImage = prefix + tVM.VConnection.PreviewResourceImage;
            tVM.Ridge.PreviewResourceImage = prefix + tVM.Ridge.PreviewResourceImage;
            tVM.Nogging.PreviewResourceImage = prefix + tVM.Nogging.PreviewResourceImage;
            tVM.Nogging2.PreviewResourceImage = prefix + tVM.Nogging2.PreviewResourceImage;
            tVM.VerticalNogging.PreviewResourceImage = prefix + tVM.VerticalNogging.PreviewResourceImage;
            tVM.Brace.PreviewResourceImage = tVM.Brace.PreviewResourceImage;


            return tVM;
        }
        /// <summary>
        /// Builds the log layout on top of a wall instance. Icons come from the Tree\Log folder and
        /// preview names are set outright, mostly to LogOpeningFrame. Connection nodes are shown,
        /// while bracing, ridge, cut openings, holes and detail nodes are hidden. The result is the
        /// base for GetSidingInfo, and through it for the vertical siding and batten layouts.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
             // Constructing with WallFrame skips the floor/roof swap and the host-folder nogging
             // icons. The default Wood material skips the steel branch. Ft in the result is
             // therefore WallFrame.
             var tVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // WoodLog makes GetPreviewImage use the Log prefix. GetSidingInfo later changes Ct to
            // Siding, which maps to the same prefix.
            tVM.Ct = ConfigurationType.WoodLog;
            tVM.CommonSettings.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            tVM.CommonSettings.PreviewResourceImage = "LogWallFrame";
            tVM.WallFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            tVM.WindowFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            tVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            tVM.DoorFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            tVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            tVM.OpeningFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            tVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            tVM.LConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            tVM.TConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            tVM.FConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            tVM.VConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            tVM.Ridge.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            tVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tVM.Nogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            tVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tVM.Nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            tVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A fixed English caption rather than a localization key. GetSidingInfo replaces it.
            tVM.Nogging.DisplayName = "Wood Log";
            tVM.Brace.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // This block sets visibility for twelve nodes. CommonSettings, WallFraming,
            // WindowFraming, DoorFraming, OpeningFraming, Nogging, Nogging2 and VerticalNogging
            // keep their constructor state.
            tVM.Brace.IsVisible = false;
            tVM.Ridge.IsVisible = false;
            tVM.LConnection.IsVisible = true;
            tVM.TConnection.IsVisible = true;
            tVM.VConnection.IsVisible = true;
            tVM.FConnection.IsVisible = true;
            tVM.CutOpenings.IsVisible = false;
            tVM.HorAdditionalElements.IsVisible = true;
            tVM.DetailsOnStud.IsVisible = false;
            tVM.VerAdditionalElements.IsVisible = true;
            tVM.VertHolesElements.IsVisible = false;
            tVM.DetailsOnHorElements.IsVisible = false;
            // Replaces the LogOpeningFrame value assigned to DoorFraming earlier, so the door node
            // previews the cut bottom plate.
            tVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            tVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            tVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            tVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            tVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log\Noging.png icon assigned earlier in this method. This later generic
            // path is the one that stays.
            tVM.Nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return tVM;
        }


        /// <summary>
        /// Builds a nailer layout on a wall instance, stores the caller's ConfigurationType in Ct,
        /// and takes icons from the Tree\Nail folder. Unlike GetLogInfo, it keeps the constructor's
        /// preview names except for CommonSettings. It leaves the visibility of the L, F and V
        /// connection nodes as the constructor set it.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft,ConfigurationType cf)
        {
            var tVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct is whatever the caller passes. GetPreviewImage gives an empty prefix unless this
            // is VerticalSiding, WoodLog, Siding, Batting, or Wood on a non-wall host.
            tVM.Ct = cf;
            tVM.CommonSettings.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            tVM.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            tVM.WallFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            tVM.WindowFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            tVM.DoorFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            tVM.OpeningFraming.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            tVM.LConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            tVM.TConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            tVM.FConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            tVM.VConnection.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            tVM.Ridge.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            tVM.Nogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            tVM.Nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            tVM.Brace.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            tVM.Brace.IsVisible = false;
            // Shown unless the concrete tool is active with OPEN_ALL_TREE off; the Ct argument
            // does not change the result.
            tVM.Nogging.IsVisible = IsHorizontalNoggingVisible(tVM.Ct);
            tVM.Nogging2.IsVisible = true;
            tVM.TConnection.IsVisible = false;
            tVM.DetailsOnStud.IsVisible = false;
            tVM.CutOpenings.IsVisible = false;
            tVM.HorAdditionalElements.IsVisible = true;
            tVM.VerAdditionalElements.IsVisible = true;
            tVM.VertHolesElements.IsVisible = false;
            tVM.DetailsOnHorElements.IsVisible = false;
            // TConnection is set twice in this method, and this later true is the value that
            // remains.
            tVM.TConnection.IsVisible = true;
            return tVM;
        }
        /// <summary>
        /// Takes the siding layout for the given host and retargets previews and a few icons to
        /// vertical siding. These assignments run after GetSidingInfo's host branch. On floor and
        /// roof hosts they therefore also replace the flooring icons of Nogging2, VerticalNogging
        /// and CommonSettings.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var tVM = GetSidingInfo(ft);
            // VerticalSiding selects the VerticalSiding prefix in GetPreviewImage.
            tVM.Ct = ConfigurationType.VerticalSiding;
            tVM.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            tVM.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tVM.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tVM.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tVM.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tVM.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            tVM.Nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            tVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // Replaces the Noging.png path set on the previous line, so the node shows
            // VerticalNoging.png.
            tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // CommonSettings reuses the vertical nogging icon rather than a settings icon.
            tVM.CommonSettings.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return tVM;
        }
        /// <summary>
        /// Starts from the log layout, sets Ct to Siding and renames the nogging nodes, then
        /// branches on the host. Floor and roof get icons from Floor_Flooring or Roof_Flooring,
        /// flooring captions and a reduced set of visible nodes. Walls get vertical siding icons
        /// and Log preview names. A common tail then fixes visibility for cut openings, ridge,
        /// additional elements, brace and the hidden detail nodes.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo( FrameHostType ft)
        {
            var tVM = GetLogInfo( ft);
            tVM.Ct = ConfigurationType.Siding;
            tVM.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            tVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding","Horizontal Siding");
            tVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            // Tests the ft argument, not tVM.Ft, which GetLogInfo left at WallFrame even for floor
            // and roof hosts.
            if (ft != FrameHostType.WallFrame)
            {
                // floorOrRoof is "Floor" for floors and "Roof" for roofs. It selects icon folders such
                // as Tree\Floor_Flooring\ or Tree\Roof_Flooring\.
                var floorOrRoof = "Floor";
                if (ft== FrameHostType.RoofFrame)
                    floorOrRoof = "Roof";
                tVM.CommonSettings.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Common_Settings.png";
                tVM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                tVM.WallFraming.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Wall_Framing.png";
                tVM.WindowFraming.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Window_Framing.png";
                tVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                tVM.DoorFraming.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Door_Framing.png";
                tVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                tVM.OpeningFraming.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Opening_Framing.png";
                tVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                tVM.LConnection.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\L_Connections.png";
                tVM.TConnection.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\T_Connections.png";
                tVM.FConnection.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Free_End_Connection.png";
                tVM.VConnection.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\V_Connections.png";
                tVM.Ridge.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Ridge.png";
                tVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes reuse the flooring Common_Settings icon. Nogging2 is then
                // captioned with the fixed word Flooring.
                tVM.Nogging.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Common_Settings.png";
                tVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                tVM.Nogging2.ResourceImage =  $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Common_Settings.png";
                tVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                tVM.VerticalNogging.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\FLFlooring.png";
                tVM.Nogging2.DisplayName = "Flooring";
                tVM.Brace.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Flooring\\Bracing.png";
                tVM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                // Part of this visibility is provisional. Ridge is reassigned after the branch,
                // and Brace's false is replaced by IsBraceVisible, so the tail decides those two.
                tVM.WallFraming.IsVisible = true;
                tVM.WindowFraming.IsVisible = true;
                tVM.DoorFraming.IsVisible = false;
                tVM.LConnection.IsVisible = false;
                tVM.FConnection.IsVisible = true;
                tVM.Ridge.IsVisible = IsRidgeVisible(tVM.Ct);
                tVM.VConnection.IsVisible = false;
                tVM.TConnection.IsVisible = false;
                tVM.Nogging2.IsVisible = true;
                tVM.Brace.IsVisible = false;
                tVM.VerticalNogging.IsVisible = true;
                // Nogging follows the concrete rule, while Nogging2 and VerticalNogging are shown
                // outright.
                tVM.Nogging.IsVisible = IsHorizontalNoggingVisible(tVM.Ct);
                tVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                tVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // These three icons come from the FloorFrame or RoofFrame folder rather than the
                // _Flooring one. For example, a roof host gives ...Tree\RoofFrame\AddVer.png.
                tVM.VerAdditionalElements.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}Frame\\AddVer.png";
                tVM.HorAdditionalElements.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}Frame\\AddHor.png";
                tVM.CutOpenings.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}Frame\\CutOpenings.png";
            }
            else
            {
                // On wall hosts, the door and connection preview names repeat what GetLogInfo
                // already set. The vertical nogging icon is assigned twice, and the later
                // VerticalNoging.png remains.
                tVM.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                tVM.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                tVM.Nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                tVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                tVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
                tVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
                tVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
                tVM.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // L, F and T connections are already visible from GetLogInfo; these lines set them
                // again.
                tVM.LConnection.IsVisible = true;
                tVM.FConnection.IsVisible = true;
                tVM.Ridge.IsVisible = IsRidgeVisible(tVM.Ct);
                tVM.TConnection.IsVisible = true;
            }


            // This tail runs for every host and overrides branch values. Cut openings and both
            // additional-element nodes are shown, ridge and brace follow IsConcreteVisible, and
            // the stud detail, vertical hole and horizontal detail nodes are hidden.
            tVM.CutOpenings.IsVisible = true;
            tVM.Ridge.IsVisible = IsRidgeVisible(tVM.Ct);
            tVM.HorAdditionalElements.IsVisible = true;
            tVM.VerAdditionalElements.IsVisible = true;
            tVM.Brace.IsVisible = IsBraceVisible(tVM.Ct);
            tVM.DetailsOnStud.IsVisible = false;
            tVM.VertHolesElements.IsVisible = false;
            tVM.DetailsOnHorElements.IsVisible = false;
            
            return tVM;
        }

        /// <summary>
        /// Each of the three helpers returns IsConcreteVisible(). Ridge, brace and horizontal
        /// nogging visibility therefore depend only on the tool and OPEN_ALL_TREE, whatever
        /// ConfigurationType is passed.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();

        }
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active; in that case, true only if OPEN_ALL_TREE is
        /// set. For example, the concrete tool with OPEN_ALL_TREE false gives false and hides every
        /// node that uses this rule.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        /// <summary>
        /// Builds on the siding layout, sets Ct to Batting and sets ten preview names to
        /// BattenOpeningFrame, then branches on the host. Floor and roof use Floor_Batten or
        /// Roof_Batten icons and BattenFreeEnd connection previews, and hide L, T and Nogging2.
        /// Walls switch the nogging nodes to horizontal nailer captions and icons. Visibility not
        /// set here, such as Brace and CutOpenings, comes from GetSidingInfo's tail.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var tVM = GetSidingInfo(ft);
            // Batting selects the Batten prefix in GetPreviewImage.
            tVM.Ct = ConfigurationType.Batting;
            tVM.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A fixed English caption that never survives. The floor/roof branch replaces it with
            // Batten, and the wall branch with a localized nailer caption.
            tVM.Nogging.DisplayName = "Horizontal Siding";
            tVM.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            tVM.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            tVM.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            tVM.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            tVM.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            tVM.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            tVM.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            tVM.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            tVM.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            tVM.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // As in GetSidingInfo, the branch tests the ft argument because tVM.Ft is WallFrame
            // here.
            if (ft != FrameHostType.WallFrame)
            {
                var floorOrRoof = "Floor";
                if (ft== FrameHostType.RoofFrame)
                    floorOrRoof = "Roof";
                tVM.CommonSettings.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Common_Settings.png";
                tVM.WallFraming.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Wall_Framing.png";
                tVM.WindowFraming.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Window_Framing.png";
                tVM.DoorFraming.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Door_Framing.png";
                tVM.OpeningFraming.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Opening_Framing.png";
                tVM.LConnection.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\L_Connections.png";
                tVM.TConnection.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\T_Connections.png";
                tVM.FConnection.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Free_End_Connection.png";
                tVM.VConnection.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\V_Connections.png";
                tVM.Ridge.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Ridge.png";
                tVM.Nogging.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Noging.png";
                tVM.Nogging2.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Noging.png";
                // Built by concatenation from the FloorFrame or RoofFrame folder rather than the
                // _Batten one. For example, a floor host gives
                // ...Tree\FloorFrame\ContinuousNoging.png.
                tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorOrRoof + "Frame\\ContinuousNoging.png";
                tVM.Brace.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{floorOrRoof}_Batten\\Bracing.png";
                tVM.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                tVM.Nogging.DisplayName = "Batten";
                // These replace the BattenOpeningFrame previews set above for L, T and F, while V
                // keeps BattenOpeningFrame.
                tVM.LConnection.PreviewResourceImage = "BattenFreeEnd";
                tVM.TConnection.PreviewResourceImage = "BattenFreeEnd";
                tVM.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // Only the visibility of these nodes changes in this branch. Ridge follows the
                // concrete rule, as it already did in GetSidingInfo.
                tVM.WallFraming.IsVisible = true;
                tVM.LConnection.IsVisible = false;
                tVM.FConnection.IsVisible = true;
                tVM.Ridge.IsVisible = IsRidgeVisible(tVM.Ct);
                tVM.TConnection.IsVisible = false;
                tVM.Nogging2.IsVisible = false;
                tVM.VerticalNogging.IsVisible = true;
            }
            else
            {
                // On wall hosts the vertical nogging node takes the log secondary nogging icon,
                // and both nogging nodes get horizontal nailer captions.
                tVM.VerticalNogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                tVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                tVM.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                tVM.Nogging.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // Replaces the generic Noging.png path assigned on the previous line, so the
                // HorizontalNailer icon is kept.
                tVM.Nogging.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                tVM.CommonSettings.ResourceImage = $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                tVM.Nogging2.ResourceImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                tVM.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                tVM.LConnection.IsVisible = true;
                tVM.FConnection.IsVisible = true;
                tVM.Ridge.IsVisible = IsRidgeVisible(tVM.Ct);
            }
            // Runs after both branches. It replaces any vertical nogging caption set by
            // GetSidingInfo, such as the vertical siding or longitudinal flooring caption.
            tVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return tVM;
        }
        /// <summary>
        /// Copies Ct, Ft and every node reference into TreeInfo; a null target is ignored.
        /// Afterwards both instances share the same TreeNodeInfoVM objects, so a change made
        /// through one is seen through the other. That is how the FrameHostType constructor's later
        /// nogging edits reach the nodes taken from the factory.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming= WallFraming;
                TreeInfo.WindowFraming= WindowFraming;
                TreeInfo.DoorFraming= DoorFraming;
                TreeInfo.OpeningFraming= OpeningFraming;
                TreeInfo.LConnection= LConnection;
                TreeInfo.TConnection= TConnection;
                TreeInfo.FConnection= FConnection;
                TreeInfo.VConnection= VConnection ;
                TreeInfo.Ridge= Ridge;
                TreeInfo.Nogging= Nogging;
                TreeInfo.Nogging2= Nogging2;
                TreeInfo.VerticalNogging= VerticalNogging;
                TreeInfo.Brace= Brace;
                TreeInfo.CutOpenings= CutOpenings;
                TreeInfo.HorAdditionalElements= HorAdditionalElements;
                TreeInfo.VerAdditionalElements= VerAdditionalElements;
                TreeInfo.VertHolesElements= VertHolesElements;
                TreeInfo.DetailsOnHorElements= DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;

            }
        }

        /// <summary>
        /// Pushes each node's caption, icon and visibility onto the first tab whose TAG matches.
        /// Each lookup has its own try/catch, so a failure for one tag does not stop the rest. When
        /// no tab has a tag, FirstOrDefault returns null and the per-node SetTo skips it. A null
        /// collection, or a null entry reached during a lookup, throws inside that lookup's try,
        /// and the exception is swallowed.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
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
                    // Tabs tagged Bridging and Bridging2 take their data from the Nogging and
                    // Nogging2 nodes. A nogging tab and a bridging tab, if both exist, get the
                    // same caption and icon.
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
                    // The tab tag here is VerHoleElements, which differs from the property name
                    // VertHolesElements.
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
            catch { }
           
        }

        /// <summary>
        /// Copies the caption and icon onto realNode, and the visibility too unless OPEN_ALL_TREE
        /// is set; in that case the tab keeps its current IsVisible. A null realNode is skipped,
        /// and a null nodeInfo raises an exception that the catch swallows.
        /// </summary>
        void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps a tab tag and a stud type to a preview image name by joining a configuration prefix
        /// with a fixed base name. For example, Ct WoodLog with tag DoorFraming and KingStud gives
        /// LogDoorFraming_King_Studs. Ct Wood with TopStud gives FloorWallFraming_Top_Plate on a
        /// floor or roof host, and WallFraming_Top_Plate on a wall host.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            var prefix = "";
            // Configurations not listed, and Wood on a wall host, leave the prefix empty. Wood
            // uses Floor for roof hosts as well, and Siding shares the Log prefix with WoodLog.
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                        prefix = "Floor";
                    break;
            }
            try
            {
                // Opening and window tabs share the window image names. Stud types not matched
                // fall back to WindowFraming's stored preview name, which gets no added prefix.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:
                                return prefix + "WindowFraming_Header";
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
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                // Door sills reuse the window sill image name.
                                return prefix + "WindowFraming_Sill";
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:
                                return prefix + "DoorFraming_Header";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                        }
                        return DoorFraming.PreviewResourceImage;
                    default:
                        // Any other tag, including null, lands here and is decided by stud type;
                        // stud types not listed give prefix plus OpeningFrame.
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // For bottom plates the tag chooses between the cut, not-cut and
                                // plain images. For example, prefix Batten with tag
                                // Bottom_Plate_Cut gives BattenWallFraming_Bottom_Plate_Cut.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }
                            // Nogging studs use the tag itself as the base name. For example,
                            // prefix Log with tag Nogging2 gives LogNogging2.
                            case StudType.NoggingStud:
                                return prefix + tag;
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            default:
                                return prefix + "OpeningFrame";
                        }
                }
            }
            catch { }
            // Every branch of the switch returns, so this line is reached only when something
            // inside the try throws.
            return OpeningFraming.PreviewResourceImage;
        }    

        /// <summary>
        /// Renames the rule parameter providers inside each tab, plus the providers nested in
        /// double-tab opening providers, using GetTabName with this instance's Ct and the given
        /// material. Tabs tagged for details, vertical holes, additional details or horizontal
        /// additional elements are skipped entirely, as are providers tagged CustomDisplayName.
        /// Each tab runs in its own try, so an exception leaves earlier tabs renamed and processing
        /// moves on to the next tab.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs , StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // The null-conditional access also covers null entries in the
                            // collection.
                            if (tab?.RuleParamProvider != null
                                && tab.TAG != "DetailsOnHorElements"
                                && tab.TAG != "VerHoleElements"
                                && tab.TAG != "DetailsOnStud"
                                && tab.TAG != "AdditionalDetails"
                                && tab.TAG != "HorAdditionalElements")
                            {
                                foreach (var p in tab.RuleParamProvider)
                                {
                                    // A CustomDisplayName provider is skipped entirely, including
                                    // any nested providers it holds.
                                    if (p.TAG != "CustomDisplayName")
                                    {
                                        // Providers with these three tags keep their current
                                        // DisplayName but still go through the nested-provider
                                        // pass below.
                                        if (p.TAG != "CustomHeaderSill"
                                            && p.TAG != "JoinedOpeningBottomTrimmer"
                                            && p.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // The provider's GroupName is the fallback when
                                            // GetTabName finds no stud-specific name.
                                            var tabName = GetTabName(Ct, p.TAG, p.GroupName , p.StudsType, mt);
                                            // Nogging info providers get the result of
                                            // NoggingInfoVM.GetRomanNumberFromIndexSkipFirst for
                                            // their Index appended, and nogging block providers
                                            // get GetIndexString appended. Any other provider gets
                                            // the bare name.
                                            if (p is NoggingInfoVM noggingInfo)
                                                p.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                                            else 
                                            if (p is NoggingBlockVm noggingBlockVm)
                                                p.DisplayName = tabName + noggingBlockVm.GetIndexString();
                                            else
                                                p.DisplayName = tabName;
                                        }

                                        // Goes one level down. Each rule parameter whose
                                        // ValueObject is a provider collection has its providers
                                        // renamed by the same rules, except that only
                                        // CustomHeaderSill and CustomDisplayName are excluded
                                        // there and null entries are skipped. Errors in this pass
                                        // are swallowed per provider.
                                        if (p is DoubleTabOpeningRuleParameterProviderBase)
                                        {
                                            try
                                            {
                                                foreach (var p1 in (p as DoubleTabOpeningRuleParameterProviderBase).RuleParameters)
                                                {
                                                    if (p1.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> nestedProviders)
                                                    {
                                                        foreach (var p2 in nestedProviders)
                                                        {
                                                            if (p2 != null && p2.TAG != "CustomHeaderSill" && p2.TAG != "CustomDisplayName")
                                                            {
                                                                var tabName2 = GetTabName(Ct, p2.TAG, p2.GroupName, p2.StudsType, mt);
                                                                if (p2 is NoggingInfoVM noggingInfo2)
                                                                    p2.DisplayName = tabName2 + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo2.Index);
                                                                else
                                                                if (p2 is NoggingBlockVm noggingBlockVm2)
                                                                    p2.DisplayName = tabName2 + noggingBlockVm2.GetIndexString();
                                                                else
                                                                    p2.DisplayName = tabName2;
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
                        }
                        catch
                        {
                            ;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Asks StudType.GetEnumName for a name specific to the configuration, material and tag. It
        /// returns defaultValue, the provider's GroupName, when the stud type is INVALID, when the
        /// name is null or whitespace, or when the call throws. For example, a provider whose
        /// StudType is INVALID always keeps its GroupName as its display name.
        /// </summary>
        string GetTabName(ConfigurationType ct, string tabTag, string defaultValue,StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    string name = st.GetEnumName(ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(name))
                        return name;
                }

            }
            catch
            {

            }
            return defaultValue;
        }
    }
}
