/*
 * Runs a software MIDI patchbay window. Up to eight NAudio inputs are routed to up to eight
 * outputs through an 8x8 on/off matrix, and each route also has a filter of 16 channels and 8
 * message types; 64 such setups are kept as presets. Input callbacks queue messages per port, and
 * midiTimer moves them to an outgoing queue and sends each one to every enabled, unfiltered
 * output. lightTimer and timer drive LED blinks and the return to Indi mode through UI-thread
 * Invoke calls. Button state lives in each PictureBox's bool Tag plus the current mode, and
 * pictureBox_Click is the one state machine for every mode; Form1_Shown must run after the
 * constructor to open devices and start routing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NAudio.Midi;
using System.Timers;
using System.Xml;
using System.Runtime.InteropServices;

namespace MIDIPatchbay
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Button images by index: 0 off, 1 on, 2 power off, 3 power on; SetSkin also adds 4 for
        /// the background. Light, MakeAllInactive and every click handler read these indices, so
        /// the order must stay.
        /// </summary>
        private List<Image> imgList;
        /// <summary>
        /// Clickable buttons by fixed index: 0-7 inputs 1-8, 8-15 outputs 1-8, 16 Indi, 17 Patch,
        /// 18 Merge, 19 PatchLoad, 20 PatchSave, 21 Utility. LEDActivity, Light, SetLEDsNumber,
        /// GetFromLEDs, the filter editors and Form1_Resize all rely on this order; PowerButton is
        /// not in the list.
        /// </summary>
        private List<PictureBox> PictureBoxList;
        /// <summary>
        /// Port labels, 0-7 for inputs and 8-15 for outputs, matching PictureBoxList indices 0-15
        /// and the settings slots, so label i is the tooltip of button i and is saved in slot i of
        /// Settings.dat.
        /// </summary>
        private List<Label> labelsList;

        // Aspect ratio is preserved when resizing the form
        // Also, area for shrink/grow is defined by the left and top offset ratios and width and height scale ratios
        // respectively for ins and outs buttons, indi, power and patch load/patch/merge/save/util buttons
        private Dictionary<string, double> scaleFactors;

        /// <summary>
        /// Live routing, indexed [input, output]: true sends that input's messages to that output.
        /// A fresh array is all false, so nothing is routed until a patch is loaded or edited in
        /// Merge mode.
        /// </summary>
        private bool[,] PatchMatrix;
        /// <summary>
        /// Stored routing for the 64 patches, indexed [patch, input, output]; patch numbers are
        /// 1-based elsewhere, so the first index is CurrentPatch - 1.
        /// </summary>
        private bool[,,] Memory;
        /// <summary>
        /// Live filter per route, indexed [input, output, k]: k 0-15 are MIDI channels 1-16, and k
        /// 16-23 are message types taken from the high nibble of the command code. True lets the
        /// message through, and all entries start true.
        /// </summary>
        private bool[,,] FilterMatrix;
        /// <summary>
        /// Stored filters for the 64 patches, indexed like FilterMatrix with the patch first.
        /// </summary>
        private bool[,,,] FilterMatrixMemory;
        /// <summary>
        /// Ticks every TimerInterval ms to count down the confirmation time, then switches the
        /// panel back to Indi mode.
        /// </summary>
        private System.Timers.Timer timer;
        private int TimerInterval = 10;
        /// <summary>
        /// Routing tick; the constructor derives its interval from samplerate and buffer, which
        /// have no other use.
        /// </summary>
        private System.Timers.Timer midiTimer;
        private int samplerate = 44100;
        private int buffer = 256;
        /// <summary>
        /// Drives the LED countdowns in LEDActivity. SetMode stops it for Merge, Patch and Filter
        /// and starts it again for Indi.
        /// </summary>
        private System.Timers.Timer lightTimer;
        /// <summary>
        /// Number of lightTimer ticks an LED stays lit after activity; writing this value into
        /// LEDActivity triggers a blink.
        /// </summary>
        private int LightTime = 4;
        /// <summary>
        /// Overwritten in the constructor with MidiTimerInterval / 2.
        /// </summary>
        private int LightTimerInterval = 5;
        /// <summary>
        /// Milliseconds without button activity before timer_Elapsed returns the panel to Indi
        /// mode.
        /// </summary>
        private int ConfShowTime = 4000;
        private Mode mode;
        /// <summary>
        /// Queues per input port, indexed 0-7. midi_MessageReceived appends under a lock on the
        /// list, and midiTimer_Elapsed drains them into outgoingMessages.
        /// </summary>
        private List<MidiInMessageEventArgs>[] incomingMessages;
        private List<MidiInMessageEventArgs>[] outgoingMessages;
        /// <summary>
        /// Saved device identity per port: 0-7 inputs, 8-15 outputs, null when unassigned. Set()
        /// matches these against installed devices by manufacturer, product id and name.
        /// </summary>
        private Settings[] settings;
        private FileInfo MemoryFile;
        private BinaryReader MemoryReader;
        private BinaryWriter MemoryWriter;
        private FileInfo SettingsFile;
        private BinaryReader SettingsReader;
        private BinaryWriter SettingsWriter;
        /// <summary>
        /// Display names of the 64 patches, shown in presetsList in the same order and written at
        /// the end of Presets.dat.
        /// </summary>
        private string[] presets;

        WebBrowser wb;
        /// <summary>
        /// Rectangle in BackPicture client coordinates whose clicks open the Welcome dialog;
        /// Form1_Resize scales its edges along with the artwork.
        /// </summary>
        double x1 = 20.0;
        double x2 = 275.0;
        double y1 = 40.0;
        double y2 = 110.0;

        /// <summary>
        /// 1-based number, 1-64, of the current preset.
        /// </summary>
        int CurrentPatch = 1;
        /// <summary>
        /// 1-based numbers of the input and output whose route is edited in Merge or Filter modes;
        /// they index PatchMatrix and FilterMatrix as InNum - 1 and OutNum - 1.
        /// </summary>
        int InNum;
        int OutNum;

        /// <summary>
        /// Milliseconds left before timer_Elapsed forces Indi mode; ButtonEventOccured restarts it
        /// at ConfShowTime.
        /// </summary>
        int MidiTimerInterval;
        int Counter;
        bool ButtonEventOccured;

        /// <summary>
        /// LED countdown per button 0-15: LightTime means just triggered (turn on), 1 up to
        /// LightTime - 1 means lit, 0 means turn off now, and -1 means idle.
        /// </summary>
        int[] LEDActivity;
        MidiIn[] MidiIns;
        MidiOut[] MidiOuts;
        /// <summary>
        /// Replaced in the constructor by BackPicture.Location.Y, the offset of the artwork below
        /// the menu. Stored tops of form-level buttons exclude it, and Form1_Resize adds it back.
        /// </summary>
        int corrY = 48; // Take into account the height of MenuStrip

        /// <summary>
        /// Delegates passed to Invoke so that timer threads change controls on the UI thread.
        /// </summary>
        public delegate void TLightDeleg(int i, bool state);
        TLightDeleg lightDeleg;

        public delegate void TClickDeleg(object s, EventArgs e);
        TClickDeleg clickDeleg;

        Labels labels;

        /// <summary>
        /// BackPicture size at the previous resize; the ratio of the new size to this one scales
        /// every stored factor.
        /// </summary>
        int oldW;
        int oldH;
        bool resizeNow;
        bool lockAspectRatio = true;
        /// <summary>
        /// Height-to-width ratio applied to BackPicture while lockAspectRatio is set.
        /// </summary>
        double currentAspectRatio;
        /// <summary>
        /// Current label font size, multiplied by the vertical ratio on every resize.
        /// </summary>
        float fontSize;

        /// <summary>
        /// Reloads button and background images from .jpg files in a fixed directory, then restarts
        /// the panel powered on in Indi mode. If the panel was on, it first does the same reset as
        /// switching power off, so routing and filters are cleared and CurrentPatch returns to 1
        /// before the skin changes.
        /// </summary>
        public void SetSkin()
        {
            if ((bool)PowerButton.Tag)
            {
                PowerButton.Tag = false;
                PowerButton.Image = imgList[2];

                MakeAllInactive();
                timer.Stop();
                lightTimer.Stop();

                // Reset clean state
                PatchMatrix = new bool[8, 8];
                FilterMatrix = new bool[8, 8, 24];

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        for (int k = 0; k < 24; k++)
                        {
                            // Every filter entry true means all channels and message types pass.
                            FilterMatrix[i, j, k] = true;
                        }
                    }
                }

                CurrentPatch = 1;
            }
            // Rebuilds imgList from the built-in images, so any file missing from the skin
            // directory falls back to them; index 4 is added only here.
            imgList.Clear();

            // Reset resources
            imgList.Add(Properties.Resources.ButtonOff);
            imgList.Add(Properties.Resources.ButtonOn);
            imgList.Add(Properties.Resources.PowerOff);
            imgList.Add(Properties.Resources.PowerOn);
            imgList.Add(Properties.Resources.um880);

            // Load skin
            DirectoryInfo di = new DirectoryInfo("C:\\temp");
            // A missing directory yields no files, which leaves the built-in images.
            foreach (FileInfo fi in di.Exists ? di.GetFiles("*.jpg") : new FileInfo[0])
            {
                // Names are matched without extension and case-insensitively, e.g. buttonon.jpg
                // replaces index 1; other names are ignored.
                switch (Path.GetFileNameWithoutExtension (fi.Name).ToUpper ())
                {
                    case "BUTTONOFF":
                        imgList[0] = new Bitmap(fi.FullName);
                        break;
                    case "BUTTONON":
                        imgList[1] = new Bitmap(fi.FullName);
                        break;
                    case "POWEROFF":
                        imgList[2] = new Bitmap(fi.FullName);
                        break;
                    case "POWERON":
                        imgList[3] = new Bitmap(fi.FullName);
                        break;
                    case "BACKGROUND":
                        imgList[4] = new Bitmap(fi.FullName);
                        // The background is assigned only when a BACKGROUND file is found;
                        // otherwise BackPicture keeps the image it already has.
                        BackPicture.BackgroundImage = imgList[4];
                        break;
                }
            }

            // Update buttons
            PowerButton.Image = imgList[3];
            PowerButton.Tag = true;
            // Null EventArgs marks a click from code. It enters Indi mode and redraws every listed
            // button with the current off image, without restarting the confirmation countdown.
            pictureBox_Click(IndiButton, null);

            // Start power button
            timer.Start();
            lightTimer.Start();
        }

        /// <summary>
        /// Builds the control lists and resize factors, loads Presets.dat and Settings.dat when
        /// present, fills the preset list and checks for an update. MIDI devices are not opened
        /// here; Form1_Shown opens them and starts routing.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // A display change re-runs the resize, so the form is clamped to the new screen
            // bounds.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += new EventHandler(this.SystemEvents_DisplaySettingsChanged);

            this.Text = Infos.CompanyPlusTitle();

            lightDeleg = new TLightDeleg(Light);
            clickDeleg = new TClickDeleg(pictureBox_Click);

            // One entry per input and output LED, 16 in all.
            LEDActivity = new int[16];

            imgList = new List<Image>();
            imgList.Add(Properties.Resources.ButtonOff);
            imgList.Add(Properties.Resources.ButtonOn);
            imgList.Add(Properties.Resources.PowerOff);
            imgList.Add(Properties.Resources.PowerOn);

            PictureBoxList = new List<PictureBox>();
            PictureBoxList.Add(pictureBox1in);
            PictureBoxList.Add(pictureBox2in);
            PictureBoxList.Add(pictureBox3in);
            PictureBoxList.Add(pictureBox4in);
            PictureBoxList.Add(pictureBox5in);
            PictureBoxList.Add(pictureBox6in);
            PictureBoxList.Add(pictureBox7in);
            PictureBoxList.Add(pictureBox8in);

            PictureBoxList.Add(pictureBox1out);
            PictureBoxList.Add(pictureBox2out);
            PictureBoxList.Add(pictureBox3out);
            PictureBoxList.Add(pictureBox4out);
            PictureBoxList.Add(pictureBox5out);
            PictureBoxList.Add(pictureBox6out);
            PictureBoxList.Add(pictureBox7out);
            PictureBoxList.Add(pictureBox8out);

            PictureBoxList.Add(IndiButton);
            PictureBoxList.Add(PatchButton);
            PictureBoxList.Add(MergeButton);
            PictureBoxList.Add(PatchLoadButton);
            PictureBoxList.Add(PatchSaveButton);
            PictureBoxList.Add(UtilityButton);

            labelsList = new List<Label>();
            labelsList.Add(label1in);
            labelsList.Add(label2in);
            labelsList.Add(label3in);
            labelsList.Add(label4in);
            labelsList.Add(label5in);
            labelsList.Add(label6in);
            labelsList.Add(label7in);
            labelsList.Add(label8in);

            labelsList.Add(label1out);
            labelsList.Add(label2out);
            labelsList.Add(label3out);
            labelsList.Add(label4out);
            labelsList.Add(label5out);
            labelsList.Add(label6out);
            labelsList.Add(label7out);
            labelsList.Add(label8out);

            // Make labels children of backpicture and recalculate position
            int Number = 0;
            foreach (Label lb in labelsList)
            {
                // Converts the label position from form coordinates to BackPicture coordinates
                // before reparenting, so it stays in the same place on screen. The LblIns/LblOuts
                // tops stored below are therefore relative to BackPicture and carry no corrY.
                Point loc = this.PointToScreen(lb.Location);
                loc = BackPicture.PointToClient(loc);

                lb.Parent = BackPicture;
                lb.Location = loc;
                lb.Click += lb_Click;
                // Default text is the port number: labels 0-7 get 1-8, and labels 8-15 get 1-8
                // again.
                lb.Text = (Number++ % 8 + 1).ToString();
                toolTip.SetToolTip(lb, lb.Text);
            }

            // Reset PictureBox tag data and default labels
            Number = 0;
            foreach (PictureBox pb in PictureBoxList)
            {
                // Every button starts unlit. Tag must hold a bool because every handler casts it.
                pb.Tag = false;

                // Only the 16 port buttons get label tooltips; the mode buttons at 16-21 get none.
                if (Number < 16)
                {
                    toolTip.SetToolTip(pb, labelsList[Number++].Text); 
                }
            }

            // Initialize scaling factors (left,top tables for global resizing)
            corrY = BackPicture.Location.Y;
            // Stores each control's designer width, height, left and top under keys such as Ins3w
            // or PatchLoadt. Form1_Resize multiplies these values in place every time, so they
            // hold the accumulated scaled geometry as doubles rather than being recomputed from
            // the designer values.
            scaleFactors = new Dictionary<string, double>();
            scaleFactors.Add("Ins1w", pictureBox1in.Width);
            scaleFactors.Add("Ins1h", pictureBox1in.Height);
            scaleFactors.Add("Ins1l", pictureBox1in.Left);
            scaleFactors.Add("Ins1t", pictureBox1in.Top - corrY);
            scaleFactors.Add("Ins2w", pictureBox2in.Width);
            scaleFactors.Add("Ins2h", pictureBox2in.Height);
            scaleFactors.Add("Ins2l", pictureBox2in.Left);
            scaleFactors.Add("Ins2t", pictureBox2in.Top - corrY);
            scaleFactors.Add("Ins3w", pictureBox3in.Width);
            scaleFactors.Add("Ins3h", pictureBox3in.Height);
            scaleFactors.Add("Ins3l", pictureBox3in.Left);
            scaleFactors.Add("Ins3t", pictureBox3in.Top - corrY);
            scaleFactors.Add("Ins4w", pictureBox4in.Width);
            scaleFactors.Add("Ins4h", pictureBox4in.Height);
            scaleFactors.Add("Ins4l", pictureBox4in.Left);
            scaleFactors.Add("Ins4t", pictureBox4in.Top - corrY);
            scaleFactors.Add("Ins5w", pictureBox5in.Width);
            scaleFactors.Add("Ins5h", pictureBox5in.Height);
            scaleFactors.Add("Ins5l", pictureBox5in.Left);
            scaleFactors.Add("Ins5t", pictureBox5in.Top - corrY);
            scaleFactors.Add("Ins6w", pictureBox6in.Width);
            scaleFactors.Add("Ins6h", pictureBox6in.Height);
            scaleFactors.Add("Ins6l", pictureBox6in.Left);
            scaleFactors.Add("Ins6t", pictureBox6in.Top - corrY);
            scaleFactors.Add("Ins7w", pictureBox7in.Width);
            scaleFactors.Add("Ins7h", pictureBox7in.Height);
            scaleFactors.Add("Ins7l", pictureBox7in.Left);
            scaleFactors.Add("Ins7t", pictureBox7in.Top - corrY);
            scaleFactors.Add("Ins8w", pictureBox8in.Width);
            scaleFactors.Add("Ins8h", pictureBox8in.Height);
            scaleFactors.Add("Ins8l", pictureBox8in.Left);
            scaleFactors.Add("Ins8t", pictureBox8in.Top - corrY);
            scaleFactors.Add("Outs1w", pictureBox1out.Width);
            scaleFactors.Add("Outs1h", pictureBox1out.Height);
            scaleFactors.Add("Outs1l", pictureBox1out.Left);
            scaleFactors.Add("Outs1t", pictureBox1out.Top - corrY);
            scaleFactors.Add("Outs2w", pictureBox2out.Width);
            scaleFactors.Add("Outs2h", pictureBox2out.Height);
            scaleFactors.Add("Outs2l", pictureBox2out.Left);
            scaleFactors.Add("Outs2t", pictureBox2out.Top - corrY);
            scaleFactors.Add("Outs3w", pictureBox3out.Width);
            scaleFactors.Add("Outs3h", pictureBox3out.Height);
            scaleFactors.Add("Outs3l", pictureBox3out.Left);
            scaleFactors.Add("Outs3t", pictureBox3out.Top - corrY);
            scaleFactors.Add("Outs4w", pictureBox4out.Width);
            scaleFactors.Add("Outs4h", pictureBox4out.Height);
            scaleFactors.Add("Outs4l", pictureBox4out.Left);
            scaleFactors.Add("Outs4t", pictureBox4out.Top - corrY);
            scaleFactors.Add("Outs5w", pictureBox5out.Width);
            scaleFactors.Add("Outs5h", pictureBox5out.Height);
            scaleFactors.Add("Outs5l", pictureBox5out.Left);
            scaleFactors.Add("Outs5t", pictureBox5out.Top - corrY);
            scaleFactors.Add("Outs6w", pictureBox6out.Width);
            scaleFactors.Add("Outs6h", pictureBox6out.Height);
            scaleFactors.Add("Outs6l", pictureBox6out.Left);
            scaleFactors.Add("Outs6t", pictureBox6out.Top - corrY);
            scaleFactors.Add("Outs7w", pictureBox7out.Width);
            scaleFactors.Add("Outs7h", pictureBox7out.Height);
            scaleFactors.Add("Outs7l", pictureBox7out.Left);
            scaleFactors.Add("Outs7t", pictureBox7out.Top - corrY);
            scaleFactors.Add("Outs8w", pictureBox8out.Width);
            scaleFactors.Add("Outs8h", pictureBox8out.Height);
            scaleFactors.Add("Outs8l", pictureBox8out.Left);
            scaleFactors.Add("Outs8t", pictureBox8out.Top - corrY);
            scaleFactors.Add("LblIns1w", label1in.Width);
            scaleFactors.Add("LblIns1h", label1in.Height);
            scaleFactors.Add("LblIns1l", label1in.Left);
            scaleFactors.Add("LblIns1t", label1in.Top);
            scaleFactors.Add("LblIns2w", label2in.Width);
            scaleFactors.Add("LblIns2h", label2in.Height);
            scaleFactors.Add("LblIns2l", label2in.Left);
            scaleFactors.Add("LblIns2t", label2in.Top);
            scaleFactors.Add("LblIns3w", label3in.Width);
            scaleFactors.Add("LblIns3h", label3in.Height);
            scaleFactors.Add("LblIns3l", label3in.Left);
            scaleFactors.Add("LblIns3t", label3in.Top);
            scaleFactors.Add("LblIns4w", label4in.Width);
            scaleFactors.Add("LblIns4h", label4in.Height);
            scaleFactors.Add("LblIns4l", label4in.Left);
            scaleFactors.Add("LblIns4t", label4in.Top);
            scaleFactors.Add("LblIns5w", label5in.Width);
            scaleFactors.Add("LblIns5h", label5in.Height);
            scaleFactors.Add("LblIns5l", label5in.Left);
            scaleFactors.Add("LblIns5t", label5in.Top);
            scaleFactors.Add("LblIns6w", label6in.Width);
            scaleFactors.Add("LblIns6h", label6in.Height);
            scaleFactors.Add("LblIns6l", label6in.Left);
            scaleFactors.Add("LblIns6t", label6in.Top);
            scaleFactors.Add("LblIns7w", label7in.Width);
            scaleFactors.Add("LblIns7h", label7in.Height);
            scaleFactors.Add("LblIns7l", label7in.Left);
            scaleFactors.Add("LblIns7t", label7in.Top);
            scaleFactors.Add("LblIns8w", label8in.Width);
            scaleFactors.Add("LblIns8h", label8in.Height);
            scaleFactors.Add("LblIns8l", label8in.Left);
            scaleFactors.Add("LblIns8t", label8in.Top);
            scaleFactors.Add("LblOuts1w", label1out.Width);
            scaleFactors.Add("LblOuts1h", label1out.Height);
            scaleFactors.Add("LblOuts1l", label1out.Left);
            scaleFactors.Add("LblOuts1t", label1out.Top);
            scaleFactors.Add("LblOuts2w", label2out.Width);
            scaleFactors.Add("LblOuts2h", label2out.Height);
            scaleFactors.Add("LblOuts2l", label2out.Left);
            scaleFactors.Add("LblOuts2t", label2out.Top);
            scaleFactors.Add("LblOuts3w", label3out.Width);
            scaleFactors.Add("LblOuts3h", label3out.Height);
            scaleFactors.Add("LblOuts3l", label3out.Left);
            scaleFactors.Add("LblOuts3t", label3out.Top);
            scaleFactors.Add("LblOuts4w", label4out.Width);
            scaleFactors.Add("LblOuts4h", label4out.Height);
            scaleFactors.Add("LblOuts4l", label4out.Left);
            scaleFactors.Add("LblOuts4t", label4out.Top);
            scaleFactors.Add("LblOuts5w", label5out.Width);
            scaleFactors.Add("LblOuts5h", label5out.Height);
            scaleFactors.Add("LblOuts5l", label5out.Left);
            scaleFactors.Add("LblOuts5t", label5out.Top);
            scaleFactors.Add("LblOuts6w", label6out.Width);
            scaleFactors.Add("LblOuts6h", label6out.Height);
            scaleFactors.Add("LblOuts6l", label6out.Left);
            scaleFactors.Add("LblOuts6t", label6out.Top);
            scaleFactors.Add("LblOuts7w", label7out.Width);
            scaleFactors.Add("LblOuts7h", label7out.Height);
            scaleFactors.Add("LblOuts7l", label7out.Left);
            scaleFactors.Add("LblOuts7t", label7out.Top);
            scaleFactors.Add("LblOuts8w", label8out.Width);
            scaleFactors.Add("LblOuts8h", label8out.Height);
            scaleFactors.Add("LblOuts8l", label8out.Left);
            scaleFactors.Add("LblOuts8t", label8out.Top);
            scaleFactors.Add("Indiw", IndiButton.Width);
            scaleFactors.Add("Indih", IndiButton.Height);
            scaleFactors.Add("Indil", IndiButton.Left);
            scaleFactors.Add("Indit", IndiButton.Top - corrY);
            scaleFactors.Add("Patchw", PatchButton.Width);
            scaleFactors.Add("Patchh", PatchButton.Height);
            scaleFactors.Add("Patchl", PatchButton.Left);
            scaleFactors.Add("Patcht", PatchButton.Top - corrY);
            scaleFactors.Add("Mergew", MergeButton.Width);
            scaleFactors.Add("Mergeh", MergeButton.Height);
            scaleFactors.Add("Mergel", MergeButton.Left);
            scaleFactors.Add("Merget", MergeButton.Top - corrY);
            scaleFactors.Add("PatchLoadw", PatchLoadButton.Width);
            scaleFactors.Add("PatchLoadh", PatchLoadButton.Height);
            scaleFactors.Add("PatchLoadl", PatchLoadButton.Left);
            scaleFactors.Add("PatchLoadt", PatchLoadButton.Top - corrY);
            scaleFactors.Add("PatchSavew", PatchSaveButton.Width);
            scaleFactors.Add("PatchSaveh", PatchSaveButton.Height);
            scaleFactors.Add("PatchSavel", PatchSaveButton.Left);
            scaleFactors.Add("PatchSavet", PatchSaveButton.Top - corrY);
            scaleFactors.Add("Utilityw", UtilityButton.Width);
            scaleFactors.Add("Utilityh", UtilityButton.Height);
            scaleFactors.Add("Utilityl", UtilityButton.Left);
            scaleFactors.Add("Utilityt", UtilityButton.Top - corrY);
            scaleFactors.Add("Powerw", PowerButton.Width);
            scaleFactors.Add("Powerh", PowerButton.Height);
            scaleFactors.Add("Powerl", PowerButton.Left);
            scaleFactors.Add("Powert", PowerButton.Top - corrY);

            // Height of the artwork relative to its width; Form1_Resize sets the form height from
            // this and BackPicture.Width.
            currentAspectRatio = 0.08986035215543413;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Seeds the previous size that the first resize compares against. The call below
            // therefore scales the designer positions by BackPicture.Width / 1647 and
            // BackPicture.Height / 148.
            oldH = 148;
            oldW = 1647;
            fontSize = label1in.Font.SizeInPoints;
            // Runs the resize now that scaleFactors exists, placing the controls for the form's
            // current size.
            Form1_Resize(this, null);

            // Entries still null after loading get default names further down.
            presets = new string[64];

            InNum = 1;
            // The power button's Tag holds the power state; pictureBox_Click and
            // midi_MessageReceived do nothing while it is false.
            PowerButton.Tag = true;
            PatchMatrix = new bool[8, 8];
            Memory = new bool[64, 8, 8];
            FilterMatrix = new bool[8, 8, 24];
            FilterMatrixMemory = new bool[64, 8, 8, 24];

            // Reset clean state
            for (int i = 0; i < 64; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        for (int l = 0; l < 24; l++)
                        {
                            FilterMatrixMemory[i, j, k, l] = true;
                        }
                    }
                }
            }

            // Reset clean state
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 24; k++)
                    {
                        FilterMatrix[i, j, k] = true;
                    }
                }
            }

            timer = new System.Timers.Timer(TimerInterval);
            timer.Elapsed += timer_Elapsed;
            // timer starts now; midiTimer waits for Form1_Shown because its handler indexes
            // MidiOuts, which is created there.
            timer.Start();

            // Integer arithmetic: 44100 / 256 = 172 and 1000 / 172 = 5 ms. The light interval
            // below is then 5 / 2 = 2 ms, so a blink of LightTime ticks lasts about 8 ms.
            MidiTimerInterval = 1000 / (samplerate / buffer);
            midiTimer = new System.Timers.Timer(MidiTimerInterval);
            midiTimer.Elapsed += midiTimer_Elapsed;
            

            LightTimerInterval = MidiTimerInterval / 2;
            lightTimer = new System.Timers.Timer(LightTimerInterval);
            lightTimer.Elapsed += lightTimer_Elapsed;
            // lightTimer stays stopped until Form1_Shown or a power-on starts it.
            lightTimer.Stop();

            // Init MIDI queues
            incomingMessages = new List<MidiInMessageEventArgs>[8];
            for (int i = 0; i < 8; i++) incomingMessages[i] = new List<MidiInMessageEventArgs>();

            outgoingMessages = new List<MidiInMessageEventArgs>[8];
            for (int i = 0; i < 8; i++) outgoingMessages[i] = new List<MidiInMessageEventArgs>();

            // 16 slots: 0-7 input devices, 8-15 output devices.
            settings = new Settings[16];
            MemoryFile = new FileInfo("Presets.dat");
            if (MemoryFile.Exists)
            {
                // Presets.dat layout: a version string, then 64x8x8 routing bools, then 64x8x8x24
                // filter bools, and from minor version 2 on, 64 patch names.
                MemoryReader = new BinaryReader(MemoryFile.Open(FileMode.Open, FileAccess.Read));

                string fileV = "v1.0";
                int fileM = 0;
                int fileN = 1;

                // The leading string is read only to learn the version: v1.4 gives fileN 1 and
                // fileM 4. An empty string keeps the v1.0 defaults.
                string s = MemoryReader.ReadString();

                if (s != "")
                {
                    fileV = s;
                    fileN = int.Parse(fileV.Substring(1, fileV.IndexOf('.') - 1));
                    fileM = int.Parse(fileV.Substring(fileV.IndexOf('.') + 1));
                }

                MemoryReader.Close();
                // Reopens the file from the start. The version string is read again only when it
                // was non-empty, which leaves the stream at the first routing bool.
                MemoryReader = new BinaryReader(MemoryFile.Open(FileMode.Open, FileAccess.Read));

                // Version check
                if (s != "")
                {
                    s = MemoryReader.ReadString();
                }

                for (int i = 0; i < 64; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        for (int k = 0; k < 8; k++)
                        {
                            Memory[i, j, k] = MemoryReader.ReadBoolean();
                        }
                    }
                }

                for (int i = 0; i < 64; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        for (int k = 0; k < 8; k++)
                        {
                            for (int l = 0; l < 24; l++)
                            {
                                FilterMatrixMemory[i, j, k, l] = MemoryReader.ReadBoolean();
                            }
                        }
                    }
                }

                // Only the minor number is compared, so the names are read whenever fileM is at
                // least 2.
                if (fileN >= 1 && fileM >= 2)
                {
                    // New stuff
                    for (int i = 0; i < 64; i++)
                    {
                        presets[i] = MemoryReader.ReadString();
                    }
                }

                MemoryReader.Close();
            }

            SettingsFile = new FileInfo("Settings.dat");
            if (SettingsFile.Exists)
            {
                // Settings.dat layout: a version string, then for each of the 16 ports a presence
                // bool, followed when true by product id, name and manufacturer. After that come
                // the label text from minor 1, two ints from minor 3, and finally the form width
                // and height from minor 4.
                SettingsReader = new BinaryReader(SettingsFile.Open(FileMode.Open, FileAccess.Read));

                string fileV = "v1.0";
                int fileM = 0;
                int fileN = 1;

                string s = SettingsReader.ReadString();

                if (s != "")
                {
                    fileV = s;
                    fileN = int.Parse(fileV.Substring(1, fileV.IndexOf('.') - 1));
                    fileM = int.Parse(fileV.Substring(fileV.IndexOf('.') + 1));
                }

                SettingsReader.Close();

                SettingsReader = new BinaryReader(SettingsFile.Open(FileMode.Open, FileAccess.Read));

                // Version check
                if (s != "")
                {
                    s = SettingsReader.ReadString();
                }

                for (int i = 0; i < 16; i++)
                {
                    if (SettingsReader.ReadBoolean())
                    {
                        settings[i] = new Settings();
                        settings[i].PID = SettingsReader.ReadInt32();
                        settings[i].Name = SettingsReader.ReadString();
                        settings[i].Manufacturer = SettingsReader.ReadString();
                    }

                    if (fileN >= 1 && fileM >= 1)
                    {
                        // Restores the custom port label and uses it as the tooltip for both the
                        // label and its button.
                        labelsList[i].Text = SettingsReader.ReadString();
                        toolTip.SetToolTip(labelsList[i], labelsList[i].Text);
                        toolTip.SetToolTip(PictureBoxList[i], labelsList[i].Text);
                    }

                    if (fileN >= 1 && fileM >= 3)
                    {
                        // These two per-port ints are the form size that WriteSettings repeats
                        // inside its loop; they are read and discarded.
                        SettingsReader.ReadInt32();
                        SettingsReader.ReadInt32();
                    }
                }

                if (fileN >= 1 && fileM >= 4)
                {
                    // Setting the size raises Resize, so the controls are rescaled right away.
                    this.Width = SettingsReader.ReadInt32();
                    this.Height = SettingsReader.ReadInt32();
                }

                SettingsReader.Close();
            }

            labels = new Labels(labelsList, this);

            for (int i = 0; i < 64; i++)
            {
                if (presets[i] == null)
                {
                    // The default name shows the patch number and its in/out LED pair: i = 18
                    // gives "Patch 19 (33)", the pair SetLEDsNumber lights for patch 19.
                    presets[i] = "Patch " + (i + 1).ToString() + " (" + ((i / 8) + 1).ToString() + ((i % 8) + 1).ToString() + ")";
                }
                presetsList.Items.Add(presets[i]);
            }

            // Moving the selection from none to index 0 raises SelectedIndexChanged, which loads
            // patch 1 from Memory into the live matrices.
            presetsList.SelectedIndex = 0;
            // Hidden browser kept for the form's lifetime; it only loads a page and is disposed in
            // Form1_FormClosing.
            wb = new WebBrowser();
            wb.ScriptErrorsSuppressed = true;
            wb.Navigate("https://www.lanvero.example/upd/" + Infos.ProductName().ToLower() + ".html");

            string pushUrl = "https://www.lanvero.example/SoftwareVersions.xml";

            try
            {
                XmlTextReader reader = new XmlTextReader(pushUrl);
                reader.DtdProcessing = DtdProcessing.Ignore;

                // Takes the first version and url elements that follow the MidiPatchbay element in
                // the versions document.
                reader.ReadToFollowing("MidiPatchbay");
                reader.ReadToFollowing("version");
                string serverVersion = reader.ReadElementString("version");
                reader.ReadToFollowing("url");
                string installerUrl = reader.ReadElementString("url");
                reader.Close();

                // The Update dialog appears only when the server version differs from both the
                // Major.Minor.Build and the Major.Minor forms of the running version; a program at
                // 2.3.0 treats either 2.3.0 or 2.3 as current. Any failure while reading is
                // ignored during startup.
                if (serverVersion != Infos.AssemblyVersion().Major.ToString() + "." + Infos.AssemblyVersion().Minor.ToString() + "." + Infos.AssemblyVersion().Build.ToString())
                {
                    if (serverVersion != Infos.AssemblyVersion().Major.ToString() + "." + Infos.AssemblyVersion().Minor.ToString())
                    {
                        Update updateForm = new Update(serverVersion, installerUrl, Infos.CompanyPlusTitle());
                        updateForm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            // Reuses the resize logic to fit the form to the new display.
            Form1_Resize(this, null);
        }

        private void lb_Click(object sender, EventArgs e)
        {
            // Clicking a port label opens SetLabel for it. On OK, Labels is refreshed for that
            // index, both tooltips are set and Settings.dat is rewritten.
            Label lb = (Label)sender;
            SetLabel sl = new SetLabel(lb);
            if (sl.ShowDialog() == DialogResult.OK)
            {
                // The label's list index is the port index 0-15, the same index as in
                // PictureBoxList.
                labels.UpdateLabel(labelsList.IndexOf(lb));
                toolTip.SetToolTip(lb, lb.Text);
                toolTip.SetToolTip(PictureBoxList[labelsList.IndexOf(lb)], lb.Text);
                WriteSettings();
            }
        }

        void midiTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Routing tick on a timer thread. First each input's new messages are copied to its
            // outgoing queue while holding both locks, so the MIDI callback can keep appending to
            // the incoming list. Then each outgoing queue is sent to every output that has a
            // device and an enabled PatchMatrix entry.
            for (int i = 0; i < 8; i++)
            {
                // Locks are taken incoming first, then outgoing; the callback locks only the
                // incoming list.
                lock (incomingMessages[i]) lock (outgoingMessages[i])
                {
                    for (int j = 0; j < incomingMessages[i].Count; j++)
                    {
                        outgoingMessages[i].Add(new MidiInMessageEventArgs(incomingMessages[i][j].RawMessage, incomingMessages[i][j].Timestamp));
                    }
                    incomingMessages[i].Clear();
                }
            }

            for (int i = 0; i < 8; i++) lock (outgoingMessages[i])
            {
                for (int j = 0; j < 8; j++)
                {
                    bool lightmeup = false;
                    MidiOut mo = MidiOuts[j];
                    // Output slots without an opened device are skipped.
                    if (mo != null)
                    {
                        if (PatchMatrix[i, j])
                        {
                            // A message passes when both its channel entry (channel 1-16 maps to k
                            // 0-15) and its type entry pass. The type index is command code / 16 -
                            // 8 + 16, so ControlChange 0xB0 = 176 gives 11 - 8 + 16 = 19. Because
                            // && binds tighter than ||, a control change for controller 64 (data
                            // byte 1 of RawMessage) is sent regardless of the filters.
                            for (int k = 0; k < outgoingMessages[i].Count; k++)
                            {
                                // Port-channel filtering
                                if ((FilterMatrix[i, j, outgoingMessages[i][k].MidiEvent.Channel - 1]) && (FilterMatrix[i, j, ((int)outgoingMessages[i][k].MidiEvent.CommandCode) / 16 - 8 + 16]) || (outgoingMessages[i][k].MidiEvent.CommandCode == MidiCommandCode.ControlChange) && (((outgoingMessages[i][k].RawMessage >> 8) & 0xFF) == 64) // Sustain can't be filtered
                                    )
                                {
                                    // The raw short message goes to the output unchanged.
                                    mo.Send(outgoingMessages[i][k].RawMessage);
                                    lightmeup = true;
                                }
                            }

                            // LED blink after message through, only in ingoing monitoring mode
                            if ((outgoingMessages[i].Count > 0) && (mode == Mode.Indi) && lightmeup)
                            {
                                // Blinks the output LED, index j + 8, only when at least one
                                // message passed the filter and the panel is in Indi mode.
                                LEDActivity[j + 8] = LightTime;
                            }
                        }
                    }
                }
                // The queue is cleared even when no output took it, so unrouted messages are
                // dropped.
                outgoingMessages[i].Clear();
            }
        }

        // LED controller, timed with midiTimer / 2 ms
        void lightTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // With LightTime 4: a tick that sees 4 lights the button and leaves 3; ticks at 3, 2
            // and 1 count down; the tick that sees 0 turns it off and parks it at -1, so idle LEDs
            // are not redrawn. The initial zeros therefore switch all 16 off on the first tick.
            for (int i = 0; i < 16; i++)
            {
                if (LEDActivity[i] == LightTime)
                {
                    // Invoke runs Light on the UI thread while this timer thread waits.
                    IndiButton.Invoke(lightDeleg, new object[] { i, true });

                    LEDActivity[i]--;
                }
                else if (LEDActivity[i] > 0)
                {
                    LEDActivity[i]--;
                }
                else if (LEDActivity[i] == 0)
                {
                    IndiButton.Invoke(lightDeleg, new object[] { i, false });
                    LEDActivity[i] = -1;
                }
            }
        }

        // Timer controller, timed per centisecond (10ms interval)
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A button event, set by user clicks and list selections, restarts the countdown at
            // ConfShowTime. With 4000 ms and 10 ms ticks, the panel returns to Indi mode after 400
            // idle ticks.
            if (ButtonEventOccured)
            {
                Counter = ConfShowTime;
                ButtonEventOccured = false;
            }

            if (Counter > 0)
            {
                Counter -= TimerInterval;
                if (Counter <= 0)
                {
                    // Null EventArgs keeps this click from flagging a new button event, so the
                    // countdown does not restart.
                    IndiButton.Invoke(clickDeleg, new object[] { IndiButton, null });
                }
            }
        }

        void Light(int i, bool state)
        {
            // Shows the on or off image for button i (0-15) without touching its Tag, so LED
            // blinks never change the selection state.
            if (state)
            {
                PictureBoxList[i].Image = imgList[1];
            }
            else
            {
                PictureBoxList[i].Image = imgList[0];
            }
        }

        void pictureBox_Click(object sender, EventArgs e)
        {
            // One handler for every panel button; what it does depends on the button name and the
            // current mode. Null EventArgs marks a call from code: it skips the Indi block on
            // outputs and does not restart the countdown.
            PictureBox pb = (PictureBox)sender;

            // Block everything if disabled
            if (!(bool)PowerButton.Tag)
            {
                return;
            }

            // Ignore outs in Indi mode on user action
            if ((pb.Name.Contains("out")) && (mode == Mode.Indi) && (e != null))
            {
                return;
            }

            // Restart confirmation timer only when user action (no action = counter advance)
            if (e != null)
            {
                // User clicks flag a button event, so timer_Elapsed restarts the countdown to Indi
                // mode.
                ButtonEventOccured = true;
            }

            // In
            if (pb.Name.EndsWith("in"))
            {
                // For inputs, Patch and Filter modes select exactly one input, because
                // MakeInActive(0) clears them all first; other modes toggle the clicked input.
                if (mode == Mode.Patch)
                {
                    MakeInActive(0);
                    pb.Tag = true;
                }
                else if (mode == Mode.Filter)
                {
                    MakeInActive(0);
                    pb.Tag = true;
                }
                else
                {
                    pb.Tag = !(bool)pb.Tag;
                }

                if (!(bool)pb.Tag)
                {
                    pb.Image = imgList[0];
                }
                else
                {
                    pb.Image = imgList[1];
                }

                // In basic mode automatically also click merge
                if ((mode == Mode.Indi) && (e != null))
                {
                    // Clicking an input in Indi mode goes straight to Merge editing for it. For
                    // input 3: the toggle lights it, the Merge click clears all buttons and shows
                    // input 1, and then below InNum becomes 3 and MakeInActive(3) lights input 3
                    // together with its routed outputs.
                    pictureBox_Click(MergeButton, null);
                }

                if ((mode == Mode.Merge) || (mode == Mode.Filter))
                {
                    // Character 10 of names such as pictureBox3in is the port digit, 1-8.
                    InNum = int.Parse(pb.Name[10].ToString());
                }

                // In the remaining modes, such as Merge, the input becomes the only lit input and
                // the outputs show its PatchMatrix row; the filter and patch modes keep their own
                // selection.
                if ((mode != Mode.Patch) && (mode != Mode.Filter) && (mode != Mode.FilterChannel) && (mode != Mode.FilterController))
                {
                    MakeInActive(InNum);
                }
            }
            // Out
            else if (pb.Name.EndsWith("out"))
            {
                // Merge mandatory prior of assigning outs
                bool ready = false;
                // An output does nothing unless some input (buttons 0-7) is lit, since a route
                // needs an input.
                for (int i = 0; i < 8; i++)
                {
                    if ((bool)PictureBoxList[i].Tag) ready = true;
                }
                if (!ready) return;

                // In FilterController mode only the eight input buttons are used, as message type
                // flags.
                if (mode == Mode.FilterController)
                {
                    return;
                }

                if (mode == Mode.Patch)
                {
                    MakeOutActive(0);
                    pb.Tag = true;
                }
                else if (mode == Mode.Filter)
                {
                    // In Filter mode the chosen output completes the route, and FilterChannel mode
                    // then shows that route's 16 channel flags across all port buttons.
                    OutNum = int.Parse(pb.Name[10].ToString());
                    MakeOutActive(0);
                    pb.Tag = true;
                    SetMode(Mode.FilterChannel);
                }
                else
                {
                    // Merge and FilterChannel toggle the clicked output; in FilterChannel it is
                    // just a channel flag.
                    pb.Tag = !(bool)pb.Tag;
                }

                if (!(bool)pb.Tag)
                {
                    pb.Image = imgList[0];
                }
                else
                {
                    pb.Image = imgList[1];
                }

                if (mode == Mode.Merge)
                {
                    OutNum = int.Parse(pb.Name[10].ToString());
                    // Merge writes the toggle straight into the live routing of the selected
                    // input.
                    PatchMatrix[InNum - 1, OutNum - 1] = (bool)pb.Tag;
                }
            }
            else if (pb.Name == "PatchButton")
            {
                // Patch mode shows CurrentPatch on the LEDs as an in/out pair. The user changes it
                // with single in and out selections, and PatchLoad reads it back.
                lightTimer.Stop();
                lock (IndiButton)
                {
                    SetMode(Mode.Patch);
                    MakeAllInactive();
                    if (CurrentPatch > 0)
                    {
                        SetLEDsNumber(CurrentPatch);
                    }
                    pb.Tag = true;
                    pb.Image = imgList[1];
                }
            }
            else if (pb.Name == "IndiButton")
            {
                MakeAllInactive();
                pb.Tag = true;
                pb.Image = imgList[1];
                SetMode(Mode.Indi);
            }
            else if (pb.Name == "MergeButton")
            {
                // Merge mode starts by editing input 1.
                lightTimer.Stop();
                SetMode(Mode.Merge);
                MakeAllInactive();
                MakeInActive(1);
                pb.Tag = true;
                pb.Image = imgList[1];
            }
            else if ((pb.Name == "PatchSaveButton") && (mode == Mode.Patch))
            {
                // Saves to the preset selected in presetsList, not to the pair shown on the LEDs.
                PatchSave();
            }
            else if ((pb.Name == "PatchLoadButton") && (mode == Mode.Patch))
            {
                // Loads the patch encoded by the lit in/out pair, moves the list selection to it
                // and copies its routing and filters into the live matrices.
                CurrentPatch = GetFromLEDs();
                SetMode(Mode.Indi);

                // Changing the selection also raises presetsList_SelectedIndexChanged, which
                // copies the same patch; the loops below also cover the case where the index does
                // not change.
                presetsList.SelectedIndex = CurrentPatch - 1;

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        PatchMatrix[i, j] = Memory[CurrentPatch - 1, i, j];
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        for (int k = 0; k < 24; k++)
                        {
                            FilterMatrix[i, j, k] = FilterMatrixMemory[CurrentPatch - 1, i, j, k];
                        }
                    }
                }
            }
            else if (pb.Name == "UtilityButton")
            {
                // Utility steps through filter editing: Filter (pick an in and an out), then
                // FilterChannel (16 channel flags), then FilterController (8 type flags), then
                // back to Indi.
                if (mode == Mode.FilterChannel)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        // Buttons 0-15, all the port buttons, are the flags for channels 1-16 of
                        // the route being edited.
                        FilterMatrix[InNum - 1, OutNum - 1, i] = (bool)PictureBoxList[i].Tag;
                    }
                    SetMode(Mode.FilterController);
                }
                else if (mode == Mode.FilterController)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // The eight input buttons are the type flags at k 16-23.
                        FilterMatrix[InNum - 1, OutNum - 1, i + 16] = (bool)PictureBoxList[i].Tag;
                    }
                    IndiButton.Invoke(clickDeleg, new object[] { IndiButton, null });
                }
                else
                {
                    lightTimer.Stop();
                    SetMode(Mode.Filter);
                    MakeAllInactive();
                    pb.Tag = true;
                    pb.Image = imgList[1];
                }
            }
        }

        /// <summary>
        /// Copies the live routing and filters into the slot of the selected preset, then rewrites
        /// the whole Presets.dat, so all 64 patches and names are saved together. The version is
        /// written as v plus Major.Minor, which the constructor parses into fileN and fileM.
        /// </summary>
        private void PatchSave()
        {
            CurrentPatch = presetsList.SelectedIndex + 1;
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    Memory[CurrentPatch - 1, i, j] = PatchMatrix[i, j];
                }
            }

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 24; k++)
                    {
                        FilterMatrixMemory[CurrentPatch - 1, i, j, k] = FilterMatrix[i, j, k];
                    }
                }
            }
            #region Patch save
            // Write to file
            try
            {
                // OpenOrCreate writes over the file from its start. If the file cannot be opened,
                // the preset is still updated in memory but nothing is written.
                MemoryWriter = new BinaryWriter(MemoryFile.Open(FileMode.OpenOrCreate, FileAccess.Write));
            }
            catch (Exception)
            {
                MessageBox.Show("Presets.dat file is missing! Having it recreated requires running the software with Administrative privileges! Presets not saved.");
                return;
            }
            MemoryWriter.Write("v" + Infos.AssemblyVersion().Major.ToString() + "." + Infos.AssemblyVersion().Minor.ToString());
            for (int i = 0; i < 64; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        MemoryWriter.Write(Memory[i, j, k]);
                    }
                }
            }

            for (int i = 0; i < 64; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        for (int l = 0; l < 24; l++)
                        {
                            MemoryWriter.Write(FilterMatrixMemory[i, j, k, l]);
                        }
                    }
                }
            }

            for (int i = 0; i < 64; i++)
            {
                // Names go last, matching the constructor, which reads them only for minor
                // versions of 2 or more.
                MemoryWriter.Write(presets[i]);
            }

            MemoryWriter.Close();
            #endregion
        }

        private void SetLEDsNumber(int cp)
        {
            // Lights the in/out pair for patch cp (1-64): input row j = (cp - 1) / 8 + 1 and
            // output i = cp - (j - 1) * 8. cp 19 gives j 3 and i 3, lighting input 3 (index 2) and
            // output 3 (index 10); other buttons are left as they are.
            int j = ((cp - 1) / 8) + 1;
            int i = cp - (j - 1) * 8;
            PictureBoxList[j - 1].Tag = true;
            PictureBoxList[j - 1].Image = imgList[1];
            PictureBoxList[i + 8 - 1].Tag = true;
            PictureBoxList[i + 8 - 1].Image = imgList[1];
        }

        private int GetFromLEDs()
        {
            // Inverse of SetLEDsNumber: x is the 0-based index of the last lit input, y is the
            // 1-based number of the last lit output, and the result is x * 8 + y. Input 3 with
            // output 3 gives 2 * 8 + 3 = 19; with no output lit, y stays 0.
            int x = 0;
            int y = 0;
            for (int i = 0; i < 8; i++)
            {
                if ((bool)PictureBoxList[i].Tag)
                {
                    x = i;
                }
                if ((bool)PictureBoxList[i + 8].Tag)
                {
                    y = i + 1;
                }
            }
            return ((x * 8) + y);
        }

        private void SetMode(Mode m)
        {
            // Sets the mode and starts or stops the LED timer. The two filter sub-modes instead
            // redraw the port buttons as flags for the route InNum/OutNum.
            switch (m)
            {
                // Indi mode
                case Mode.Indi:
                    mode = Mode.Indi;
                    lightTimer.Start();
                    break;

                // Merge mode
                case Mode.Merge:
                    mode = Mode.Merge;
                    lightTimer.Stop();
                    break;

                // Patch mode
                case Mode.Patch:
                    mode = Mode.Patch;
                    lightTimer.Stop();
                    break;

                // Filter mode
                case Mode.Filter:
                    mode = Mode.Filter;
                    lightTimer.Stop();
                    break;

                // Filter channel mode
                case Mode.FilterChannel:
                    mode = Mode.FilterChannel;
                    // Shows the 16 channel flags of the current route on buttons 0-15.
                    MakeOutActive(17);
                    break;

                // Filter controller mode
                case Mode.FilterController:
                    mode = Mode.FilterController;
                    // Shows the 8 type flags on the input buttons.
                    MakeOutActive(18);
                    break;
            }
        }

        void PowerButton_Click(object sender, EventArgs e)
        {
            // Toggles power. Off clears every button, stops the countdown and LED timers, and
            // leaves no routes with all filters open, while the stored patches stay in memory. On
            // shows Indi mode and restarts both timers. midiTimer keeps running either way, but
            // midi_MessageReceived stops queueing while power is off.
            PowerButton.Tag = !(bool)PowerButton.Tag;

            // Power off
            if (!((bool)PowerButton.Tag))
            {
                PowerButton.Image = imgList[2];

                MakeAllInactive();
                timer.Stop();
                lightTimer.Stop();

                // Reset clean state
                PatchMatrix = new bool[8, 8];
                FilterMatrix = new bool[8, 8, 24];

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        for (int k = 0; k < 24; k++)
                        {
                            FilterMatrix[i, j, k] = true;
                        }
                    }
                }

                CurrentPatch = 1;
            }
            // Power on
            else
            {
                PowerButton.Image = imgList[3];

                pictureBox_Click(IndiButton, null);
                timer.Start();
                lightTimer.Start();
            }
        }

        // Disables ins if num == 0 and disables all other channels with num > 0
        // num in range 0-8
        private void MakeInActive(int num)
        {
            // In Merge mode the outputs are redrawn from PatchMatrix row num - 1: num 3 lights
            // each output o where PatchMatrix[2, o - 1] is true, and num 0 clears them. Outside
            // Merge the outputs are left alone. OutNum is overwritten as a side effect.
            foreach (PictureBox pb in PictureBoxList)
            {
                // Matching on the substrings "in" and "out" picks out exactly the 16 port buttons
                // of PictureBoxList; none of the mode button names contain either one.
                if (pb.Name.Contains("in"))
                {
                    pb.Tag = false;
                    pb.Image = imgList[0];
                }

                if ((pb.Name.Contains("out")) && (mode == Mode.Merge))
                {
                    OutNum = int.Parse(pb.Name[10].ToString());
                    if ((num > 0) && PatchMatrix[num - 1, OutNum - 1])
                    {
                        pb.Tag = true;
                        pb.Image = imgList[1];
                    }
                    else
                    {
                        pb.Tag = false;
                        pb.Image = imgList[0];
                    }
                }
            }

            if (num > 0)
            {
                PictureBoxList[num - 1].Image = imgList[1];
                PictureBoxList[num - 1].Tag = true;
            }
        }

        // Disables outs/ins if num == 0, selects specific bit 0-7 also disabling all other outs
        // In range 1-8, out range 9-16, 17 filter channel, 18 filter controller
        // MakeOutActive(17) = select selectively in range 0-15
        // MakeOutActive(18) = select selectively in range 16-23
        private void MakeOutActive(int num)
        {
            foreach (PictureBox pb in PictureBoxList)
            {
                // Always clears the outputs. For num above 16 it also clears the inputs, because
                // the filter views reuse all 16 port buttons.
                if (pb.Name.Contains("out") || pb.Name.Contains("in") && (num > 16))
                {
                    pb.Tag = false;
                    pb.Image = imgList[0];
                }
            }

            // Set out #
            if (num > 0 && num < 17)
            {
                // num 1 lights PictureBoxList[8], output 1.
                PictureBoxList[num - 1 + 8].Image = imgList[1];
                PictureBoxList[num - 1 + 8].Tag = true;
            }
            // Set out channels
            else if (num == 17)
            {
                for (int i = 0; i < 16; i++)
                {
                    if (FilterMatrix[InNum - 1, OutNum - 1, i])
                    {
                        PictureBoxList[i].Tag = true;
                        PictureBoxList[i].Image = imgList[1];
                    }
                }
            }
            // Set out controllers 
            else if (num == 18)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (FilterMatrix[InNum - 1, OutNum - 1, 16 + i])
                    {
                        PictureBoxList[i].Tag = true;
                        PictureBoxList[i].Image = imgList[1];
                    }
                }
            }
        }

        private void MakeAllInactive()
        {
            // Clears the Tag and image of all 22 listed buttons; the power button is not in the
            // list.
            foreach (PictureBox pb in PictureBoxList)
            {
                pb.Tag = false;
                pb.Image = imgList[0];
            }
        }

        private void PatchLoadButton_MouseDown(object sender, MouseEventArgs e)
        {
            // This handler and the next three give the load and save buttons a momentary press
            // image, and only in Patch mode, where those buttons act.
            if (mode != Mode.Patch) return;

            PictureBox pb = (PictureBox)sender;
            pb.Image = imgList[1];
        }

        private void PatchLoadButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (mode != Mode.Patch) return;

            PictureBox pb = (PictureBox)sender;
            pb.Image = imgList[0];
        }

        private void PatchSaveButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (mode != Mode.Patch) return;

            PictureBox pb = (PictureBox)sender;
            pb.Image = imgList[1];
        }

        private void PatchSaveButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (mode != Mode.Patch) return;

            PictureBox pb = (PictureBox)sender;
            pb.Image = imgList[0];
        }

        private void mapMIDIInsOutsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Inputs are stopped while MapMidi, which receives the device arrays and the settings,
            // is open; on OK the settings are saved.
            MapMidi mm = new MapMidi(MidiIns, MidiOuts, settings);
            for (int i = 0; i < 8; i++) if (MidiIns[i] != null) MidiIns[i].Stop();

            if (mm.ShowDialog(this) == DialogResult.OK)
            {
                WriteSettings();
            }
            for (int i = 0; i < 8; i++) if (MidiIns[i] != null)
                {
                    // Removing the handler before adding it keeps each input subscribed exactly
                    // once, whether it is the same instance or a new one.
                    MidiIns[i].MessageReceived -= new EventHandler<MidiInMessageEventArgs>(midi_MessageReceived);
                    MidiIns[i].MessageReceived += new EventHandler<MidiInMessageEventArgs>(midi_MessageReceived);
                    MidiIns[i].Start();
                }
        }

        // LED toggle for incoming activity should not depend on the timer timebase
        private void midi_MessageReceived(object sender, MidiInMessageEventArgs e)
        {
            // Block all function when power is off
            if (!(bool)PowerButton.Tag) return;

            // Called by NAudio for each received message. The input index comes from comparing the
            // sender with MidiIns; the message is queued for the next routing tick and, in Indi
            // mode, the input's LED is triggered.
            MidiIn sendingMidiIn = (MidiIn)sender;
            int sendIn = -1;
            for (int i = 0; i < 8; i++)
            {
                MidiIn mi = MidiIns[i];
                if ((mi != null) && (sendingMidiIn == mi)) sendIn = i;
            }

            // Locks only the incoming list, so routing can drain it at the same time from the
            // timer thread.
            lock (incomingMessages[sendIn])
            {
                incomingMessages[sendIn].Add(e);
            }
            if (mode == Mode.Indi) LEDActivity[sendIn] = LightTime;
        }

        public void WriteSettings()
        {
            // Rewrites Settings.dat in the layout the constructor reads: the version, then for
            // each port a presence flag, the device identity, the label and the form size, then
            // the form size once more.
            try
            {
                SettingsWriter = new BinaryWriter(SettingsFile.Open(FileMode.OpenOrCreate, FileAccess.Write));
            }
            catch (Exception)
            {
                MessageBox.Show("Settings.dat file is missing! Having it recreated requires running the software with Administrative privileges! Settings not saved.");
                return;
            }
            SettingsWriter.Write("v" + Infos.AssemblyVersion().Major.ToString() + "." + Infos.AssemblyVersion().Minor.ToString());
            for (int i = 0; i < 16; i++)
            {
                SettingsWriter.Write(settings[i] != null);
                if (settings[i] != null)
                {
                    SettingsWriter.Write(settings[i].PID);
                    SettingsWriter.Write(settings[i].Name);
                    SettingsWriter.Write(settings[i].Manufacturer);
                }
                SettingsWriter.Write(labelsList[i].Text);

                // The size written for each port is read back and discarded by the constructor for
                // minor version 3 and up; only the size after the loop is applied.
                SettingsWriter.Write(this.Width);
                SettingsWriter.Write(this.Height);
            }

            SettingsWriter.Write(this.Width);
            SettingsWriter.Write(this.Height);

            SettingsWriter.Close();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timers first, so no routing or LED tick touches devices while they close.
            // Then it saves the settings, including the form size, and stops and closes the
            // devices.
            timer.Stop();
            midiTimer.Stop();
            lightTimer.Stop();

            WriteSettings();

            for (int i = 0; i < 8; i++) if (MidiIns[i] != null)
                {
                    MidiIns[i].Stop();
                    MidiIns[i].Close();
                }
            for (int j = 0; j < 8; j++) if (MidiOuts[j] != null)
                {
                    MidiOuts[j].Close();
                }
            wb.Dispose();
        }

        public void Set()
        {
            // Opens devices for the saved settings: entries 0-7 against MidiIn devices, and
            // entries 8-15 against MidiOut devices into MidiOuts[i - 8]. A device matches only
            // when manufacturer, product id and product name all equal the saved values; unmatched
            // ports stay null and routing skips them.
            for (int i = 0; i < 8; i++)
            {
                if (settings[i] != null)
                {
                    for (int j = 0; j < MidiIn.NumberOfDevices; j++)
                    {
                        if (MidiIn.DeviceInfo(j).Manufacturer.ToString() == settings[i].Manufacturer)
                        {
                            if (MidiIn.DeviceInfo(j).ProductId == settings[i].PID)
                            {
                                if (MidiIn.DeviceInfo(j).ProductName == settings[i].Name)
                                {
                                    MidiIns[i] = new MidiIn(j);
                                    MidiIns[i].MessageReceived += new EventHandler<MidiInMessageEventArgs>(midi_MessageReceived);
                                    MidiIns[i].Start();
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 8; i < 16; i++)
            {
                if (settings[i] != null)
                {
                    for (int j = 0; j < MidiOut.NumberOfDevices; j++)
                    {
                        if (MidiOut.DeviceInfo(j).Manufacturer.ToString() == settings[i].Manufacturer)
                        {
                            if (MidiOut.DeviceInfo(j).ProductId == settings[i].PID)
                            {
                                if (MidiOut.DeviceInfo(j).ProductName == settings[i].Name)
                                {
                                    MidiOuts[i - 8] = new MidiOut(j);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // The device arrays are created here, after construction, and midiTimer starts only
            // after Set has filled them, because its handler reads MidiOuts.
            MidiIns = new MidiIn[8];
            MidiOuts = new MidiOut[8];

            Set();
            midiTimer.Start();
            lightTimer.Start();
            pictureBox_Click(IndiButton, null);
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Welcome w = new Welcome(this);
            w.ShowDialog();
        }

        private void BackPicture_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the Welcome dialog only for clicks inside the x1..x2, y1..y2 rectangle, whose
            // bounds Form1_Resize keeps scaled with the artwork.
            if ((e.X > x1) &&
                (e.X < x2) &&
                (e.Y > y1) &&
                (e.Y < y2))
            {
                Welcome w = new Welcome(this);
                w.ShowDialog();
            }
        }

        private void checkUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the same check as the constructor but reports the result. It says up to date
            // when the server version equals either form of the running version, and shows an
            // error message when reading fails.
            string pushUrl = "https://www.lanvero.example/SoftwareVersions.xml";

            try
            {
                XmlTextReader reader = new XmlTextReader(pushUrl);
                reader.DtdProcessing = DtdProcessing.Ignore;

                reader.ReadToFollowing("MidiPatchbay");
                reader.ReadToFollowing("version");
                string serverVersion = reader.ReadElementString("version");
                reader.ReadToFollowing("url");
                string installerUrl = reader.ReadElementString("url");
                reader.Close();

                if (serverVersion != Infos.AssemblyVersion().Major.ToString() + "." + Infos.AssemblyVersion().Minor.ToString() + "." + Infos.AssemblyVersion().Build.ToString())
                {
                    if (serverVersion != Infos.AssemblyVersion().Major.ToString() + "." + Infos.AssemblyVersion().Minor.ToString())
                    {
                        Update updateForm = new Update(serverVersion, installerUrl, Infos.CompanyPlusTitle());
                        updateForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("Your version (v" + serverVersion + ") is up to date!", "Update");
                    }
                }
                else
                {
                    MessageBox.Show("Your version (v" + serverVersion + ") is up to date!", "Update");
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Internet connection problem or server is down.");
            }
        }

        private void portsLabelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the Labels dialog returns OK, the tooltips of all 16 labels and of port
            // buttons 0-15 are refreshed from the label texts. Settings.dat is not written here;
            // Form1_FormClosing writes it.
            if (labels.ShowDialog(this) == DialogResult.OK)
            {
                foreach (Label lb in labelsList)
                {
                    toolTip.SetToolTip(lb, lb.Text);
                }
                int i = 0;
                foreach (PictureBox pb in PictureBoxList)
                {
                    if (i < 16)
                    {
                        toolTip.SetToolTip(pb, labelsList[i++].Text);
                    }
                }
            }
        }

        private void presetsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Makes the selected preset current, and Math.Max turns a cleared selection (-1) into
            // patch 1. In Patch mode the LEDs show the new number; otherwise the panel returns to
            // Indi. Either way the patch's routing and filters replace the live matrices, which
            // drops unsaved edits.
            CurrentPatch = Math.Max((presetsList.SelectedIndex + 1), 1);

            // Restart confirmation timer only when user action (no action = counter advance)
            if (e != null)
            {
                ButtonEventOccured = true;
            }

            lightTimer.Stop();

            // On power-up, trigger indi
            if (mode == Mode.Patch)
            {
                MakeAllInactive();
                SetLEDsNumber(CurrentPatch);
                PatchButton.Tag = true;
                PatchButton.Image = imgList[1];
            }
            else
            {
                pictureBox_Click(IndiButton, null);
            }

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    PatchMatrix[i, j] = Memory[CurrentPatch - 1, i, j];
                }
            }

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 24; k++)
                    {
                        FilterMatrix[i, j, k] = FilterMatrixMemory[CurrentPatch - 1, i, j, k];
                    }
                }
            }
        }

        private void renamePatchToolStripButton_Click(object sender, EventArgs e)
        {
            int index = presetsList.SelectedIndex;
            // InputBox returns an empty string on cancel, which leaves the name unchanged. The new
            // name reaches Presets.dat only on the next PatchSave, which writes all names.
            string entr = Microsoft.VisualBasic.Interaction.InputBox("Patch name:", "Rename current patch", presets[index], -1, -1);
            if (entr.Length > 0)
            {
                presets[index] = entr;
                presetsList.Items.RemoveAt(index);
                presetsList.Items.Insert(index, entr);
                presetsList.SelectedIndex = index;
            }
        }

        private void presetsList_Click_1(object sender, EventArgs e)
        {

        }

        private void savePatchToolStripButton_Click(object sender, EventArgs e)
        {
            // Saves the live state to the selected preset from any mode, whereas PatchSaveButton
            // does so only in Patch mode.
            PatchSave();
        }

        // Aspect ratio is forced to a constant, so underlying stuff is *adjusted* to match within +/- few pixels
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (scaleFactors == null) return; // On loading, we don't have dictionary filled in yet, bail out

            // Unhooked while the method changes Width and Height itself, so those changes do not
            // re-enter it; it is hooked again at the end.
            this.Resize -= new System.EventHandler(Form1_Resize);

            // Minimum clamping
            Height = Math.Max(Height, 120);
            // Minimum form size is 200 x 120.
            Width = Math.Max(Width, 200);

            int controlSizeW = Width;
            int controlSizeH = Height;

            // Border width and caption height of the form
            int corrW = (controlSizeW - ClientSize.Width) / 2;
            // corrW is one side border, (outer width - client width) / 2; corrH is the non-client
            // height that remains after the top and bottom borders, the caption.
            int corrH = controlSizeH - ClientSize.Height - 2 * corrW;

            // Correction/adjusting of forms size, aspect ratio maintained, so one of the sides is altered all the time
            if (lockAspectRatio)
            {
                // Client height becomes the artwork height plus the menu: a BackPicture 1000 wide
                // gives about 89 px, plus corrY and the frame.
                Height = (int)(currentAspectRatio * BackPicture.Width) + corrY + 2 * corrW + corrH;

                // If forced size exceeds screen estate, apply the correct corrections now
                if (this.Left + this.Width > Screen.PrimaryScreen.Bounds.Width)
                {
                    // When the form runs past the right screen edge, the width is cut to fit and
                    // the height is recomputed for the narrower artwork.
                    this.Width = Screen.PrimaryScreen.Bounds.Width - this.Left;
                    this.Height = (int)(currentAspectRatio * BackPicture.Width) + corrY + 2 * corrW + corrH;
                }
            }
            else
            {
                // Adjust form width and height to fit the screen space
                if (this.Left + this.Width > Screen.PrimaryScreen.Bounds.Width)
                {
                    this.Width = Screen.PrimaryScreen.Bounds.Width - this.Left;
                }
                if (this.Top + this.Height > Screen.PrimaryScreen.Bounds.Height)
                {
                    this.Height = Screen.PrimaryScreen.Bounds.Height - this.Top;
                }
            }

            #region World alteration
            // Resize/reposition controls and labels with current width and height ratios on previous control size
            if (oldW == 0)
            {
                // A zero previous size falls back to the current one, which gives ratios of 0.
                oldW = BackPicture.Width;
            }
            if (oldH == 0)
            {
                oldH = BackPicture.Height;
            }

            // Relative change since the last resize; multiplying by ratio + 1 equals new size /
            // old size, so going from 1647 to 823 gives about 0.4997. Fractions stay in the stored
            // doubles, and only the control sizes are rounded.
            float hRatio = (BackPicture.Width - oldW) * 1.0f / oldW;
            float vRatio = (BackPicture.Height - oldH) * 1.0f / oldH;

            int n = 0;
            string X = "";
            foreach (Label lb in labelsList)
            {
                if (n < 8)
                {
                    X = "Ins" + (n + 1);
                }
                else
                {
                    X = "Outs" + (n + 1 - 8);
                }

                // Label factors use tops relative to BackPicture, so no corrY is added for them.
                scaleFactors["Lbl" + X + "w"] *= hRatio + 1;
                scaleFactors["Lbl" + X + "h"] *= vRatio + 1;
                scaleFactors["Lbl" + X + "l"] *= hRatio + 1;
                scaleFactors["Lbl" + X + "t"] *= vRatio + 1;

                labelsList[n].Width = (int)Math.Ceiling(scaleFactors["Lbl" + X + "w"]); // Round it up, so the covering is over the edges
                labelsList[n].Height = (int)Math.Ceiling(scaleFactors["Lbl" + X + "h"]);
                labelsList[n].Left = (int)Math.Floor(scaleFactors["Lbl" + X + "l"]); // Round it down, so the covering is over the edges
                labelsList[n].Top = (int)Math.Floor(scaleFactors["Lbl" + X + "t"]);

                n++;
            }

            n = 0;
            foreach (PictureBox pb in PictureBoxList)
            {
                // n follows the PictureBoxList order to build the key prefix: n 10 gives Outs3 and
                // n 19 gives PatchLoad.
                if (n < 8)
                {
                    X = "Ins" + (n + 1);
                }
                else if (n < 16)
                {
                    X = "Outs" + (n + 1 - 8);
                }
                else if (n == 16)
                {
                    X = "Indi";
                }
                else if (n == 17)
                {
                    X = "Patch";
                }
                else if (n == 18)
                {
                    X = "Merge";
                }
                else if (n == 19)
                {
                    X = "PatchLoad";
                }
                else if (n == 20)
                {
                    X = "PatchSave";
                }
                else if (n == 21)
                {
                    X = "Utility";
                }

                scaleFactors[X + "w"] *= hRatio + 1;
                scaleFactors[X + "h"] *= vRatio + 1;
                scaleFactors[X + "l"] *= hRatio + 1;
                scaleFactors[X + "t"] *= vRatio + 1;

                PictureBoxList[n].Width = (int)Math.Ceiling(scaleFactors[X + "w"]);
                PictureBoxList[n].Height = (int)Math.Ceiling(scaleFactors[X + "h"]);
                PictureBoxList[n].Left = (int)Math.Floor(scaleFactors[X + "l"]);
                // corrY is added back because these buttons are children of the form and sit below
                // the menu strip.
                PictureBoxList[n].Top = (int)Math.Floor(scaleFactors[X + "t"]) + corrY;

                n++;
            }

            // PowerButton is outside PictureBoxList, so it is scaled on its own.
            scaleFactors["Powerw"] *= hRatio + 1;
            scaleFactors["Powerh"] *= vRatio + 1;
            scaleFactors["Powerl"] *= hRatio + 1;
            scaleFactors["Powert"] *= vRatio + 1;

            PowerButton.Width = (int)Math.Ceiling(scaleFactors["Powerw"]);
            PowerButton.Height = (int)Math.Ceiling(scaleFactors["Powerh"]);
            PowerButton.Left = (int)Math.Floor(scaleFactors["Powerl"]);
            PowerButton.Top = (int)Math.Floor(scaleFactors["Powert"]) + corrY;

            // Set font size for vu labels
            fontSize *= vRatio + 1;
            Font f = new Font(label1in.Font.FontFamily, fontSize, label1in.Font.Style);
            foreach (Label lb in labelsList)
            {
                lb.Font = f;
            }
            #endregion

            // Adjust area for about clicking
            x1 += x1 * hRatio;
            x2 += x2 * hRatio;
            y1 += y1 * vRatio;
            y2 += y2 * vRatio;

            // Stores the new artwork size as the base for the next call.
            oldW = BackPicture.Width;
            oldH = BackPicture.Height;

            this.Resize += new System.EventHandler(Form1_Resize);
        }

        private void lockAspectRatioToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the lock on reapplies the ratio at once; turning it off keeps the current
            // size.
            lockAspectRatio = this.lockAspectRatioToolStripMenuItem.Checked;
            if (lockAspectRatio)
            {
                Form1_Resize(this, null);
            }
        }

        private void setSkinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin();
        }

        private void lockAspectRatioToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
