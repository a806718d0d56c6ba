/*
 * Drives the label dialogs and the update check through a Panel as a user would. Each test opens a
 * dialog by a menu item, a click or a start, and answers it inside Panel.Dialog. It then checks
 * the labels and tooltips, and a restart shows what the saved settings bring back.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MIDIPatchbay.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// port is the box index: Labels adds its OK and Cancel buttons before the 16 boxes, so 0-7
        /// are In 1-8 and 8-15 are Out 1-8.
        /// </summary>
        static void EditLabels(Panel p, int port, string text, bool ok)
        {
            Panel.Dialog("Ports Labels", () => p.Menu("portsLabelsToolStripMenuItem"), f =>
            {
                Panel.Find<TextBox>(f)[port].Text = text;
                ((Button)(ok ? f.AcceptButton : f.CancelButton)).PerformClick();
            });
        }

        [Fact]
        public void PortsLabelsRenamesThePortsAndKeepsThemInSettings()
        {
            using (Panel p = new Panel().Start())
            {
                EditLabels(p, 0, "Keys", true);
                EditLabels(p, 15, "Synth", true);
                // Cancelled, so port 0 must stay "Keys", and the tooltip of its LED must follow
                // the label.
                EditLabels(p, 0, "Drums", false);
                Assert.Equal("Keys", p.Get<Label>("label1in").Text);
                Assert.Equal("Keys", p.Get<ToolTip>("toolTip").GetToolTip(p.Get<PictureBox>("pictureBox1in")));

                // Restart reopens Form1 in the same folder, so the labels come back from the file
                // written on OK; port 15 shows as label8out.
                p.Restart();
                Assert.Equal("Keys", p.Get<Label>("label1in").Text);
                Assert.Equal("Synth", p.Get<Label>("label8out").Text);
            }
        }

        static void SetLabel(Panel p, string label, string text, bool ok)
        {
            Panel.Dialog("Port label", () => p.Click(label), f =>
            {
                Panel.Find<TextBox>(f)[0].Text = text;
                ((Button)(ok ? f.AcceptButton : f.CancelButton)).PerformClick();
            });
        }

        [Fact]
        public void AClickOnAPortLabelRenamesThatPort()
        {
            using (Panel p = new Panel().Start())
            {
                SetLabel(p, "label2in", "Pads", true);
                // Cancel must leave "Pads", and the Ports Labels dialog opened next must show it
                // in box 1.
                SetLabel(p, "label2in", "Bass", false);
                Assert.Equal("Pads", p.Get<Label>("label2in").Text);
                Assert.Equal("Pads", p.Get<ToolTip>("toolTip").GetToolTip(p.Get<PictureBox>("pictureBox2in")));

                string shown = Panel.Dialog("Ports Labels", () => p.Menu("portsLabelsToolStripMenuItem"), f =>
                {
                    string text = Panel.Find<TextBox>(f)[1].Text;
                    ((Button)f.CancelButton).PerformClick();
                    return text;
                });
                Assert.Equal("Pads", shown);

                p.Restart();
                Assert.Equal("Pads", p.Get<Label>("label2in").Text);
            }
        }

        [Fact]
        public void CheckUpdateTellsOfANewerVersionOfBeingUpToDateOrOfNoServer()
        {
            // The update host name must resolve to the loopback address so the panel's requests
            // reach this listener.
            Assert.Contains(IPAddress.Loopback, Dns.GetHostAddresses("www.lanvero.example"));
            string version = "2.0";
            HttpListener server = new HttpListener();
            server.Prefixes.Add("https://www.lanvero.example:443/");
            server.Start();
            new Thread(() =>
            {
                // The loop ends when server.Close makes GetContext throw HttpListenerException.
                try
                {
                    while (true)
                    {
                        HttpListenerContext request = server.GetContext();
                        // Each "1.5" in the served file is replaced by version, which the lambda
                        // captures, so a later change to version reaches later answers.
                        byte[] xml = Encoding.UTF8.GetBytes(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SoftwareVersions.xml")).Replace("1.5", version));
                        request.Response.OutputStream.Write(xml, 0, xml.Length);
                        request.Response.Close();
                    }
                }
                catch (HttpListenerException)
                {
                }
            }) { IsBackground = true }.Start();

            using (Panel p = new Panel())
            {
                string offer = Panel.Dialog("Lanvero MIDI Patchbay", () => p.Start(), f =>
                {
                    // Find<Label> also returns LinkLabels, but the info label is added first, so
                    // index 0 is its text.
                    string text = Panel.Find<Label>(f)[0].Text;
                    ((Button)f.CancelButton).PerformClick();
                    return text;
                });
                Assert.Equal("Version 2.0 is available.", offer);

                // With 1.4 served, the check must bring up a dialog captioned Update.
                version = "1.4";
                Panel.Dialog("Update", () => p.Menu("checkUpdateToolStripMenuItem"), f => f.Close());

                server.Close();
                // With the listener closed, the check must still show a dialog, one with an empty
                // caption.
                Panel.Dialog("", () => p.Menu("checkUpdateToolStripMenuItem"), f => f.Close());
            }
        }
    }
}
