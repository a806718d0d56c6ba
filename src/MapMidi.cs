/*
 * Dialog that assigns a system MIDI device, or none, to each of the 8 ins and 8 outs. The
 * constructor lists the devices for each port and preselects the one whose product id, name and
 * manufacturer match the saved Settings entry. OK's click then closes and reopens only the ports
 * whose choice changed, and it writes the new device identity into the settings array the caller
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NAudio.Midi;

namespace MIDIPatchbay
{
    // Assigns the system's MIDI devices to the 8 ins and 8 outs
    public partial class MapMidi : Form
    {
        private MidiIn[] MidiIns;
        private MidiOut[] MidiOuts;
        private Settings[] settings;
        private List<ComboBox> comboBoxes;
        /// <summary>
        /// Combo index preselected for each port: 0 for None, otherwise device number + 1; OK
        /// compares against it to find changed choices.
        /// </summary>
        private int[] mapped;

        /// <summary>
        /// settings needs 16 entries, with ins at 0-7 and outs at 8-15; MidiIns and MidiOuts need 8
        /// each.
        /// </summary>
        public MapMidi(MidiIn[] MidiIns, MidiOut[] MidiOuts, Settings[] settings)
        {
            InitializeComponent();
            this.MidiIns = MidiIns;
            this.MidiOuts = MidiOuts;
            this.settings = settings;

            comboBoxes = new List<ComboBox>();
            mapped = new int[16];
            for (int i = 0; i < 16; i++)
            {
                Label lb = new Label();
                lb.AutoSize = true;
                lb.Location = new Point(12 + (i / 8) * 280, 15 + (i % 8) * 28);
                lb.Text = (i < 8 ? "In " : "Out ") + (i % 8 + 1).ToString();
                Controls.Add(lb);

                ComboBox cb = new ComboBox();
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.Location = new Point(60 + (i / 8) * 280, 12 + (i % 8) * 28);
                cb.Size = new Size(210, 21);
                cb.Items.Add("None");
                int devices = i < 8 ? MidiIn.NumberOfDevices : MidiOut.NumberOfDevices;
                for (int j = 0; j < devices; j++)
                {
                    Settings device = Device(i, j);
                    cb.Items.Add(device.Name);
                    // All three fields must match. A null entry or no match leaves the port on
                    // None, and if two devices match, the later one wins. A saved match with
                    // device 2 gives mapped 3.
                    if ((settings[i] != null) && (device.Manufacturer == settings[i].Manufacturer) && (device.PID == settings[i].PID) && (device.Name == settings[i].Name))
                    {
                        mapped[i] = j + 1;
                    }
                }
                cb.SelectedIndex = mapped[i];
                Controls.Add(cb);
                comboBoxes.Add(cb);
            }
        }

        // Device j of the ins (i < 8) or of the outs, as Settings.dat keeps it
        private static Settings Device(int i, int j)
        {
            Settings device = new Settings();
            if (i < 8)
            {
                MidiInCapabilities caps = MidiIn.DeviceInfo(j);
                device.PID = caps.ProductId;
                device.Name = caps.ProductName;
                device.Manufacturer = caps.Manufacturer.ToString();
            }
            else
            {
                MidiOutCapabilities caps = MidiOut.DeviceInfo(j);
                device.PID = caps.ProductId;
                device.Name = caps.ProductName;
                device.Manufacturer = caps.Manufacturer.ToString();
            }
            return device;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                // None sits at index 0, so it yields j = -1, which closes the port and clears its
                // settings entry.
                int j = comboBoxes[i].SelectedIndex - 1;
                // An unchanged choice is skipped, so its open device is neither closed nor opened
                // again.
                if (comboBoxes[i].SelectedIndex == mapped[i]) continue;

                if (i < 8)
                {
                    if (MidiIns[i] != null) MidiIns[i].Close();
                    MidiIns[i] = j < 0 ? null : new MidiIn(j);
                }
                else
                {
                    // Out ports use 8-15 in the combos and settings but 0-7 in MidiOuts.
                    if (MidiOuts[i - 8] != null) MidiOuts[i - 8].Close();
                    MidiOuts[i - 8] = j < 0 ? null : new MidiOut(j);
                }
                settings[i] = j < 0 ? null : Device(i, j);
            }
        }
    }
}
