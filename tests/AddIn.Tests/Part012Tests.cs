/*
 * Tests the SmartBrowser localization helper: strings are found only in the table registered for
 * the SmartBrowserMui assembly, and SetControlsText walks a nested control tree, replacing the
 * text of each control whose name has an entry.
 */
using System.Windows.Forms;
using Ac.Mui;
using CallaRix.SmartBrowser.Mui;
using Xunit;

namespace AddIn.Tests
{
    public class Part012Tests
    {
        /// <summary>
        /// Tables are kept per assembly, so every string these tests expect to find must be
        /// registered against this assembly.
        /// </summary>
        private static readonly System.Reflection.Assembly MuiAssembly = typeof(SmartBrowserMui).Assembly;

        [Fact]
        public void GetString_LooksUpOwnAssemblyTable_Only()
        {
            Localization.SetString(MuiAssembly, Localization.Language, "part012Title", "Smart browser");
            // Registered under the test assembly instead, so lookup through SmartBrowserMui must
            // miss it and return the fallback.
            Localization.SetString(typeof(Part012Tests).Assembly, Localization.Language, "part012Foreign", "Foreign");

            Assert.Equal("Smart browser", SmartBrowserMui.GetString("part012Title", "x"));
            Assert.Equal("fallback", SmartBrowserMui.GetString("part012Foreign", "fallback"));
        }

        [Fact]
        public void SetControlsText_SetsTextByNameThroughTheControlTree()
        {
            Localization.SetString(MuiAssembly, Localization.Language, "part012Panel", "Panel text");
            Localization.SetString(MuiAssembly, Localization.Language, "part012Button", "OK");
            Localization.SetString(MuiAssembly, Localization.Language, "part012Label", "Name:");
            var panel = new Panel { Name = "part012Panel" };
            // The group box's name has no registered entry, so its text is expected to stay as
            // set.
            var group = new GroupBox { Name = "part012Group", Text = "kept" };
            var button = new Button { Name = "part012Button", Text = "button1" };
            var label = new Label { Name = "part012Label", Text = "label1" };
            // The label sits one level down inside the group, so a changed label text shows the
            // walk recurses into child controls.
            group.Controls.Add(label);
            panel.Controls.Add(group);
            panel.Controls.Add(button);

            SmartBrowserMui.SetControlsText(panel);

            Assert.Equal("Panel text", panel.Text);
            Assert.Equal("kept", group.Text);
            Assert.Equal("OK", button.Text);
            Assert.Equal("Name:", label.Text);
        }
    }
}
