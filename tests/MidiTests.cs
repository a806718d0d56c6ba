/*
 * Checks MIDI routing end to end through device files. Panel.Ports creates input and output
 * devices, Send appends hex messages to an input file, and Received reads the lines that reached
 * an output file. Every test starts from Mapped, sets routes by clicking the panel's buttons and
 * LEDs, and compares what each output got.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MIDIPatchbay.Tests
{
    public class MidiTests
    {
        // In 1 mapped to the input device Keys, outs 1-3 to the output devices A, B and C
        static Panel Mapped()
        {
            Panel p = new Panel().Ports("in", "Keys").Ports("out", "A", "B", "C").Start();
            Panel.Dialog("Map MIDI Ins/Outs", () => p.Menu("mapMIDIInsOutsToolStripMenuItem"), f =>
            {
                ComboBox[] ports = Panel.Find<ComboBox>(f);
                // Item 0 is None, so index 1 is the first input device, Keys. Combos 8-10 are Out
                // 1-3 and get items 1-3, which are A, B and C.
                ports[0].SelectedIndex = 1;
                for (int i = 1; i <= 3; i++) ports[7 + i].SelectedIndex = i;
                Panel.Accept(f);
            });
            return p;
        }

        [Fact]
        public void MidiOnAnInGoesOutOnEveryRoutedOutAndNoOther()
        {
            using (Panel p = Mapped())
            {
                // After Merge and clicks on the Out 1 and Out 2 LEDs, both messages must reach A
                // and B in order, and nothing may reach C.
                p.Click("MergeButton").Click("pictureBox1out").Click("pictureBox2out");
                p.Send("Keys", "90 3C 64", "C0 05");
                Assert.Equal(new[] { "90 3C 64", "C0 05" }, p.Received("A"));
                Assert.Equal(new[] { "90 3C 64", "C0 05" }, p.Received("B"));
                Assert.Empty(p.Received("C"));
            }
        }

        [Fact]
        public void InIndiModeTheInAndRoutedOutLedsBlinkOnMidi()
        {
            using (Panel p = Mapped())
            {
                p.Click("MergeButton").Click("pictureBox2out").Click("IndiButton");
                // imgList[1] is the lit image; an LED counts as blinked when it is repainted while
                // showing it.
                Image on = p.Get<List<Image>>("imgList")[1];
                HashSet<string> blinked = new HashSet<string>();
                foreach (string led in new[] { "pictureBox1in", "pictureBox2out", "pictureBox3out" })
                {
                    PictureBox box = p.Get<PictureBox>(led);
                    box.Invalidated += (s, e) => { if (box.Image == on) blinked.Add(led); };
                }
                p.Send("Keys", "90 3C 64");
                // Out 3 was never routed, so only In 1 and Out 2 may blink.
                Assert.Equal(new[] { "pictureBox1in", "pictureBox2out" }, blinked);
            }
        }

        [Fact]
        public void AChannelFilterHoldsBackItsChannel()
        {
            using (Panel p = Mapped())
            {
                p.Click("MergeButton").Click("pictureBox1out");
                p.Click("UtilityButton").Click("pictureBox1in").Click("pictureBox1out").Click("pictureBox2in").Click("UtilityButton").Click("UtilityButton");
                // Status 0x90 is a note on channel 1 and 0x91 one on channel 2; after the utility
                // clicks, only the channel 1 note may reach A.
                p.Send("Keys", "90 3C 64", "91 3C 64");
                Assert.Equal(new[] { "90 3C 64" }, p.Received("A"));
            }
        }

        [Fact]
        public void ATypeFilterHoldsBackItsTypeButSustainAlwaysPasses()
        {
            using (Panel p = Mapped())
            {
                p.Click("MergeButton").Click("pictureBox1out");
                p.Click("UtilityButton").Click("pictureBox1in").Click("pictureBox1out").Click("UtilityButton").Click("pictureBox4in").Click("UtilityButton");
                // B0 07 and B0 40 are controllers 7 and 64 on channel 1. Controller 64 is sustain,
                // so it must pass, while controller 7 is held back.
                p.Send("Keys", "B0 07 64", "B0 40 7F", "90 3C 64");
                Assert.Equal(new[] { "B0 40 7F", "90 3C 64" }, p.Received("A"));
            }
        }

        [Fact]
        public void PowerOffClearsTheRoutingAndBlocksAndPowerOnReturnsToIndi()
        {
            using (Panel p = Mapped())
            {
                p.Click("MergeButton").Click("pictureBox1out");
                p.Click("PowerButton").Click("MergeButton");
                Assert.False(p.Lit("PowerButton"));
                Assert.False(p.Lit("MergeButton"));
                // Sent while powered off; neither this message nor the one after power on may
                // reach A, because the route is gone.
                p.Send("Keys", "90 3C 64");

                p.Click("PowerButton");
                Assert.True(p.Lit("IndiButton"));
                p.Send("Keys", "90 3C 64");
                Assert.Empty(p.Received("A"));
            }
        }

        [Fact]
        public void TheMappingAndTheSavedRoutingComeBackAtTheNextStart()
        {
            using (Panel p = Mapped())
            {
                p.Click("MergeButton").Click("pictureBox3out");
                // The patch is saved before the restart, and the Out 3 route and the In 1 device
                // must both come back.
                p.Menu("savePatchToolStripButton");
                p.Restart();
                p.Send("Keys", "90 3C 64");
                Assert.Equal(new[] { "90 3C 64" }, p.Received("C"));

                string in1 = Panel.Dialog("Map MIDI Ins/Outs", () => p.Menu("mapMIDIInsOutsToolStripMenuItem"), f =>
                {
                    string device = Panel.Find<ComboBox>(f)[0].Text;
                    ((Button)f.CancelButton).PerformClick();
                    return device;
                });
                Assert.Equal("Keys", in1);
            }
        }

        [Fact]
        public void AfterTheMappingDialogAMessageStillGoesOutOnce()
        {
            using (Panel p = Mapped())
            {
                p.Click("MergeButton").Click("pictureBox1out");
                // Accepting unchanged choices reopens no port, so A must get exactly one copy.
                Panel.Dialog("Map MIDI Ins/Outs", () => p.Menu("mapMIDIInsOutsToolStripMenuItem"), Panel.Accept);
                p.Send("Keys", "90 3C 64");
                Assert.Equal(new[] { "90 3C 64" }, p.Received("A"));
            }
        }

        [Fact]
        public void QuitWritesTheSettingsAndClosesTheDevices()
        {
            using (Panel p = Mapped())
            {
                p.Click("MergeButton").Click("pictureBox1out");
                // Deleted first, so the assertion proves that quit writes the file anew in the
                // panel's folder.
                File.Delete("Settings.dat");
                p.Menu("quitToolStripMenuItem");
                Assert.True(File.Exists("Settings.dat"));
                // A stopped midiTimer and no delivery after quit show that the devices are no
                // longer serviced.
                Assert.False(p.Get<System.Timers.Timer>("midiTimer").Enabled);
                p.Send("Keys", "90 3C 64");
                Assert.Empty(p.Received("A"));
            }
        }
    }
}
