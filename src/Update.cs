/*
 * Dialog that reports an available server version and shows the installer address as a link; the
 * caller picks the caption.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace MIDIPatchbay
{
    // Tells of a newer version on the server and where to get it
    public partial class Update : Form
    {
        private string installerUrl;

        public Update(string serverVersion, string installerUrl, string title)
        {
            InitializeComponent();
            this.installerUrl = installerUrl;
            Text = title;
            infoLabel.Text = "Version " + serverVersion + " is available.";
            downloadLink.Text = installerUrl;
        }

        private void downloadLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address is handed to Process.Start before the dialog closes itself.
            Process.Start(installerUrl);
            Close();
        }
    }
}
