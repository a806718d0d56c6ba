/*
 * Drives the patchbay window through a Panel helper in xUnit facts. Each fact starts the form,
 * acts on named controls by clicking, picking menu items, resizing or answering dialogs, and then
 * reads named fields and lit states back. Presets.dat and Settings.dat sit in the working
 * directory: save and close write them, and Start or Restart reads them. A fact's result can
 * therefore depend on what those files hold when it begins. Each panel is held in a using block,
 * so it is disposed when its fact ends.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MIDIPatchbay.Tests
{
    public class PanelTests
    {
        [Fact]
        public void StartShowsThePanelWith64PresetsPortLabelsPowerOnAndIndi()
        {
            // Start returns a Panel, so it chains onto the constructor and the using block
            // disposes the chained result.
            using (Panel p = new Panel().Start())
            {
                ComboBox presets = p.Get<ComboBox>("presetsList");
                Assert.Equal(64, presets.Items.Count);
                Assert.Equal("Patch 1 (11)", presets.Items[0]);
                Assert.Equal("Patch 64 (88)", presets.Items[63]);
                Assert.Equal(0, presets.SelectedIndex);
                // Sixteen labels are expected, reading 1 to 8 twice, joined with spaces so one
                // comparison checks them all.
                Assert.Equal("1 2 3 4 5 6 7 8 1 2 3 4 5 6 7 8", string.Join(" ", p.Get<List<Label>>("labelsList").Select(l => l.Text)));
                Assert.True(p.Lit("PowerButton"));
                Assert.True(p.Lit("IndiButton"));
                Assert.Equal("Lanvero MIDI Patchbay", p.Form.Text);
            }
        }

        [Fact]
        public void ChoosingAPresetLoadsItsRoutingAndFilters()
        {
            using (Panel p = new Panel().Start())
            {
                ComboBox presets = p.Get<ComboBox>("presetsList");
                presets.SelectedIndex = 2;
                // Preset 2 is edited twice: merge mode lights output 2, and the utility sequence
                // turns off the filter entry at [0,1,2].
                p.Click("MergeButton").Click("pictureBox2out");
                p.Click("UtilityButton").Click("pictureBox1in").Click("pictureBox2out").Click("pictureBox3in").Click("UtilityButton").Click("UtilityButton");
                // The save comes before the switch to preset 0, so preset 2's edits are stored
                // before another preset is loaded over them.
                p.Menu("savePatchToolStripButton");

                presets.SelectedIndex = 0;
                // Preset 0 is the control: its output 2 stays unlit and its filter entry is still
                // set.
                p.Click("MergeButton");
                Assert.False(p.Lit("pictureBox2out"));
                Assert.True(p.Get<bool[,,]>("FilterMatrix")[0, 1, 2]);

                presets.SelectedIndex = 2;
                // Going back to preset 2 must bring back both stored edits.
                p.Click("MergeButton");
                Assert.True(p.Lit("pictureBox2out"));
                Assert.False(p.Get<bool[,,]>("FilterMatrix")[0, 1, 2]);
            }
        }

        /// <summary>
        /// Opens the rename dialog from the menu, types the name into the dialog's first text box
        /// and accepts it. Dialog takes a title string, the action that opens the dialog and a
        /// handler that runs on the shown form.
        /// </summary>
        static void Rename(Panel p, string name)
        {
            Panel.Dialog("Rename current patch", () => p.Menu("renamePatchToolStripButton"), f =>
            {
                Panel.Find<TextBox>(f)[0].Text = name;
                Panel.Accept(f);
            });
        }

        [Fact]
        public void RenamingThePresetTakesTheNameAndAnEmptyNameChangesNothing()
        {
            using (Panel p = new Panel().Start())
            {
                ComboBox presets = p.Get<ComboBox>("presetsList");
                Rename(p, "Strings");
                Assert.Equal("Strings", presets.Items[0]);
                Assert.Equal(0, presets.SelectedIndex);

                // The empty name leaves "Strings" in place and keeps the count at 64, so no entry
                // is cleared or added.
                Rename(p, "");
                Assert.Equal("Strings", presets.Items[0]);
                Assert.Equal(64, presets.Items.Count);
            }
        }

        [Fact]
        public void SaveWritesAllPresetsAndARestartRestoresThem()
        {
            using (Panel p = new Panel().Start())
            {
                Rename(p, "Piano");
                p.Click("MergeButton").Click("pictureBox2out");
                p.Menu("savePatchToolStripButton");
                Assert.True(File.Exists("Presets.dat"));

                // Restart reloads from the written file, so preset 0's name and merge routing must
                // both come back.
                p.Restart();
                Assert.Equal("Piano", p.Get<ComboBox>("presetsList").Items[0]);
                p.Click("MergeButton");
                Assert.True(p.Lit("pictureBox2out"));
            }
        }

        [Fact]
        public void APresetsFileOfAnOlderVersionLoadsItsRoutingUnderTheDefaultNames()
        {
            // The panel is built without Start, so the file is in place before anything loads it.
            using (Panel p = new Panel())
            {
                using (BinaryWriter old = new BinaryWriter(File.Create("Presets.dat")))
                {
                    // This older layout holds a version string, 4096 routing flags (64×8×8) with
                    // only index 1 true, and 98304 filter flags (64×8×8×24), all true. It holds no
                    // names.
                    old.Write("v1.1");
                    for (int i = 0; i < 64 * 8 * 8; i++) old.Write(i == 1);
                    for (int i = 0; i < 64 * 8 * 8 * 24; i++) old.Write(true);
                }
                p.Start().Click("MergeButton");
                // Flag index 1 is preset 0, row 0, column 1, and it must light pictureBox2out in
                // merge mode.
                Assert.True(p.Lit("pictureBox2out"));
                // The file holds no names, so item 63 keeps its default text.
                Assert.Equal("Patch 64 (88)", p.Get<ComboBox>("presetsList").Items[63]);
            }
        }

        [Fact]
        public void WhereThePresetsOrSettingsCannotBeWrittenTheUserIsTold()
        {
            using (Panel p = new Panel())
            {
                // Directories named like the data files make writing them fail.
                Directory.CreateDirectory("Presets.dat");
                Directory.CreateDirectory("Settings.dat");
                p.Start();
                // Saving must raise a dialog, which is closed. Closing the panel must raise
                // another one for the settings.
                Panel.Dialog("", () => p.Menu("savePatchToolStripButton"), f => f.Close());
                Panel.Dialog("", () => p.Close(), f => f.Close());
            }
        }

        [Fact]
        public void PatchModeShowsTheCurrentPatchAndLoadsOrSavesThePickedOne()
        {
            using (Panel p = new Panel().Start())
            {
                ComboBox presets = p.Get<ComboBox>("presetsList");
                // Default names map an index to two digits, index 0 to (11) and 63 to (88). Index
                // 10 is 1×8+2, so it reads as input 2 and output 3.
                presets.SelectedIndex = 10;
                p.Click("MergeButton").Click("pictureBox1out");

                p.Click("PatchButton");
                // A button counts as lit when its Tag is true. Patch mode shows preset 10 as in2
                // and out3, plus PatchButton itself.
                Assert.Equal(new[] { "pictureBox2in", "pictureBox3out", "PatchButton" }, p.Get<List<PictureBox>>("PictureBoxList").Where(b => (bool)b.Tag).Select(b => b.Name));
                p.Click("PatchSaveButton");
                // The merge click on pictureBox1out set entry [0,0], which the save stores into
                // Memory for preset 10.
                Assert.True(p.Get<bool[,,]>("Memory")[10, 0, 0]);

                p.Click("pictureBox4in").Click("pictureBox5out").Click("PatchLoadButton");
                // Picking in4 and out5 gives (4-1)×8+(5-1) = 28, the preset that is loaded.
                Assert.Equal(28, presets.SelectedIndex);
                // Preset 28 was never edited, so its entry [0,0] is off.
                Assert.False(p.Get<bool[,]>("PatchMatrix")[0, 0]);
            }
        }

        [Fact]
        public void ResizingScalesThePanelAndKeepsItsAspectRatioWhileLocked()
        {
            using (Panel p = new Panel().Start())
            {
                PictureBox back = p.Get<PictureBox>("BackPicture");
                p.Form.Width = 1300;
                // The pump lets the resize handlers run before the ratios are read.
                Panel.Pump(50);
                Assert.InRange((double)back.Height / back.Width, 0.085, 0.095);
                Assert.InRange((double)p.Get<PictureBox>("PowerButton").Width / back.Width, 0.033, 0.038);

                p.Menu("lockAspectRatioToolStripMenuItem");
                // With the aspect lock on, the height set here must be kept as given.
                p.Form.Height = 400;
                Panel.Pump(50);
                Assert.Equal(400, p.Form.Height);
            }
        }

        [Fact]
        public void ClosingWritesSettingsAndARestartRestoresTheWindowSize()
        {
            using (Panel p = new Panel().Start())
            {
                p.Form.Width = 1300;
                Panel.Pump(50);
                int height = p.Form.Height;
                // Restart closes the form, which writes Settings.dat, then starts again and reads
                // the size back.
                p.Restart();
                Assert.True(File.Exists("Settings.dat"));
                Assert.Equal(1300, p.Form.Width);
                Assert.Equal(height, p.Form.Height);
            }
        }

        [Fact]
        public void FourSecondsAfterTheLastClickThePanelReturnsToIndi()
        {
            using (Panel p = new Panel().Start())
            {
                p.Click("MergeButton");
                // At 3 s Merge is still lit. By 5.5 s the four-second idle time has passed and the
                // panel is back in Indi.
                Panel.Pump(3000);
                Assert.True(p.Lit("MergeButton"));
                Panel.Pump(2500);
                Assert.True(p.Lit("IndiButton"));
                Assert.False(p.Lit("MergeButton"));
            }
        }

        [Fact]
        public void AboutAndAClickOnTheLogoShowTheTitleAndVersion()
        {
            using (Panel p = new Panel().Start())
            {
                string about = Panel.Dialog("About", () => p.Menu("aboutToolStripMenuItem"), f =>
                {
                    string text = Panel.Find<Label>(f)[0].Text;
                    Panel.Accept(f);
                    return text;
                });
                Assert.Equal("Lanvero MIDI Patchbay\nVersion 1.4", about);

                // The midpoint of the x1..x2, y1..y2 area on the back picture is a point on the
                // logo.
                int x = (int)((p.Get<double>("x1") + p.Get<double>("x2")) / 2);
                int y = (int)((p.Get<double>("y1") + p.Get<double>("y2")) / 2);
                // Clicking that point opens the same About dialog, which is accepted at once.
                Panel.Dialog("About", () => p.MouseClick("BackPicture", x, y), Panel.Accept);
            }
        }

        [Fact]
        public void SetSkinPutsTheJpgFilesOfCTempOnThePanelAndWithoutThatFolderPowersOnAsBefore()
        {
            using (Panel p = new Panel())
            {
                // Without C:\temp the skin command leaves the power button lit.
                p.Start().Menu("setSkinToolStripMenuItem");
                Assert.True((bool)p.Get<PictureBox>("PowerButton").Tag);

                Directory.CreateDirectory("C:\\temp");
                Color[] colors = { Color.Blue, Color.Yellow, Color.Magenta, Color.Cyan, Color.White };
                string[] names = { "ButtonOff", "ButtonOn", "PowerOff", "PowerOn", "Background" };
                // Each of the five skin files is a 16×16 JPEG filled with one colour, so the
                // colour alone shows which file went where.
                for (int i = 0; i < 5; i++)
                {
                    Bitmap skin = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(skin)) g.Clear(colors[i]);
                    skin.Save(Path.Combine("C:\\temp", names[i] + ".jpg"), ImageFormat.Jpeg);
                }
                p.Menu("setSkinToolStripMenuItem");

                AssertColor(Color.Blue, p.Get<PictureBox>("pictureBox1in").Image);
                AssertColor(Color.Yellow, p.Get<PictureBox>("IndiButton").Image);
                AssertColor(Color.Cyan, p.Get<PictureBox>("PowerButton").Image);
                AssertColor(Color.White, p.Get<PictureBox>("BackPicture").BackgroundImage);
                // Clicking power turns it off, so the PowerOff image, magenta, replaces PowerOn.
                p.Click("PowerButton");
                AssertColor(Color.Magenta, p.Get<PictureBox>("PowerButton").Image);
            }
        }

        static void AssertColor(Color expected, Image image)
        {
            // JPEG shifts colours, so the centre pixel is compared by summed RGB distance under
            // 30, not by equality. For example, (250,252,253) against White gives 5+3+2 = 10 and
            // passes.
            Color c = ((Bitmap)image).GetPixel(8, 8);
            Assert.True(System.Math.Abs(c.R - expected.R) + System.Math.Abs(c.G - expected.G) + System.Math.Abs(c.B - expected.B) < 30, c + " is not " + expected);
        }
    }
}
