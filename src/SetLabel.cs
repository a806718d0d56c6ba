/*
 * Dialog that edits one Label's text; the box starts with the current text, and only OK's click
 * copies it back, so Cancel keeps the old text.
 */
using System;
using System.Windows.Forms;

namespace MIDIPatchbay
{
    // Renames one port label of the panel
    public partial class SetLabel : Form
    {
        private Label label;

        public SetLabel(Label lb)
        {
            InitializeComponent();
            label = lb;
            textBox.Text = lb.Text;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            label.Text = textBox.Text;
        }
    }
}
