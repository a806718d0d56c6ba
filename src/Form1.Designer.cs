using System;

namespace MIDIPatchbay
{
    public partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1in;
        private System.Windows.Forms.PictureBox pictureBox2in;
        private System.Windows.Forms.PictureBox pictureBox3in;
        private System.Windows.Forms.PictureBox pictureBox4in;
        private System.Windows.Forms.PictureBox pictureBox5in;
        private System.Windows.Forms.PictureBox pictureBox6in;
        private System.Windows.Forms.PictureBox pictureBox7in;
        private System.Windows.Forms.PictureBox pictureBox8in;
        private System.Windows.Forms.PictureBox pictureBox8out;
        private System.Windows.Forms.PictureBox pictureBox7out;
        private System.Windows.Forms.PictureBox pictureBox6out;
        private System.Windows.Forms.PictureBox pictureBox5out;
        private System.Windows.Forms.PictureBox pictureBox4out;
        private System.Windows.Forms.PictureBox pictureBox3out;
        private System.Windows.Forms.PictureBox pictureBox2out;
        private System.Windows.Forms.PictureBox pictureBox1out;
        private System.Windows.Forms.PictureBox PowerButton;
        private System.Windows.Forms.PictureBox IndiButton;
        private System.Windows.Forms.PictureBox PatchButton;
        private System.Windows.Forms.PictureBox MergeButton;
        private System.Windows.Forms.PictureBox PatchLoadButton;
        private System.Windows.Forms.PictureBox PatchSaveButton;
        private System.Windows.Forms.PictureBox UtilityButton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapMIDIInsOutsToolStripMenuItem;
        private System.Windows.Forms.PictureBox BackPicture;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkUpdateToolStripMenuItem;
        private System.Windows.Forms.Label label1in;
        private System.Windows.Forms.Label label2in;
        private System.Windows.Forms.Label label3in;
        private System.Windows.Forms.Label label4in;
        private System.Windows.Forms.Label label5in;
        private System.Windows.Forms.Label label6in;
        private System.Windows.Forms.Label label7in;
        private System.Windows.Forms.Label label8in;
        private System.Windows.Forms.Label label8out;
        private System.Windows.Forms.Label label7out;
        private System.Windows.Forms.Label label6out;
        private System.Windows.Forms.Label label5out;
        private System.Windows.Forms.Label label4out;
        private System.Windows.Forms.Label label3out;
        private System.Windows.Forms.Label label2out;
        private System.Windows.Forms.Label label1out;
        private System.Windows.Forms.ToolStripMenuItem portsLabelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton renamePatchToolStripButton;
        private System.Windows.Forms.ToolStripButton savePatchToolStripButton;
        private System.Windows.Forms.ComboBox presetsList;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem lockAspectRatioToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem setSkinToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapMIDIInsOutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portsLabelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lockAspectRatioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renamePatchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.savePatchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.label1in = new System.Windows.Forms.Label();
            this.label2in = new System.Windows.Forms.Label();
            this.label3in = new System.Windows.Forms.Label();
            this.label4in = new System.Windows.Forms.Label();
            this.label5in = new System.Windows.Forms.Label();
            this.label6in = new System.Windows.Forms.Label();
            this.label7in = new System.Windows.Forms.Label();
            this.label8in = new System.Windows.Forms.Label();
            this.label8out = new System.Windows.Forms.Label();
            this.label7out = new System.Windows.Forms.Label();
            this.label6out = new System.Windows.Forms.Label();
            this.label5out = new System.Windows.Forms.Label();
            this.label4out = new System.Windows.Forms.Label();
            this.label3out = new System.Windows.Forms.Label();
            this.label2out = new System.Windows.Forms.Label();
            this.label1out = new System.Windows.Forms.Label();
            this.presetsList = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox8out = new System.Windows.Forms.PictureBox();
            this.pictureBox7out = new System.Windows.Forms.PictureBox();
            this.pictureBox6out = new System.Windows.Forms.PictureBox();
            this.pictureBox5out = new System.Windows.Forms.PictureBox();
            this.pictureBox4out = new System.Windows.Forms.PictureBox();
            this.pictureBox3out = new System.Windows.Forms.PictureBox();
            this.pictureBox2out = new System.Windows.Forms.PictureBox();
            this.pictureBox1out = new System.Windows.Forms.PictureBox();
            this.pictureBox8in = new System.Windows.Forms.PictureBox();
            this.pictureBox7in = new System.Windows.Forms.PictureBox();
            this.pictureBox6in = new System.Windows.Forms.PictureBox();
            this.pictureBox5in = new System.Windows.Forms.PictureBox();
            this.pictureBox4in = new System.Windows.Forms.PictureBox();
            this.pictureBox3in = new System.Windows.Forms.PictureBox();
            this.pictureBox2in = new System.Windows.Forms.PictureBox();
            this.pictureBox1in = new System.Windows.Forms.PictureBox();
            this.UtilityButton = new System.Windows.Forms.PictureBox();
            this.PatchSaveButton = new System.Windows.Forms.PictureBox();
            this.PatchLoadButton = new System.Windows.Forms.PictureBox();
            this.MergeButton = new System.Windows.Forms.PictureBox();
            this.PatchButton = new System.Windows.Forms.PictureBox();
            this.IndiButton = new System.Windows.Forms.PictureBox();
            this.PowerButton = new System.Windows.Forms.PictureBox();
            this.BackPicture = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UtilityButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatchSaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatchLoadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MergeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndiButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.renamePatchToolStripButton,
            this.toolStripTextBox3,
            this.savePatchToolStripButton});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(812, 34);
            this.menuStrip1.TabIndex = 27;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.AutoSize = false;
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mapMIDIInsOutsToolStripMenuItem,
            this.portsLabelsToolStripMenuItem,
            this.toolStripSeparator1,
            this.lockAspectRatioToolStripMenuItem,
            this.setSkinToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutToolStripMenuItem,
            this.checkUpdateToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.optionsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(94, 60);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // mapMIDIInsOutsToolStripMenuItem
            // 
            this.mapMIDIInsOutsToolStripMenuItem.Name = "mapMIDIInsOutsToolStripMenuItem";
            this.mapMIDIInsOutsToolStripMenuItem.Size = new System.Drawing.Size(237, 30);
            this.mapMIDIInsOutsToolStripMenuItem.Text = "Map MIDI Ins/Outs";
            this.mapMIDIInsOutsToolStripMenuItem.Click += new System.EventHandler(this.mapMIDIInsOutsToolStripMenuItem_Click);
            // 
            // portsLabelsToolStripMenuItem
            // 
            this.portsLabelsToolStripMenuItem.Name = "portsLabelsToolStripMenuItem";
            this.portsLabelsToolStripMenuItem.Size = new System.Drawing.Size(237, 30);
            this.portsLabelsToolStripMenuItem.Text = "Ports Labels";
            this.portsLabelsToolStripMenuItem.Click += new System.EventHandler(this.portsLabelsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(234, 6);
            // 
            // lockAspectRatioToolStripMenuItem
            // 
            this.lockAspectRatioToolStripMenuItem.Checked = true;
            this.lockAspectRatioToolStripMenuItem.CheckOnClick = true;
            this.lockAspectRatioToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lockAspectRatioToolStripMenuItem.Name = "lockAspectRatioToolStripMenuItem";
            this.lockAspectRatioToolStripMenuItem.Size = new System.Drawing.Size(237, 30);
            this.lockAspectRatioToolStripMenuItem.Text = "Lock Aspect Ratio";
            this.lockAspectRatioToolStripMenuItem.CheckedChanged += new System.EventHandler(this.lockAspectRatioToolStripMenuItem_CheckedChanged);
            this.lockAspectRatioToolStripMenuItem.Click += new System.EventHandler(this.lockAspectRatioToolStripMenuItem_Click);
            // 
            // setSkinToolStripMenuItem
            // 
            this.setSkinToolStripMenuItem.Name = "setSkinToolStripMenuItem";
            this.setSkinToolStripMenuItem.Size = new System.Drawing.Size(237, 30);
            this.setSkinToolStripMenuItem.Text = "Set Skin";
            this.setSkinToolStripMenuItem.Click += new System.EventHandler(this.setSkinToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(234, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(237, 30);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // checkUpdateToolStripMenuItem
            // 
            this.checkUpdateToolStripMenuItem.Name = "checkUpdateToolStripMenuItem";
            this.checkUpdateToolStripMenuItem.Size = new System.Drawing.Size(237, 30);
            this.checkUpdateToolStripMenuItem.Text = "Check Update";
            this.checkUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkUpdateToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(237, 30);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // renamePatchToolStripButton
            // 
            this.renamePatchToolStripButton.AutoSize = false;
            this.renamePatchToolStripButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.renamePatchToolStripButton.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.renamePatchToolStripButton.ForeColor = System.Drawing.Color.Black;
            this.renamePatchToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.renamePatchToolStripButton.Name = "renamePatchToolStripButton";
            this.renamePatchToolStripButton.Size = new System.Drawing.Size(100, 30);
            this.renamePatchToolStripButton.Text = "Patch:";
            this.renamePatchToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.renamePatchToolStripButton.ToolTipText = "Click to rename current patch";
            this.renamePatchToolStripButton.Click += new System.EventHandler(this.renamePatchToolStripButton_Click);
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(400, 34);
            this.toolStripTextBox3.TextBox.MinimumSize = new System.Drawing.Size(400, 0);
            // 
            // savePatchToolStripButton
            // 
            this.savePatchToolStripButton.AutoSize = false;
            this.savePatchToolStripButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.savePatchToolStripButton.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.savePatchToolStripButton.Name = "savePatchToolStripButton";
            this.savePatchToolStripButton.Size = new System.Drawing.Size(100, 30);
            this.savePatchToolStripButton.Text = "Save";
            this.savePatchToolStripButton.ToolTipText = "Save patch changes to the Presets.dat file";
            this.savePatchToolStripButton.Click += new System.EventHandler(this.savePatchToolStripButton_Click);
            // 
            // label1in
            // 
            this.label1in.BackColor = System.Drawing.Color.Transparent;
            this.label1in.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label1in.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1in.Location = new System.Drawing.Point(849, 36);
            this.label1in.Margin = new System.Windows.Forms.Padding(0);
            this.label1in.Name = "label1in";
            this.label1in.Size = new System.Drawing.Size(55, 28);
            this.label1in.TabIndex = 28;
            this.label1in.Text = "abcdefghijklmnoprstqpqpqpqg";
            this.label1in.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label2in
            // 
            this.label2in.BackColor = System.Drawing.Color.Transparent;
            this.label2in.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label2in.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2in.Location = new System.Drawing.Point(904, 36);
            this.label2in.Margin = new System.Windows.Forms.Padding(0);
            this.label2in.Name = "label2in";
            this.label2in.Size = new System.Drawing.Size(55, 28);
            this.label2in.TabIndex = 29;
            this.label2in.Text = "abcdefghijklmnoprstqu";
            this.label2in.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3in
            // 
            this.label3in.BackColor = System.Drawing.Color.Transparent;
            this.label3in.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label3in.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3in.Location = new System.Drawing.Point(959, 36);
            this.label3in.Margin = new System.Windows.Forms.Padding(0);
            this.label3in.Name = "label3in";
            this.label3in.Size = new System.Drawing.Size(55, 28);
            this.label3in.TabIndex = 30;
            this.label3in.Text = "abcdefghijklmnoprstqu";
            this.label3in.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label4in
            // 
            this.label4in.BackColor = System.Drawing.Color.Transparent;
            this.label4in.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label4in.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label4in.Location = new System.Drawing.Point(1014, 36);
            this.label4in.Margin = new System.Windows.Forms.Padding(0);
            this.label4in.Name = "label4in";
            this.label4in.Size = new System.Drawing.Size(55, 28);
            this.label4in.TabIndex = 31;
            this.label4in.Text = "abcdefghijklmnoprstqu";
            this.label4in.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label5in
            // 
            this.label5in.BackColor = System.Drawing.Color.Transparent;
            this.label5in.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label5in.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label5in.Location = new System.Drawing.Point(1069, 36);
            this.label5in.Margin = new System.Windows.Forms.Padding(0);
            this.label5in.Name = "label5in";
            this.label5in.Size = new System.Drawing.Size(55, 28);
            this.label5in.TabIndex = 32;
            this.label5in.Text = "abcdefghijklmnoprstqu";
            this.label5in.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6in
            // 
            this.label6in.BackColor = System.Drawing.Color.Transparent;
            this.label6in.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label6in.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label6in.Location = new System.Drawing.Point(1124, 36);
            this.label6in.Margin = new System.Windows.Forms.Padding(0);
            this.label6in.Name = "label6in";
            this.label6in.Size = new System.Drawing.Size(55, 28);
            this.label6in.TabIndex = 33;
            this.label6in.Text = "abcdefghijklmnoprstqu";
            this.label6in.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label7in
            // 
            this.label7in.BackColor = System.Drawing.Color.Transparent;
            this.label7in.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label7in.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label7in.Location = new System.Drawing.Point(1179, 36);
            this.label7in.Margin = new System.Windows.Forms.Padding(0);
            this.label7in.Name = "label7in";
            this.label7in.Size = new System.Drawing.Size(55, 28);
            this.label7in.TabIndex = 34;
            this.label7in.Text = "abcdefghijklmnoprstqu";
            this.label7in.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label8in
            // 
            this.label8in.BackColor = System.Drawing.Color.Transparent;
            this.label8in.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label8in.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label8in.Location = new System.Drawing.Point(1234, 36);
            this.label8in.Margin = new System.Windows.Forms.Padding(0);
            this.label8in.Name = "label8in";
            this.label8in.Size = new System.Drawing.Size(55, 28);
            this.label8in.TabIndex = 35;
            this.label8in.Text = "abcdefghijklmnoprstqu";
            this.label8in.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label8out
            // 
            this.label8out.BackColor = System.Drawing.Color.Transparent;
            this.label8out.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label8out.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label8out.Location = new System.Drawing.Point(1234, 103);
            this.label8out.Margin = new System.Windows.Forms.Padding(0);
            this.label8out.Name = "label8out";
            this.label8out.Size = new System.Drawing.Size(55, 28);
            this.label8out.TabIndex = 43;
            this.label8out.Text = "abcdefghijklmnoprstqu";
            this.label8out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label7out
            // 
            this.label7out.BackColor = System.Drawing.Color.Transparent;
            this.label7out.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label7out.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label7out.Location = new System.Drawing.Point(1179, 103);
            this.label7out.Margin = new System.Windows.Forms.Padding(0);
            this.label7out.Name = "label7out";
            this.label7out.Size = new System.Drawing.Size(55, 28);
            this.label7out.TabIndex = 42;
            this.label7out.Text = "abcdefghijklmnoprstqu";
            this.label7out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6out
            // 
            this.label6out.BackColor = System.Drawing.Color.Transparent;
            this.label6out.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label6out.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label6out.Location = new System.Drawing.Point(1124, 103);
            this.label6out.Margin = new System.Windows.Forms.Padding(0);
            this.label6out.Name = "label6out";
            this.label6out.Size = new System.Drawing.Size(55, 28);
            this.label6out.TabIndex = 41;
            this.label6out.Text = "abcdefghijklmnoprstqu";
            this.label6out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label5out
            // 
            this.label5out.BackColor = System.Drawing.Color.Transparent;
            this.label5out.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label5out.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label5out.Location = new System.Drawing.Point(1069, 103);
            this.label5out.Margin = new System.Windows.Forms.Padding(0);
            this.label5out.Name = "label5out";
            this.label5out.Size = new System.Drawing.Size(55, 28);
            this.label5out.TabIndex = 40;
            this.label5out.Text = "abcdefghijklmnoprstqu";
            this.label5out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label4out
            // 
            this.label4out.BackColor = System.Drawing.Color.Transparent;
            this.label4out.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label4out.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label4out.Location = new System.Drawing.Point(1014, 103);
            this.label4out.Margin = new System.Windows.Forms.Padding(0);
            this.label4out.Name = "label4out";
            this.label4out.Size = new System.Drawing.Size(55, 28);
            this.label4out.TabIndex = 39;
            this.label4out.Text = "abcdefghijklmnoprstqu";
            this.label4out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3out
            // 
            this.label3out.BackColor = System.Drawing.Color.Transparent;
            this.label3out.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label3out.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3out.Location = new System.Drawing.Point(959, 103);
            this.label3out.Margin = new System.Windows.Forms.Padding(0);
            this.label3out.Name = "label3out";
            this.label3out.Size = new System.Drawing.Size(55, 28);
            this.label3out.TabIndex = 38;
            this.label3out.Text = "abcdefghijklmnoprstqu";
            this.label3out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label2out
            // 
            this.label2out.BackColor = System.Drawing.Color.Transparent;
            this.label2out.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label2out.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2out.Location = new System.Drawing.Point(904, 103);
            this.label2out.Margin = new System.Windows.Forms.Padding(0);
            this.label2out.Name = "label2out";
            this.label2out.Size = new System.Drawing.Size(55, 28);
            this.label2out.TabIndex = 37;
            this.label2out.Text = "abcdefghijklmnoprstqu";
            this.label2out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label1out
            // 
            this.label1out.BackColor = System.Drawing.Color.Transparent;
            this.label1out.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label1out.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1out.Location = new System.Drawing.Point(849, 103);
            this.label1out.Margin = new System.Windows.Forms.Padding(0);
            this.label1out.Name = "label1out";
            this.label1out.Size = new System.Drawing.Size(55, 28);
            this.label1out.TabIndex = 36;
            this.label1out.Text = "abcdefghijklmnoprstqu";
            this.label1out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // presetsList
            // 
            this.presetsList.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.presetsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.presetsList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.presetsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.presetsList.FormattingEnabled = true;
            this.presetsList.Location = new System.Drawing.Point(211, 1);
            this.presetsList.Name = "presetsList";
            this.presetsList.Size = new System.Drawing.Size(395, 32);
            this.presetsList.TabIndex = 44;
            this.toolTip.SetToolTip(this.presetsList, "Select item to load the Patch");
            this.presetsList.SelectedIndexChanged += new System.EventHandler(this.presetsList_SelectedIndexChanged);
            // 
            // pictureBox8out
            // 
            this.pictureBox8out.BackColor = System.Drawing.Color.Black;
            this.pictureBox8out.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox8out.Location = new System.Drawing.Point(1234, 131);
            this.pictureBox8out.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox8out.Name = "pictureBox8out";
            this.pictureBox8out.Size = new System.Drawing.Size(53, 34);
            this.pictureBox8out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8out.TabIndex = 18;
            this.pictureBox8out.TabStop = false;
            this.pictureBox8out.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox7out
            // 
            this.pictureBox7out.BackColor = System.Drawing.Color.Black;
            this.pictureBox7out.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox7out.Location = new System.Drawing.Point(1179, 131);
            this.pictureBox7out.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7out.Name = "pictureBox7out";
            this.pictureBox7out.Size = new System.Drawing.Size(53, 34);
            this.pictureBox7out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7out.TabIndex = 17;
            this.pictureBox7out.TabStop = false;
            this.pictureBox7out.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox6out
            // 
            this.pictureBox6out.BackColor = System.Drawing.Color.Black;
            this.pictureBox6out.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox6out.Location = new System.Drawing.Point(1124, 131);
            this.pictureBox6out.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox6out.Name = "pictureBox6out";
            this.pictureBox6out.Size = new System.Drawing.Size(53, 34);
            this.pictureBox6out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6out.TabIndex = 16;
            this.pictureBox6out.TabStop = false;
            this.pictureBox6out.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox5out
            // 
            this.pictureBox5out.BackColor = System.Drawing.Color.Black;
            this.pictureBox5out.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox5out.Location = new System.Drawing.Point(1069, 131);
            this.pictureBox5out.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox5out.Name = "pictureBox5out";
            this.pictureBox5out.Size = new System.Drawing.Size(53, 34);
            this.pictureBox5out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5out.TabIndex = 15;
            this.pictureBox5out.TabStop = false;
            this.pictureBox5out.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox4out
            // 
            this.pictureBox4out.BackColor = System.Drawing.Color.Black;
            this.pictureBox4out.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox4out.Location = new System.Drawing.Point(1014, 131);
            this.pictureBox4out.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4out.Name = "pictureBox4out";
            this.pictureBox4out.Size = new System.Drawing.Size(53, 34);
            this.pictureBox4out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4out.TabIndex = 14;
            this.pictureBox4out.TabStop = false;
            this.pictureBox4out.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox3out
            // 
            this.pictureBox3out.BackColor = System.Drawing.Color.Black;
            this.pictureBox3out.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox3out.Location = new System.Drawing.Point(959, 131);
            this.pictureBox3out.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3out.Name = "pictureBox3out";
            this.pictureBox3out.Size = new System.Drawing.Size(53, 34);
            this.pictureBox3out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3out.TabIndex = 13;
            this.pictureBox3out.TabStop = false;
            this.pictureBox3out.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox2out
            // 
            this.pictureBox2out.BackColor = System.Drawing.Color.Black;
            this.pictureBox2out.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox2out.Location = new System.Drawing.Point(904, 131);
            this.pictureBox2out.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2out.Name = "pictureBox2out";
            this.pictureBox2out.Size = new System.Drawing.Size(53, 34);
            this.pictureBox2out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2out.TabIndex = 12;
            this.pictureBox2out.TabStop = false;
            this.pictureBox2out.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox1out
            // 
            this.pictureBox1out.BackColor = System.Drawing.Color.Black;
            this.pictureBox1out.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox1out.Location = new System.Drawing.Point(849, 131);
            this.pictureBox1out.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1out.Name = "pictureBox1out";
            this.pictureBox1out.Size = new System.Drawing.Size(53, 34);
            this.pictureBox1out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1out.TabIndex = 11;
            this.pictureBox1out.TabStop = false;
            this.pictureBox1out.Tag = "";
            this.pictureBox1out.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox8in
            // 
            this.pictureBox8in.BackColor = System.Drawing.Color.Black;
            this.pictureBox8in.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox8in.Location = new System.Drawing.Point(1234, 64);
            this.pictureBox8in.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox8in.Name = "pictureBox8in";
            this.pictureBox8in.Size = new System.Drawing.Size(53, 34);
            this.pictureBox8in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8in.TabIndex = 10;
            this.pictureBox8in.TabStop = false;
            this.pictureBox8in.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox7in
            // 
            this.pictureBox7in.BackColor = System.Drawing.Color.Black;
            this.pictureBox7in.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox7in.Location = new System.Drawing.Point(1179, 64);
            this.pictureBox7in.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7in.Name = "pictureBox7in";
            this.pictureBox7in.Size = new System.Drawing.Size(53, 34);
            this.pictureBox7in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7in.TabIndex = 9;
            this.pictureBox7in.TabStop = false;
            this.pictureBox7in.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox6in
            // 
            this.pictureBox6in.BackColor = System.Drawing.Color.Black;
            this.pictureBox6in.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox6in.Location = new System.Drawing.Point(1124, 64);
            this.pictureBox6in.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox6in.Name = "pictureBox6in";
            this.pictureBox6in.Size = new System.Drawing.Size(53, 34);
            this.pictureBox6in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6in.TabIndex = 8;
            this.pictureBox6in.TabStop = false;
            this.pictureBox6in.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox5in
            // 
            this.pictureBox5in.BackColor = System.Drawing.Color.Black;
            this.pictureBox5in.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox5in.Location = new System.Drawing.Point(1069, 64);
            this.pictureBox5in.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox5in.Name = "pictureBox5in";
            this.pictureBox5in.Size = new System.Drawing.Size(53, 34);
            this.pictureBox5in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5in.TabIndex = 7;
            this.pictureBox5in.TabStop = false;
            this.pictureBox5in.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox4in
            // 
            this.pictureBox4in.BackColor = System.Drawing.Color.Black;
            this.pictureBox4in.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox4in.Location = new System.Drawing.Point(1014, 64);
            this.pictureBox4in.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4in.Name = "pictureBox4in";
            this.pictureBox4in.Size = new System.Drawing.Size(53, 34);
            this.pictureBox4in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4in.TabIndex = 6;
            this.pictureBox4in.TabStop = false;
            this.pictureBox4in.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox3in
            // 
            this.pictureBox3in.BackColor = System.Drawing.Color.Black;
            this.pictureBox3in.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox3in.Location = new System.Drawing.Point(959, 64);
            this.pictureBox3in.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3in.Name = "pictureBox3in";
            this.pictureBox3in.Size = new System.Drawing.Size(53, 34);
            this.pictureBox3in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3in.TabIndex = 5;
            this.pictureBox3in.TabStop = false;
            this.pictureBox3in.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox2in
            // 
            this.pictureBox2in.BackColor = System.Drawing.Color.Black;
            this.pictureBox2in.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox2in.Location = new System.Drawing.Point(904, 64);
            this.pictureBox2in.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2in.Name = "pictureBox2in";
            this.pictureBox2in.Size = new System.Drawing.Size(53, 34);
            this.pictureBox2in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2in.TabIndex = 4;
            this.pictureBox2in.TabStop = false;
            this.pictureBox2in.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBox1in
            // 
            this.pictureBox1in.BackColor = System.Drawing.Color.Black;
            this.pictureBox1in.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.pictureBox1in.Location = new System.Drawing.Point(849, 64);
            this.pictureBox1in.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1in.Name = "pictureBox1in";
            this.pictureBox1in.Size = new System.Drawing.Size(53, 34);
            this.pictureBox1in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1in.TabIndex = 3;
            this.pictureBox1in.TabStop = false;
            this.pictureBox1in.Tag = "";
            this.pictureBox1in.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // UtilityButton
            // 
            this.UtilityButton.BackColor = System.Drawing.Color.Black;
            this.UtilityButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.UtilityButton.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.UtilityButton.Location = new System.Drawing.Point(719, 131);
            this.UtilityButton.Margin = new System.Windows.Forms.Padding(0);
            this.UtilityButton.Name = "UtilityButton";
            this.UtilityButton.Size = new System.Drawing.Size(53, 34);
            this.UtilityButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UtilityButton.TabIndex = 25;
            this.UtilityButton.TabStop = false;
            this.UtilityButton.Tag = "";
            this.UtilityButton.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // PatchSaveButton
            // 
            this.PatchSaveButton.BackColor = System.Drawing.Color.Black;
            this.PatchSaveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PatchSaveButton.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.PatchSaveButton.Location = new System.Drawing.Point(665, 131);
            this.PatchSaveButton.Margin = new System.Windows.Forms.Padding(0);
            this.PatchSaveButton.Name = "PatchSaveButton";
            this.PatchSaveButton.Size = new System.Drawing.Size(53, 34);
            this.PatchSaveButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PatchSaveButton.TabIndex = 24;
            this.PatchSaveButton.TabStop = false;
            this.PatchSaveButton.Tag = "";
            this.PatchSaveButton.Click += new System.EventHandler(this.pictureBox_Click);
            this.PatchSaveButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PatchSaveButton_MouseDown);
            this.PatchSaveButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PatchSaveButton_MouseUp);
            // 
            // PatchLoadButton
            // 
            this.PatchLoadButton.BackColor = System.Drawing.Color.Black;
            this.PatchLoadButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PatchLoadButton.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.PatchLoadButton.Location = new System.Drawing.Point(610, 131);
            this.PatchLoadButton.Margin = new System.Windows.Forms.Padding(0);
            this.PatchLoadButton.Name = "PatchLoadButton";
            this.PatchLoadButton.Size = new System.Drawing.Size(53, 34);
            this.PatchLoadButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PatchLoadButton.TabIndex = 23;
            this.PatchLoadButton.TabStop = false;
            this.PatchLoadButton.Tag = "";
            this.PatchLoadButton.Click += new System.EventHandler(this.pictureBox_Click);
            this.PatchLoadButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PatchLoadButton_MouseDown);
            this.PatchLoadButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PatchLoadButton_MouseUp);
            // 
            // MergeButton
            // 
            this.MergeButton.BackColor = System.Drawing.Color.Black;
            this.MergeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.MergeButton.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.MergeButton.Location = new System.Drawing.Point(719, 64);
            this.MergeButton.Margin = new System.Windows.Forms.Padding(0);
            this.MergeButton.Name = "MergeButton";
            this.MergeButton.Size = new System.Drawing.Size(53, 34);
            this.MergeButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MergeButton.TabIndex = 22;
            this.MergeButton.TabStop = false;
            this.MergeButton.Tag = "";
            this.MergeButton.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // PatchButton
            // 
            this.PatchButton.BackColor = System.Drawing.Color.Black;
            this.PatchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PatchButton.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.PatchButton.Location = new System.Drawing.Point(665, 64);
            this.PatchButton.Margin = new System.Windows.Forms.Padding(0);
            this.PatchButton.Name = "PatchButton";
            this.PatchButton.Size = new System.Drawing.Size(53, 34);
            this.PatchButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PatchButton.TabIndex = 21;
            this.PatchButton.TabStop = false;
            this.PatchButton.Tag = "";
            this.PatchButton.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // IndiButton
            // 
            this.IndiButton.BackColor = System.Drawing.Color.Black;
            this.IndiButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.IndiButton.Image = global::MIDIPatchbay.Properties.Resources.ButtonOff;
            this.IndiButton.Location = new System.Drawing.Point(610, 64);
            this.IndiButton.Margin = new System.Windows.Forms.Padding(0);
            this.IndiButton.Name = "IndiButton";
            this.IndiButton.Size = new System.Drawing.Size(53, 34);
            this.IndiButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IndiButton.TabIndex = 20;
            this.IndiButton.TabStop = false;
            this.IndiButton.Tag = "";
            this.IndiButton.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // PowerButton
            // 
            this.PowerButton.BackColor = System.Drawing.Color.Black;
            this.PowerButton.Image = global::MIDIPatchbay.Properties.Resources.PowerOn;
            this.PowerButton.Location = new System.Drawing.Point(1455, 78);
            this.PowerButton.Margin = new System.Windows.Forms.Padding(0);
            this.PowerButton.Name = "PowerButton";
            this.PowerButton.Size = new System.Drawing.Size(58, 56);
            this.PowerButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PowerButton.TabIndex = 19;
            this.PowerButton.TabStop = false;
            this.PowerButton.Click += new System.EventHandler(this.PowerButton_Click);
            // 
            // BackPicture
            // 
            this.BackPicture.BackColor = System.Drawing.Color.Transparent;
            this.BackPicture.BackgroundImage = global::MIDIPatchbay.Properties.Resources.um880;
            this.BackPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BackPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackPicture.Location = new System.Drawing.Point(0, 34);
            this.BackPicture.Margin = new System.Windows.Forms.Padding(4);
            this.BackPicture.Name = "BackPicture";
            this.BackPicture.Size = new System.Drawing.Size(812, 73);
            this.BackPicture.TabIndex = 1;
            this.BackPicture.TabStop = false;
            this.BackPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BackPicture_MouseClick);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(812, 107);
            this.Controls.Add(this.pictureBox8out);
            this.Controls.Add(this.pictureBox7out);
            this.Controls.Add(this.pictureBox6out);
            this.Controls.Add(this.pictureBox5out);
            this.Controls.Add(this.pictureBox4out);
            this.Controls.Add(this.pictureBox3out);
            this.Controls.Add(this.pictureBox2out);
            this.Controls.Add(this.pictureBox1out);
            this.Controls.Add(this.pictureBox8in);
            this.Controls.Add(this.pictureBox7in);
            this.Controls.Add(this.pictureBox6in);
            this.Controls.Add(this.pictureBox5in);
            this.Controls.Add(this.pictureBox4in);
            this.Controls.Add(this.pictureBox3in);
            this.Controls.Add(this.pictureBox2in);
            this.Controls.Add(this.pictureBox1in);
            this.Controls.Add(this.presetsList);
            this.Controls.Add(this.label8out);
            this.Controls.Add(this.label8in);
            this.Controls.Add(this.label7in);
            this.Controls.Add(this.label6in);
            this.Controls.Add(this.label5in);
            this.Controls.Add(this.label4in);
            this.Controls.Add(this.label3in);
            this.Controls.Add(this.label2in);
            this.Controls.Add(this.label7out);
            this.Controls.Add(this.label6out);
            this.Controls.Add(this.label5out);
            this.Controls.Add(this.label4out);
            this.Controls.Add(this.label3out);
            this.Controls.Add(this.label2out);
            this.Controls.Add(this.label1out);
            this.Controls.Add(this.label1in);
            this.Controls.Add(this.UtilityButton);
            this.Controls.Add(this.PatchSaveButton);
            this.Controls.Add(this.PatchLoadButton);
            this.Controls.Add(this.MergeButton);
            this.Controls.Add(this.PatchButton);
            this.Controls.Add(this.IndiButton);
            this.Controls.Add(this.PowerButton);
            this.Controls.Add(this.BackPicture);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UtilityButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatchSaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatchLoadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MergeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndiButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackPicture)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
