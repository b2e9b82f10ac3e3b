/*
 * Exercises the framing add-in against the in-memory host types: split and lengthening settings,
 * left and right end marking of profile segments, join symbol choice, captions and preview images,
 * configuration folders and files, view naming, and the modeless update path. Several tests change
 * GLOBAL_STATE's host type and tool material, so the collection definition keeps these tests from
 * running in parallel and Dispose puts both values back after every test. Tests that touch
 * configuration folders point XDG_CONFIG_HOME at a new temporary folder and clear the stored
 * old-settings path, then restore both and delete the folder in a finally block. Localized
 * captions that a check expects are written first through Localization.SetString on the framing
 * assembly, so each expected caption is known to the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using CallaRix.Common.Excecutors.AppDomainBasedStatic;
using CallaRix.Common.Filtering.Model;
using CallaRix.CommonControls.UI.CheckedListControl;
using CallaRix.Revit.FramingExtensions4D;
using CallaRix.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using CallaRix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using CallaRix.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using CallaRix.Revit.FramingExtensions4D.Classes.Split.PlateSplit;
using CallaRix.Revit.FramingExtensions4D.Classes.Split.PlateSplitFromFrameEnds;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;
using CallaRix.Revit.FramingExtensions4D.Classes.WorkShop;
using CallaRix.Revit.FramingExtensions4D.Forms;
using CallaRix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using CallaRix.Revit.FramingExtensions4D.Forms.RP;
using CallaRix.Utilities.AppDomainUtils;
using CallaRix.Wpf.Extensions.ObservableCollections;
using CallaRix.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace AddIn.Tests
{
    /// <summary>
    /// Part 001 keeps the tool's host and material in static state, so its tests run one after another.
    /// </summary>
    [CollectionDefinition("Part001 global state", DisableParallelization = true)]
    public class Part001GlobalStateCollection
    {
    }

    /// <summary>
    /// This collection keeps tests from changing GLOBAL_STATE while another test is reading it.
    /// </summary>
    [Collection("Part001 global state")]
    public class Part001Tests : IDisposable
    {
        /// <summary>
        /// The framing add-in's assembly. It owns the localized strings the tests set, and it is
        /// where the SelectedFrames command type is looked up by name through reflection.
        /// </summary>
        private static readonly System.Reflection.Assembly Framing = typeof(GLOBAL_STATE).Assembly;

        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so every test
        /// starts from a wall frame and wood, whatever the previous test set.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
        }

        [Fact]
        public void AutoSplitSettings_TopCoverBottomPadReplacesOnlyTheLength()
        {
            var tool = new ToolSettings
            {
                MaximumLegthOfTimber = 6000,
                MaximumLegthOfTimberSplitLenthen = 300,
                MinimumLegthOfTimberSplit = 500,
                MaximumLengthOfTimberForTopCoverBottomPad = 4800
            };

            // The plain settings use the maximum timber length. The top-cover/bottom-pad flag
            // swaps in the pad maximum of 4800 but keeps the lengthening of 300 and the minimum of
            // 500.
            var plate = new AutoSplitSettings(tool);
            var pad = new AutoSplitSettings(tool, isTopCoverBottomPad: true);

            Assert.Equal(6000, plate.SplitLength);
            // The numbers match the split length minus the lengthening: 6000 - 300 = 5700 here,
            // and 4800 - 300 = 4500 for the pad.
            Assert.Equal(5700, plate.SplitEffectiveLength);
            Assert.Equal(4800, pad.SplitLength);
            Assert.Equal(300, pad.SplitLengthening);
            Assert.Equal(500, pad.MinimalTimberLength);
            Assert.Equal(4500, pad.SplitEffectiveLength);
        }

        /// <summary>
        /// Builds a bare element carrying only the four parameters the split-data tests read back.
        /// Each has the storage type its value is written as, because Parameter.Set refuses a value
        /// of another storage type and returns false.
        /// </summary>
        private static Element CreateBeam(Document doc)
        {
            var beam = new Element(doc);
            // The Parameter constructor adds the parameter to the element, so the new object need
            // not be kept.
            new Parameter(beam, BeamCreator.BuildInPlaceParameterName, StorageType.Integer);
            new Parameter(beam, BeamCreator.LinkToConnectedWallParameterName, StorageType.Integer);
            new Parameter(beam, GLOBAL_PARAMETERS.GetBeamLenghthenStartParameterName(), StorageType.Double);
            new Parameter(beam, GLOBAL_PARAMETERS.GetBeamLenghthenEndParameterName(), StorageType.Double);
            return beam;
        }

        [Fact]
        public void FrameJoinSplitData_WritesFlagsAndTheLengtheningOfTheFreeEnd()
        {
            Element beam = CreateBeam(new Document());
            var data = new FrameJoinSplitData { BuildInPlace = true, LengthenDistance = 0.25 };

            // The start is the split end, so the lengthening of 0.25 goes to the end parameter.
            // The start parameter is never written, which HasValue tells apart from a written
            // zero.
            data.SetToElement(beam, beamStartIsSplit: true);

            Assert.Equal(1, beam.LookupParameter(BeamCreator.BuildInPlaceParameterName).AsInteger());
            // AsInteger also gives 0 for a parameter with no value, so this passes whether the
            // link flag was written as 0 or not written at all.
            Assert.Equal(0, beam.LookupParameter(BeamCreator.LinkToConnectedWallParameterName).AsInteger());
            Assert.Equal(0.25, beam.LookupParameter(GLOBAL_PARAMETERS.GetBeamLenghthenEndParameterName()).AsDouble());
            Assert.False(beam.LookupParameter(GLOBAL_PARAMETERS.GetBeamLenghthenStartParameterName()).HasValue);
        }

        [Fact]
        public void FrameJoinSplitData_DefaultValuesTakeEachEndFromTheSegmentSettings()
        {
            Element beam = CreateBeam(new Document());
            // Only the start lengthening, 0.5, is stored in the segment's settings; the end has no
            // setting.
            var segment = new ProfileSegment(Line.CreateBound(XYZ.Zero, XYZ.BasisX)) { AdditionalSettings = new AdditionalSerializableSettingsBase() };
            segment.AdditionalSettings.SetSerializedSetting(GLOBAL_PARAMETERS.GetBeamLenghthenStartParameterName(), 0.5);

            FrameJoinSplitData.SetDefaultValues(beam, segment);

            Assert.Equal(0.5, beam.LookupParameter(GLOBAL_PARAMETERS.GetBeamLenghthenStartParameterName()).AsDouble());
            // AsDouble also gives 0.0 for a parameter with no value, so this accepts either a
            // written zero or no value.
            Assert.Equal(0.0, beam.LookupParameter(GLOBAL_PARAMETERS.GetBeamLenghthenEndParameterName()).AsDouble());
            // A null segment gives ArgumentException, here for an element that has none of the
            // lengthening parameters.
            Assert.Throws<ArgumentException>(() => FrameJoinSplitData.SetDefaultValues(new Element(new Document()), null));
        }

        /// <summary>
        /// A profile segment along a bound line. The two points must differ, because
        /// Line.CreateBound throws on a zero-length vector.
        /// </summary>
        private static ProfileSegment Segment(XYZ start, XYZ end) => new ProfileSegment(Line.CreateBound(start, end));

        [Fact]
        public void LeftRightSetter_MarksEndsAtRightAngleAndTConnectionsAtSlopedJoins_MitredJoinsStayUnmarked()
        {
            // Up is world Z, mitring is off and ridges are on, so a join is marked either as a
            // right-angle end or as a T-connection.
            ILeftRightSetter setter = LeftRightSetterFactory.Create(false, false, XYZ.BasisZ, miter: false, isertRidges: true, applyMitterOffToWallToolMitterTopBottomPlates: true);
            // vertical runs along the up direction. sloped rises 1 over a run of 2, so it lies
            // neither along up nor across it.
            ProfileSegment vertical = Segment(XYZ.Zero, new XYZ(0, 0, 2));
            ProfileSegment sloped = Segment(XYZ.Zero, new XYZ(2, 0, 1));
            ProfileSegment afterVertical = Segment(new XYZ(0, 0, 2), new XYZ(3, 0, 2));
            ProfileSegment afterSloped = Segment(new XYZ(2, 0, 1), new XYZ(3, 0, 1));

            // The segment after a join gets its start marked: a left end after the vertical
            // segment, and a T-connection start after the sloped one.
            setter.CurrentIsPerpendicularSetNext(vertical, afterVertical);
            setter.CurrentIsPerpendicularSetNext(sloped, afterSloped);

            Assert.True(afterVertical.IsEndLeft);
            Assert.False(afterVertical.IsTConnectionStart);
            Assert.True(afterSloped.IsTConnectionStart);
            Assert.False(afterSloped.IsEndLeft);

            ProfileSegment beforeVertical = Segment(new XYZ(-3, 0, 0), XYZ.Zero);
            ProfileSegment beforeSloped = Segment(new XYZ(-3, 0, 0), XYZ.Zero);
            // In this direction the segment before the join gets its end marked: a right end
            // before the vertical segment, and a T-connection end before the sloped one.
            setter.NextIsPerpendicularSetCurrent(beforeVertical, vertical);
            setter.NextIsPerpendicularSetCurrent(beforeSloped, sloped);

            Assert.True(beforeVertical.IsEndRight);
            Assert.True(beforeSloped.IsTConnectionEnd);

            // mitred joins without ridges stay unmarked
            ILeftRightSetter mitred = LeftRightSetterFactory.Create(true, false, XYZ.BasisZ, miter: true, isertRidges: false, applyMitterOffToWallToolMitterTopBottomPlates: true);
            ProfileSegment next = Segment(new XYZ(0, 0, 2), new XYZ(3, 0, 2));

            // This setter has the first flag and mitring on, so the same right-angle join as above
            // leaves both start marks unset.
            mitred.CurrentIsPerpendicularSetNext(Segment(XYZ.Zero, new XYZ(0, 0, 2)), next);

            Assert.False(next.IsEndLeft || next.IsTConnectionStart);

            // a segment along a sloped frame's bottom-to-top direction rises at a right angle
            ILeftRightSetter bySlope = LeftRightSetterFactory.Create(false, true, new XYZ(1, 0, 1), miter: false, isertRidges: true, applyMitterOffToWallToolMitterTopBottomPlates: true);
            ProfileSegment afterRise = Segment(new XYZ(1, 0, 1), new XYZ(1, 3, 1));
            // The earlier segment runs from (0,0,0) to (1,0,1), parallel to the given direction
            // (1,0,1). With the second flag set it therefore counts as the rising member, and the
            // next segment's start is marked as a left end.
            bySlope.CurrentIsPerpendicularSetNext(Segment(XYZ.Zero, new XYZ(1, 0, 1)), afterRise);
            Assert.True(afterRise.IsEndLeft);
        }

        [Fact]
        public void EndLengthen_MovesThePlaneAlongTheNormalAndKeepsTheSettings()
        {
            // The existing lengthening has a normal along X and carries an Offset setting of 2.5
            // that must survive the move.
            var existing = new EndLengthen(XYZ.BasisX, XYZ.Zero);
            existing.SetSetting("Offset", 2.5);

            // The new origin matches the point moved by the last argument times the vector:
            // (1,2,3) + 3 × (2,0,0) = (7,2,3).
            EndLengthen moved = EndLengthen.CreateOrSetToPoint(existing, new XYZ(1, 2, 3), new XYZ(2, 0, 0), 3);

            Assert.True(moved.Plane.Origin.IsAlmostEqualTo(new XYZ(7, 2, 3)));
            // The vector (2,0,0) and the old normal both point along X, so this check cannot tell
            // whether the normal is kept or taken from that vector.
            Assert.True(moved.Plane.Normal.IsAlmostEqualTo(XYZ.BasisX));
            // Moving the plane to a point switches the lengthening to the externally-lengthened
            // type.
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);
            Assert.True(moved.Settings.TryGetSerializedSetting("Offset", out double offset));
            Assert.Equal(2.5, offset);
        }

        [Fact]
        public void CustomJoinSymbol_IsChosenByConnectingLayerOrCoreWidth()
        {
            var doc = new Document();
            // Makes a Stud family type with the given name and a depth parameter. Set takes the
            // double because the parameter's storage type is Double.
            FamilySymbol Symbol(string name, double depth)
            {
                var symbol = new FamilySymbol(doc) { Name = name, FamilyName = "Stud" };
                new Parameter(symbol, FramingTypeDefinition.DepthParameterName, StorageType.Double).Set(depth);
                return symbol;
            }
            FamilySymbol core = Symbol("45x145", 145);
            FamilySymbol connecting = Symbol("45x95", 95);
            FamilySymbol named = Symbol("45x120", 120);
            // The item's own type names the 45x120 symbol.
            var type = new FramingTypeDefinition { FamilyName = "Stud", TypeName = "45x120" };
            var item = new CustomJoinItemWithType
            {
                JoinItemDefinition = new CustomJoinItem { Rotate90 = true, RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining },
                TypeDefinition = type
            };
            var provider = new FamilySymbolAndDimensionDataProvider();

            // Rotated and set to take its depth from the join, the item gets the symbol whose
            // depth equals the last argument, 95, not the one that equals 145.
            Assert.Same(connecting, provider.GetCustomItemSymbol(item, doc, 145, 95).Symbol);
            // Choosing a symbol leaves the type's flag as it was.
            Assert.False(type.IsDepthDefinedByExternalSources);
            // With 0 as the last argument no depth is matched, and the type's own 45x120 symbol is
            // used.
            Assert.Same(named, provider.GetCustomItemSymbol(item, doc, 145, 0).Symbol);

            type.IsDepthDefinedByExternalSources = true;
            // Once the type's depth is marked as defined outside, a zero last argument falls back
            // to the symbol of depth 145 instead of the named type.
            Assert.Same(core, provider.GetCustomItemSymbol(item, doc, 145, 0).Symbol);
        }

        [Fact]
        public void FetchPresets_TakeTheMembersTheyName()
        {
            var kingsAndTrimmers = FetchOpeningVerticalLinesAndBeamsSettings.GetKingsAndTrimmers();
            var insideKings = FetchOpeningVerticalLinesAndBeamsSettings.GetOnlyMostInsideKingsSettings();
            var all = FetchOpeningVerticalLinesAndBeamsSettings.GetAllSettings(false);

            // The kings-and-trimmers preset is not empty. It takes kings and trimmers, but not top
            // trimmers, top cripples or sill studs.
            Assert.False(kingsAndTrimmers.None);
            Assert.True(kingsAndTrimmers.King && kingsAndTrimmers.Trimmer);
            Assert.False(kingsAndTrimmers.TopTrimmer || kingsAndTrimmers.TopCripple || kingsAndTrimmers.SillFrameStud);
            // The inside-kings preset takes kings, limited to the innermost king stud, and no
            // trimmers.
            Assert.True(insideKings.GetOnlyMostInsideKingStud && insideKings.King && !insideKings.Trimmer);
            // With false, the all-members preset takes header studs and does not leave out
            // build-in-place members.
            Assert.True(all.HeaderFrameStud && !all.DontTakeBuildInPlace);

            // The details preset counts additional studs, copied frame studs and vertical blocks
            // as studs. The split-lines preset does not count vertical additional support studs as
            // additional studs.
            var detailStuds = FrameBeamsOptions.GetAdditionalDetailsStudOptions();
            Assert.True(detailStuds.GetAdditionalStudsAsStuds && detailStuds.GetCopiedFrameStudsAsStuds && detailStuds.GetVerticalBlocksAsAdditionalStuds);
            Assert.False(FrameBeamsOptions.GetVerticalStudsSplitLinesOptions().GetVerticalAdditionalSupportStudsAsAdditionalStuds);
        }

        [Fact]
        public void BridgingCutType_FlipsAndIsCaptionedByElementKindAndHost()
        {
            Localization.SetString(Framing, "en", "globalCaptionPlateCutsStud", "Plate cuts stud");
            Localization.SetString(Framing, "en", "globalCaptionCutNogging", "Cut nogging");
            Localization.SetString(Framing, "en", "globalCaptionBracingCutBridgingNoggingBlocking", "Bracing cuts blocking");

            // Flipping swaps the two cut directions, and None flips to itself.
            Assert.Equal(BridgingCutType.OtherElementsCutsBridgingElement, BridgingCutType.BridgingElementCutsOtherElements.FlipCutType());
            Assert.Equal(BridgingCutType.BridgingElementCutsOtherElements, BridgingCutType.OtherElementsCutsBridgingElement.FlipCutType());
            Assert.Equal(BridgingCutType.None, BridgingCutType.None.FlipCutType());

            // For a plate with studs, the bridging-cuts-others direction is captioned as the plate
            // cutting the stud.
            Assert.Equal("Plate cuts stud", BridgingCutTypeUtils.GetCutTypeCaption(BridgingCutType.BridgingElementCutsOtherElements, BridgingCutTypeSubTypes.PlateWithStuds));
            // a vertical nogging that cuts the others is worded as the nogging being cut
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
            Assert.Equal("Cut nogging", BridgingCutTypeUtils.GetCutTypeCaption(BridgingCutType.BridgingElementCutsOtherElements, BridgingCutTypeSubTypes.VerticalNogging));
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            // On a floor frame the same cut of a vertical nogging is captioned as bracing cutting
            // the blocking.
            Assert.Equal("Bracing cuts blocking", BridgingCutTypeUtils.GetCutTypeCaption(BridgingCutType.BridgingElementCutsOtherElements, BridgingCutTypeSubTypes.VerticalNogging));
        }

        [Fact]
        public void TypeSnapshot_MatchesOnNamesAndIdButNotOnSize()
        {
            var recorded = new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "a1", Width = 45, Depth = 145 };
            var snapshot = new OriginalTypeInfoNotFoundInCurrentProject(recorded);

            // Width and depth differ from the recorded 45 and 145, yet the snapshot still matches.
            Assert.True(snapshot.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "a1", Width = 50, Depth = 150 }));
            // The same names with a different UID do not match.
            Assert.False(snapshot.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "b2" }));
            // A null type is not equal to the snapshot and does not throw.
            Assert.False(snapshot.IsEqaulTo((CommonTypeInfoBase)null));
            // A SerializedType with the same names and UID also matches.
            Assert.True(snapshot.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "a1" }));
        }

        [Fact]
        public void ConfigurationFolders_AreCreatedUnderTheApplicationDataRoot()
        {
            // The folder name is unique for each run, so the test cannot meet files left by an
            // earlier run.
            string root = Path.Combine(Path.GetTempPath(), "Part001Tests-" + Guid.NewGuid().ToString("N"));
            string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // On Unix, .NET takes the ApplicationData folder from XDG_CONFIG_HOME, so every folder
            // below lands under the temporary root, as the StartsWith check confirms.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            // Clears any stored old-settings path, so the old-settings path resolves to the common
            // folder.
            ConfigAppDomain.SetValue(FramingConfigurationPathConfigUtils.GetPathSettingsOld().Key, null);
            try
            {
                string common = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Framing Tools", GLOBAL_STATE.CommonSettingFolderName);

                // Asking for the common folder also creates it on disk, which the Exists check
                // then confirms.
                Assert.Equal(common, ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging());
                Assert.StartsWith(root, common);
                Assert.True(Directory.Exists(common));
                // Framing configurations sit in a fixed subfolder named by CONF_PREFIX inside the
                // common folder.
                Assert.Equal(Path.Combine(common, "Framing Configurations", GLOBAL_PARAMETERS.CONF_PREFIX), ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations());
                Assert.Equal(common, FramingConfigurationPathConfigUtils.GetPathSettingsOld().GetPath());
                // The selection-filters folder is created when it is asked for, as its name says.
                string filters = ConfigurationRepositoryPathUtils.GetOrCreatePathToSelectionFiltersConfigurations();
                Assert.Equal(Path.Combine(common, "Selection Filters Configurations"), filters);
                Assert.True(Directory.Exists(filters));
                // Writing the default-location settings file into a user folder under the root
                // reports success.
                Assert.True(ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml(Path.Combine(root, "user")));
                // a sub-product with no location chosen yet takes its folder in the common one
                ConfigAppDomain.SetValue("ApplicationData_SubProductF58CLT", "CLT");
                Assert.Equal(Path.Combine(common, "CLT"), ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());

                // Deleting the default framing configurations folder removes the whole common
                // folder.
                ConfigurationRepositoryPathUtils.DeleteDefaultFramingConfigurationsFolder();
                Assert.False(Directory.Exists(common));
            }
            finally
            {
                // Both configuration keys and the environment variable are restored even when an
                // assertion fails, so later tests see the real profile again.
                ConfigAppDomain.SetValue("ApplicationData_SubProductF58CLT", null);
                ConfigAppDomain.SetValue(FramingConfigurationPathConfigUtils.GetPathSettingsOld().Key, null);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void ViewName_TakenNamesAreRetriedWithNumbers()
        {
            var doc = new Document();
            new View(doc) { Name = "Sheet Plan" };
            new View(doc) { Name = "Sheet Plan1" };
            var view = new View(doc);
            // The error logger's list is static, so the test counts what is already logged and
            // compares only new entries.
            int logged = AssemblyErrorLoger.Items.Count;

            // The prefix plus the name gives Sheet Plan. That name and Sheet Plan1 are taken, so
            // the next number, 2, is used and nothing is logged.
            Assert.True(new ViewConfigItem().SetViewName(view, "Plan", "Sheet ", tryToSetOtherNameIfFailedToSetPassedOne: true));
            Assert.Equal("Sheet Plan2", view.Name);
            Assert.Equal(logged, AssemblyErrorLoger.Items.Count);

            // Takes every name from Sheet Plan3 to Sheet Plan49, so every numbered retry the call
            // tries here is already in use.
            for (int number = 3; number < 50; number++)
                new View(doc) { Name = "Sheet Plan" + number };
            var other = new View(doc);
            // The warning is set in the current language. Its {0} receives the name first asked
            // for, Sheet Plan, not a numbered retry.
            Localization.SetString(Framing, Localization.Language, "warnSettingAssemblyViewNameFailed", "Cannot name the view {0}");
            Assert.False(new ViewConfigItem().SetViewName(other, "Plan", "Sheet ", tryToSetOtherNameIfFailedToSetPassedOne: true));
            AssemblyErrorReportItem entry = AssemblyErrorLoger.Items.Last();
            // The failure is logged against the view that could not be named, with the Other type.
            Assert.Same(other, entry.Element);
            Assert.Equal(ReportItemType.Other, entry.Type);
            Assert.Equal("Cannot name the view Sheet Plan", entry.Message);
        }

        /// <summary>
        /// Builds the pack URI of a tree image in the framing assembly; the folder argument carries
        /// its own trailing backslash.
        /// </summary>
        private static string Tree(string folder, string file) =>
            "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + file;

        [Fact]
        public void FramingTree_WallAndFloorCaptionsAndPreviews()
        {
            Localization.SetString(Framing, "en", "globalCaptionFraming", "Framing");

            // The global host type and the constructor argument both name a wall, so the
            // expectations hold whichever of the two a node reads.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("Wall Framing", wall.WallFraming.DisplayName);
            Assert.Equal("OpeningFrame", wall.WindowFraming.PreviewResourceImage);
            Assert.Equal("Bridging", wall.Nogging2.PreviewResourceImage);
            // A preview name joins the tab tag with the stud type's image part, here WindowFraming
            // with _King_Studs.
            Assert.Equal("WindowFraming_King_Studs", wall.GetPreviewImage("WindowFraming", StudType.KingStud));

            // Switching both to a floor renames the same node properties: Floor Framing,
            // FloorOpeningFrame and FloorBridging.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal("Floor Framing", floor.WallFraming.DisplayName);
            Assert.Equal("FloorOpeningFrame", floor.WindowFraming.PreviewResourceImage);
            Assert.Equal("FloorBridging", floor.Nogging2.PreviewResourceImage);
            Assert.Equal("Bracing", floor.Brace.PreviewResourceImage);
            Assert.Equal(Tree("FloorFrame\\", "ContinuousNoging.png"), floor.Nogging2.ResourceImage);
            // The L-connection node is hidden for floors.
            Assert.False(floor.LConnection.IsVisible);
            // For floors the OpeningFraming tag gives a FloorWindowFraming prefix, and the sill
            // stud adds _Sill.
            Assert.Equal("FloorWindowFraming_Sill", floor.GetPreviewImage("OpeningFraming", StudType.SillStud));

            // With steel, the floor's Nogging node shows the Bridging preview and the Noging.png
            // image from the FloorFrame folder.
            var steelFloor = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);
            Assert.Equal("Bridging", steelFloor.Nogging.PreviewResourceImage);
            Assert.Equal(Tree("FloorFrame\\", "Noging.png"), steelFloor.Nogging.ResourceImage);
        }

        /// <summary>
        /// A minimal provider whose DisplayName SetTabNames can write. Its TAG, GroupName and
        /// StudsType are the inputs the naming rules below look at.
        /// </summary>
        private class Provider : IRuleParameterExtendedProvider
        {
            public string TAG { get; set; }
            public string GroupName { get; set; }
            public StudType StudsType { get; set; }
            public string DisplayName { get; set; }
        }

        [Fact]
        public void FramingTree_SidingPreviewsAndTabNames()
        {
            Localization.SetString(Framing, "en", "enumStudTypeKingStud", "King stud");
            Localization.SetString(Framing, "en", "enumStudTypeNoggingStud", "Siding");

            // Siding uses its own configuration type, and its previews use a Log prefix, as the
            // DoorFraming and Nogging lookups show.
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.Siding, siding.Ct);
            Assert.Equal("SidingWallFrame", siding.CommonSettings.PreviewResourceImage);
            Assert.Equal("Horizontal Siding", siding.Nogging.DisplayName);
            Assert.Equal("LogDoorFraming_King_Studs", siding.GetPreviewImage("DoorFraming", StudType.KingStud));
            // For the nogging stud the preview is the bare LogNogging, with no stud-type suffix.
            Assert.Equal("LogNogging", siding.GetPreviewImage("Nogging", StudType.NoggingStud));

            var king = new Provider { TAG = "King", GroupName = "Kings", StudsType = StudType.KingStud };
            var custom = new Provider { TAG = "CustomDisplayName", GroupName = "Own", StudsType = StudType.KingStud, DisplayName = "My name" };
            // INVALID has no stud caption, so this provider's name must come from its group name.
            var invalid = new Provider { TAG = "Other", GroupName = "Group caption", StudsType = StudType.INVALID };
            // A nogging row at index 1 is named with the Siding caption and the Roman numeral of
            // index + 1, giving II.
            var secondRow = new NoggingInfoVM { TAG = "Row", StudsType = StudType.NoggingStud, Index = 1 };
            // A nogging block at index 2 is named with the Arabic index + 1, giving 3.
            var thirdBlock = new NoggingBlockVm { TAG = "Block", StudsType = StudType.NoggingStud, Index = 2 };
            var inner = new Provider { TAG = "Inner", StudsType = StudType.KingStud };
            // The double tab holds a further provider inside a rule parameter's value, so naming
            // must reach nested providers.
            var doubleTab = new DoubleTabOpeningRuleParameterProviderBase { TAG = "Double", GroupName = "Double", StudsType = StudType.INVALID };
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { inner } });
            // This provider sits in the DetailsOnStud tab, which SetTabNames passes over, so its
            // name stays Kept.
            var skipped = new Provider { TAG = "Skipped", StudsType = StudType.KingStud, DisplayName = "Kept" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                new NameIRuleParameterProviderExtended { TAG = "WindowFraming", RuleParamProvider = { king, custom, invalid, secondRow, thirdBlock, doubleTab } },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = { skipped } }
            };

            siding.SetTabNames(tabs, StructuralMaterialType.Wood);

            // Kings take the localized stud-type caption.
            Assert.Equal("King stud", king.DisplayName);
            // A TAG of CustomDisplayName keeps the name the provider already has.
            Assert.Equal("My name", custom.DisplayName);
            Assert.Equal("Group caption", invalid.DisplayName);
            Assert.Equal("Siding II", secondRow.DisplayName);
            Assert.Equal("Siding 3", thirdBlock.DisplayName);
            // The nested provider was reached through the double tab and named like a top-level
            // king.
            Assert.Equal("King stud", inner.DisplayName);
            Assert.Equal("Kept", skipped.DisplayName);
        }

        [Fact]
        public void TabHoverImage_FollowsTheOptionAndTheWoodOrSteelTool()
        {
            const string Images = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";
            var wood = new SheatingDimensionsTabProvider();
            // Before any hover, the wood tool's inner image is the plain 2D tab picture from the
            // Images folder.
            Assert.Equal(Images + "Images\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D.png", wood.TabInnerImage);

            // Hovering a caption adds its image name as a suffix. An empty secondary image leaves
            // the 3D picture without a suffix.
            wood.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "X", DisplayImageSecondary = "" });
            Assert.Equal(Images + "Images\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D_X.png", wood.TabInnerImage);
            Assert.Equal(Images + "Images\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_3D.png", wood.TabOutterImage);
            // Leaving restores the plain 2D picture.
            wood.MouseLeaveCommand.Execute(null);
            Assert.Equal(Images + "Images\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D.png", wood.TabInnerImage);

            // Only tools made after this line see steel; the wood provider above is not used
            // again.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Steel;
            var steel = new SheatingDimensionsTabProvider();
            // Both suffixes apply now, X to the inner 2D image and Y to the outer 3D image, and
            // the images come from the ImagesM folder.
            steel.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "X", DisplayImageSecondary = "Y" });
            Assert.Equal(Images + "ImagesM\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D_X.png", steel.TabInnerImage);
            Assert.Equal(Images + "ImagesM\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_3D_Y.png", steel.TabOutterImage);

            // The steel provider was made while the host was a wall, yet leaving now picks the
            // floor-metal folder. The folder is read from the current global state at each change,
            // not when the provider is made.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            steel.MouseLeaveCommand.Execute(null);
            Assert.Equal(Images + "ImagesFloorMetal\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D.png", steel.TabInnerImage);
        }

        [Fact]
        public void SidingMarkingConfig_DefaultsMarkNothingAndRoundTripThroughXml()
        {
            SidingMarkingOnNailerConfig config = SidingMarkingOnNailerConfig.InitDefault();
            // The default configuration marks nothing.
            Assert.False(config.DoMarking);

            config.MarkVerticalRight = true;
            config.NailerFilterRules.Rules.Add(new FilteringRule { ParameterName = "Mark", Condition = "Equals", Value = "N1" });
            // A mark side and a nailer rule are both set before this check, so it does not show
            // which of the two DoMarking needs.
            Assert.True(config.DoMarking);

            var serializer = new XmlSerializer(typeof(SidingMarkingOnNailerConfig));
            var writer = new StringWriter();
            serializer.Serialize(writer, config);
            // Round-trips the configuration through XmlSerializer and a string.
            var read = (SidingMarkingOnNailerConfig)serializer.Deserialize(new StringReader(writer.ToString()));

            // Only the vertical-right mark survives as true, and DoMarking is recomputed as true
            // on the copy.
            Assert.True(read.MarkVerticalRight && read.DoMarking);
            Assert.False(read.MarkHorizontalTop || read.MarkHorizontalBottom || read.MarkVerticalLeft);
            Assert.Equal("N1", read.NailerFilterRules.Rules.Single().Value);
            // The untouched siding rule list comes back empty, not null, since Assert.Empty would
            // fail on null.
            Assert.Empty(read.SidingFilterRules.Rules);
        }

        [Fact]
        public void ModelessUpdate_RunsThroughTheExternalEventInsideACommittedTransaction()
        {
            var doc = new Document();
            // UIApplication keeps the last one made as the running application, which the external
            // event hands to its handler. Making one here ties that handler to this document.
            new UIApplication(new UIDocument(doc));
            var wall = new HostObject(doc);
            // The wall's string parameter is where the update writes the frame's configuration.
            var stored = new Parameter(wall, TotalFrame.ConfigurationParameterName, StorageType.String);
            var frames = new List<TotalFrame> { new TotalFrame(new FramingHost(wall)) { Configuration = new FrameConfigurationInfo { Name = "Wall 145" } } };
            // SelectedFrames.Update is found by type name through reflection and called as a
            // static method, since Invoke gets a null target.
            var update = Framing.GetType("CallaRix.Revit.FramingExtensions4D.Commands.SelectedFrames").GetMethod("Update");
            var executor = TaskExecutor.GetModellesFramingTaskExecutor();
            // The executor's external event is created before Invoke hands it any work.
            executor.CreateExternalEvent();
            TransactionStatus during = TransactionStatus.Uninitialized;

            // What a modify command's OK hands over: the frames' update, queued and run by the host.
            executor.Invoke(() =>
            {
                // Runs the update for the one frame inside the queued work.
                update.Invoke(null, new object[] { frames });
                // Read inside the work, while the update's transaction is still open.
                during = GlobalTransaction.CurrentTransaction.GetStatus();
            });

            // The work ran inside a started transaction, which was committed afterwards, on the
            // document of the active UI document.
            Assert.Equal(TransactionStatus.Started, during);
            Assert.Equal(TransactionStatus.Committed, GlobalTransaction.CurrentTransaction.GetStatus());
            Assert.Same(doc, GlobalTransaction.CurrentTransaction.GetDocument());
            // The stored text holds the configuration name, Wall 145, among whatever else it
            // carries, hence Contains rather than Equal.
            Assert.Contains("Wall 145", stored.AsString());
        }

        /// <summary>
        /// Runs a test with ApplicationData redirected to a new temporary folder and the stored
        /// old-settings path cleared. The finally block restores both and deletes the folder even
        /// when the test fails.
        /// </summary>
        private static void InFreshProfile(Action test)
        {
            string root = Path.Combine(Path.GetTempPath(), "Part001Tests-" + Guid.NewGuid().ToString("N"));
            string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            ConfigAppDomain.SetValue(FramingConfigurationPathConfigUtils.GetPathSettingsOld().Key, null);
            try
            {
                test();
            }
            finally
            {
                ConfigAppDomain.SetValue(FramingConfigurationPathConfigUtils.GetPathSettingsOld().Key, null);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        /// <summary>
        /// Serializes a frame with no host and only a configuration name. This gives the text the
        /// configuration files and the host parameters below hold.
        /// </summary>
        private static string ConfigurationXml(string name) =>
            TotalWallFrameToDefaultFrameInfoUtils.ConvertToXml(new TotalFrame(null) { Configuration = new FrameConfigurationInfo { Name = name } });

        [Fact]
        public void FramingWindow_ListsTheSavedConfigurationsWithTheCurrentOneFirst()
        {
            InFreshProfile(() =>
            {
                string folder = ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations();
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "b.xml"), ConfigurationXml("Walls"));
                File.WriteAllText(Path.Combine(folder, "a.xml"), ConfigurationXml("Floors"));
                // A file that is not a configuration is left out of the list, and the read still
                // succeeds.
                File.WriteAllText(Path.Combine(folder, "c.xml"), "not a configuration");

                // Floors comes before Walls. Its file, a.xml, and its name both sort first, so
                // this check cannot tell which of the two orders the list follows.
                Assert.Equal(new[] { "Floors", "Walls" }, FramingWindowModel.ReadConfigurations(null).Select(c => c.Name));
                var current = new FrameConfigurationInfo { Name = "Walls" };
                var listed = FramingWindowModel.ReadConfigurations(current);
                // The given current configuration object itself heads the list. The saved Walls
                // with the same name is not listed again, which leaves two entries.
                Assert.Same(current, listed[0]);
                Assert.Equal(new[] { "Walls", "Floors" }, listed.Select(c => c.Name));
            });
        }

        [Fact]
        public void FramingWindow_TheChosenConfigurationReachesTheHostsOfTheFramesItModifies()
        {
            var doc = new Document();
            // Each host stores its configuration as XML text in the string parameter that
            // UpdateTotalFrameModel reads.
            foreach (var name in new[] { "A", "B" })
                new Parameter(new HostObject(doc), TotalFrame.ConfigurationParameterName, StorageType.String).Set(ConfigurationXml(name));
            var model = new FramingWindowModel();
            model.UpdateTotalFrameModel(doc);
            // The first frame read, the host with A, is the only one chosen for modifying.
            model.FramesToModify = model.TotalFrames.Take(1).ToList();

            // Gives configuration C to the chosen frame; B's frame keeps its own.
            model.GiveToFrames(new FrameConfigurationInfo { Name = "C" });
            // Update runs over both frames, and B comes back unchanged.
            Framing.GetType("CallaRix.Revit.FramingExtensions4D.Commands.SelectedFrames").GetMethod("Update")
                .Invoke(null, new object[] { model.TotalFrames });

            // Reads the frames again from the document, so the check sees what was written to the
            // hosts.
            model.UpdateTotalFrameModel(doc);
            Assert.Equal(new[] { "C", "B" }, model.TotalFrames.Select(frame => frame.Configuration.Name));
        }

        [Fact]
        public void DimensioningWindow_LoadReadsTheNamesOfTheSavedConfigurations()
        {
            InFreshProfile(() =>
            {
                string folder = ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder();
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "Walls.xml"), "<Walls />");
                // Each file's name matches its root element, so the check holds whether a name is
                // read from the file name or from the content.
                File.WriteAllText(Path.Combine(folder, "Floors.xml"), "<Floors />");

                var viewModel = new DimensionConfigurationMainViewModel();
                viewModel.Load();
                // Floors is listed first although its file was written second.
                Assert.Equal(new[] { "Floors", "Walls" }, viewModel.ConfigurationNames);
            });
        }
    }
}
