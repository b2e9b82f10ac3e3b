using System.Collections.Generic;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CallaRix.ElementUtils;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;
using CallaRix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using CallaRix.Revit.FramingExtensions4D.Classes.Selection;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;
using CallaRix.Revit.FramingExtensions4D.Forms;
using Xunit;

// The apply managers hold a WPF window, so Mono cannot load them; these tests run the steps below the window
// in the order ApplyConfigurationManager.OnApply and ModifyFrameApplyManager.RunUpdate run them.

namespace AddIn.Tests
{
    public class Part001AppliersTests
    {
        [Fact]
        public void TopCoverEvent_ReachesOnlyItsOwnSubscriber()
        {
            var topCover = new TopCoverBlockItemsAddedOrRemovedEvent();
            var bottomPad = new BottomPadBlockItemsAddedOrRemovedEvent();
            CustomConnectionBase topReceived = null;
            CustomConnectionBase bottomReceived = null;
            topCover.Subscribe(connection => topReceived = connection);
            bottomPad.Subscribe(connection => bottomReceived = connection);
            var changed = new CustomConnectionBase();

            topCover.Publish(changed);

            Assert.Same(changed, topReceived);
            Assert.Null(bottomReceived);
        }
    
        private static Wall AddWall(Document doc, ElementType wallType)
        {
            var wall = new Wall(doc);
            wall.ChangeTypeId(wallType.Id);
            new Parameter(wall, TotalFrame.ConfigurationParameterName, StorageType.String);
            return wall;
        }

        [Fact]
        public void ApplyConfiguration_FramesTheHostPickedFromTheDocument()
        {
            var doc = new Document();
            var wallType = new ElementType(doc) { Name = "Exterior 200" };
            new Element(doc);
            var wall = AddWall(doc, wallType);
            var uiDoc = new UIDocument(doc);
            var hostTypes = new FrameHostTypesConfig();
            hostTypes.Items.Add(new FrameHostTypeColorInfo { HostTypeName = "Exterior 200" });

            GlobalTransaction.StartTransaction();
            SelectionUtils.ClearSelection(uiDoc);
            var framingHost = FramedHostObjectSelectionManager.GetSelectedFrameHostToFrameOrPrompt(uiDoc).FirstOrDefault();
            var colorInfo = hostTypes.FindInConfig(framingHost.ParentHost.GetHostObjectType());
            new FilteredFramingService(uiDoc, new FrameConfigurationInfo { Name = "Studs 600" },
                    ConfigurationPickMode.ByFrameLayerType, null, ApplyFramingConfigurationSource.Frame)
                .FrameLayers(out var outFrames, framingHost, colorInfo);
            GlobalTransaction.CommitTransactionWallPlus();

            var model = new FramingWindowModel();
            model.UpdateTotalFrameModel(doc);
            Assert.Same(hostTypes.Items[0], colorInfo);
            Assert.Same(wall, Assert.Single(outFrames).FramingHost.ParentHost);
            var stored = Assert.Single(model.TotalFrames);
            Assert.Same(wall, stored.FramingHost.ParentHost);
            Assert.Equal("Studs 600", stored.Configuration.Name);
            Assert.False(GlobalTransaction.IsStarted);
        }

        [Fact]
        public void ModifyFrames_WriteTheFirstFramesSettingsToEveryFrame()
        {
            var doc = new Document();
            var wallType = new ElementType(doc) { Name = "Exterior 200" };
            var frames = new[] { "Studs 400", "Studs 600", "Studs 300" }
                .Select(name => new TotalFrame(new FramingHost(AddWall(doc, wallType))) { Configuration = new FrameConfigurationInfo { Name = name } })
                .ToList();

            var defFrameConfig = TotalWallFrameToDefaultFrameInfoUtils.ConvertToXml(frames[0]);
            FramingUpdater.StartProgress(true, "", true);
            var statuses = new List<string>();
            var frameRemain = 1;
            foreach (var frame in frames)
            {
                CallaRix.ProgressBar.Progress.SetStatus($"{frameRemain++}/{frames.Count}");
                statuses.Add(CallaRix.ProgressBar.Progress.Status);
                FrameDefaultUtilities.SetDefaultSettingsToFrame(doc, frame, frame.FramingHost.ParentHost, defFrameConfig, false);
                new FramingUpdater(frame.FramingHost, frame) { IsApplyManagerUpdater = true }.UpdateFrame(frame, false);
                doc.RegenerateDocument();
            }
            if (CallaRix.ProgressBar.Progress.IsShown)
                CallaRix.ProgressBar.Progress.Hide(true);

            var model = new FramingWindowModel();
            model.UpdateTotalFrameModel(doc);
            Assert.Equal(3, model.TotalFrames.Count);
            Assert.All(model.TotalFrames, stored => Assert.Equal("Studs 400", stored.Configuration.Name));
            Assert.Equal(new[] { "1/3", "2/3", "3/3" }, statuses);
            Assert.False(CallaRix.ProgressBar.Progress.IsShown);
        }
    }
}
