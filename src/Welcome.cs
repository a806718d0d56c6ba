using System.Windows.Forms;

namespace MIDIPatchbay
{
    // About box
    public partial class Welcome : Form
    {
        public Welcome(Form1 form)
        {
            InitializeComponent();
            Icon = form.Icon;
            // Build and revision numbers are dropped; only Major.Minor shows.
            infoLabel.Text = Infos.CompanyPlusTitle() + "\nVersion " + Infos.AssemblyVersion().Major.ToString() + "." + Infos.AssemblyVersion().Minor.ToString();
        }
    }
}
