/*
 * Dialog that edits the texts of the 16 port labels it is given, one text box per label. OK copies
 * the boxes into the labels and saves through Form1.WriteSettings, while any other close reloads
 * the boxes from the labels.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MIDIPatchbay
{
    // Names of all 16 ports (In 1-8, Out 1-8), kept in Settings.dat
    public partial class Labels : Form
    {
        private List<Label> labelsList;
        private List<TextBox> textBoxes;
        private Form1 form;

        /// <summary>
        /// labelsList needs at least 16 labels, In 1-8 first and Out 1-8 after; box i edits
        /// labelsList[i].
        /// </summary>
        public Labels(List<Label> labelsList, Form1 form)
        {
            InitializeComponent();
            this.labelsList = labelsList;
            this.form = form;

            textBoxes = new List<TextBox>();
            for (int i = 0; i < 16; i++)
            {
                Label lb = new Label();
                lb.AutoSize = true;
                // Column is i / 8 and row is i % 8: for i = 10 the box sits at x 260, y 68, and
                // its caption is "Out 3".
                lb.Location = new Point(12 + (i / 8) * 200, 15 + (i % 8) * 28);
                lb.Text = (i < 8 ? "In " : "Out ") + (i % 8 + 1).ToString();
                Controls.Add(lb);

                TextBox tb = new TextBox();
                tb.Location = new Point(60 + (i / 8) * 200, 12 + (i % 8) * 28);
                tb.Size = new Size(130, 20);
                tb.Text = labelsList[i].Text;
                Controls.Add(tb);
                textBoxes.Add(tb);
            }
        }

        public void UpdateLabel(int index)
        {
            // Copies the label's current text into its box, dropping anything typed there.
            textBoxes[index].Text = labelsList[index].Text;
        }

        private void Labels_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                // Any result other than OK, including a close from the title bar, discards the
                // edits by reloading each box from its label.
                if (DialogResult == DialogResult.OK)
                {
                    labelsList[i].Text = textBoxes[i].Text;
                }
                else
                {
                    UpdateLabel(i);
                }
            }

            if (DialogResult == DialogResult.OK)
            {
                form.WriteSettings();
            }
        }
    }
}
