namespace PSTXGUI
{
    partial class PSTX
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSTX));
            this.IORefresher = new System.Windows.Forms.Timer(this.components);
            this.IN2_BUTTON = new System.Windows.Forms.Button();
            this.IN1_BUTTON = new System.Windows.Forms.Button();
            this.IN0_BUTTON = new System.Windows.Forms.Button();
            this.STOP_BUTTON = new System.Windows.Forms.Button();
            this.START_BUTTON = new System.Windows.Forms.Button();
            this.BACKGROUND_PICTUREBOX = new System.Windows.Forms.PictureBox();
            this.CONTROLS_TEXT_BOX = new System.Windows.Forms.TextBox();
            this.FAULTS_TEXT_BOX = new System.Windows.Forms.TextBox();
            this.FAULTS_LIST_COMBO_BOX = new System.Windows.Forms.ComboBox();
            this.FAULTS_ACTIVE_BUTTON = new System.Windows.Forms.Button();
            this.FAULTS_INACTIVE_BUTTON = new System.Windows.Forms.Button();
            this.PROTECTIONS_LIST_COMBO_BOX = new System.Windows.Forms.ComboBox();
            this.PROTECTIONS_TEXT_BOX = new System.Windows.Forms.TextBox();
            this.PROTECTIONS_ACTIVE_BUTTON = new System.Windows.Forms.Button();
            this.PROTECTIONS_INACTIVE_BUTTON = new System.Windows.Forms.Button();
            this.WARNINGS_TEXT_BOX = new System.Windows.Forms.TextBox();
            this.WARNINGS_LIST_COMBO_BOX = new System.Windows.Forms.ComboBox();
            this.WARNINGS_ACTIVE_BUTTON = new System.Windows.Forms.Button();
            this.WARNINGS_INACTIVE_BUTTON = new System.Windows.Forms.Button();
            this.INACTIVE_ALL_FAULTS_BUTTON = new System.Windows.Forms.Button();
            this.INACTIVATE_ALL_PROTECTIONS_BUTTON = new System.Windows.Forms.Button();
            this.INACTIVATE_ALL_WARNINGS_BUTTON = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RO2_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.RO1_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.RO0_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.DI_2_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.DI_1_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.DI_0_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.START_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.STOP_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.FAULT_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.PROTECTION_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.RUN_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            this.READY_PICTUREBOX = new PSTXGUI.OvalPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.BACKGROUND_PICTUREBOX)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RO2_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RO1_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RO0_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DI_2_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DI_1_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DI_0_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.START_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STOP_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FAULT_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PROTECTION_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RUN_PICTUREBOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.READY_PICTUREBOX)).BeginInit();
            this.SuspendLayout();
            // 
            // IORefresher
            // 
            this.IORefresher.Tick += new System.EventHandler(this.IORefresher_Tick);
            // 
            // IN2_BUTTON
            // 
            this.IN2_BUTTON.BackgroundImage = global::PSTXGUI.Properties.Resources.open;
            this.IN2_BUTTON.Location = new System.Drawing.Point(395, 206);
            this.IN2_BUTTON.Name = "IN2_BUTTON";
            this.IN2_BUTTON.Size = new System.Drawing.Size(110, 33);
            this.IN2_BUTTON.TabIndex = 4;
            this.IN2_BUTTON.Text = "In2";
            this.IN2_BUTTON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IN2_BUTTON.UseVisualStyleBackColor = false;
            this.IN2_BUTTON.Click += new System.EventHandler(this.DI2_BUTTON_Click);
            // 
            // IN1_BUTTON
            // 
            this.IN1_BUTTON.BackgroundImage = global::PSTXGUI.Properties.Resources.open;
            this.IN1_BUTTON.Location = new System.Drawing.Point(395, 167);
            this.IN1_BUTTON.Name = "IN1_BUTTON";
            this.IN1_BUTTON.Size = new System.Drawing.Size(110, 33);
            this.IN1_BUTTON.TabIndex = 3;
            this.IN1_BUTTON.Text = "In1";
            this.IN1_BUTTON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IN1_BUTTON.UseVisualStyleBackColor = false;
            this.IN1_BUTTON.Click += new System.EventHandler(this.DI1_BUTTON_Click);
            // 
            // IN0_BUTTON
            // 
            this.IN0_BUTTON.BackgroundImage = global::PSTXGUI.Properties.Resources.open;
            this.IN0_BUTTON.Location = new System.Drawing.Point(395, 128);
            this.IN0_BUTTON.Name = "IN0_BUTTON";
            this.IN0_BUTTON.Size = new System.Drawing.Size(110, 33);
            this.IN0_BUTTON.TabIndex = 2;
            this.IN0_BUTTON.Text = "In0";
            this.IN0_BUTTON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IN0_BUTTON.UseVisualStyleBackColor = false;
            this.IN0_BUTTON.Click += new System.EventHandler(this.DI0_BUTTON_Click);
            // 
            // STOP_BUTTON
            // 
            this.STOP_BUTTON.BackColor = System.Drawing.Color.PaleVioletRed;
            this.STOP_BUTTON.BackgroundImage = global::PSTXGUI.Properties.Resources.stop_closed;
            this.STOP_BUTTON.Location = new System.Drawing.Point(395, 89);
            this.STOP_BUTTON.Name = "STOP_BUTTON";
            this.STOP_BUTTON.Size = new System.Drawing.Size(110, 33);
            this.STOP_BUTTON.TabIndex = 1;
            this.STOP_BUTTON.Text = "Stop";
            this.STOP_BUTTON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.STOP_BUTTON.UseVisualStyleBackColor = false;
            this.STOP_BUTTON.Click += new System.EventHandler(this.STOP_BUTTON_Click);
            // 
            // START_BUTTON
            // 
            this.START_BUTTON.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.START_BUTTON.BackgroundImage = global::PSTXGUI.Properties.Resources.start_opened;
            this.START_BUTTON.Location = new System.Drawing.Point(395, 50);
            this.START_BUTTON.Name = "START_BUTTON";
            this.START_BUTTON.Size = new System.Drawing.Size(110, 33);
            this.START_BUTTON.TabIndex = 0;
            this.START_BUTTON.Text = "Start";
            this.START_BUTTON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.START_BUTTON.UseVisualStyleBackColor = false;
            this.START_BUTTON.Click += new System.EventHandler(this.START_BUTTON_Click);
            // 
            // BACKGROUND_PICTUREBOX
            // 
            this.BACKGROUND_PICTUREBOX.Image = global::PSTXGUI.Properties.Resources.PSTX_FrameA_Front_377_724;
            this.BACKGROUND_PICTUREBOX.Location = new System.Drawing.Point(0, 24);
            this.BACKGROUND_PICTUREBOX.Name = "BACKGROUND_PICTUREBOX";
            this.BACKGROUND_PICTUREBOX.Size = new System.Drawing.Size(389, 724);
            this.BACKGROUND_PICTUREBOX.TabIndex = 19;
            this.BACKGROUND_PICTUREBOX.TabStop = false;
            // 
            // CONTROLS_TEXT_BOX
            // 
            this.CONTROLS_TEXT_BOX.BackColor = System.Drawing.SystemColors.Menu;
            this.CONTROLS_TEXT_BOX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CONTROLS_TEXT_BOX.Location = new System.Drawing.Point(395, 31);
            this.CONTROLS_TEXT_BOX.Name = "CONTROLS_TEXT_BOX";
            this.CONTROLS_TEXT_BOX.Size = new System.Drawing.Size(100, 13);
            this.CONTROLS_TEXT_BOX.TabIndex = 33;
            this.CONTROLS_TEXT_BOX.Text = "Controls";
            // 
            // FAULTS_TEXT_BOX
            // 
            this.FAULTS_TEXT_BOX.BackColor = System.Drawing.SystemColors.Menu;
            this.FAULTS_TEXT_BOX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FAULTS_TEXT_BOX.Location = new System.Drawing.Point(396, 254);
            this.FAULTS_TEXT_BOX.Name = "FAULTS_TEXT_BOX";
            this.FAULTS_TEXT_BOX.Size = new System.Drawing.Size(36, 13);
            this.FAULTS_TEXT_BOX.TabIndex = 34;
            this.FAULTS_TEXT_BOX.Text = "Faults";
            this.FAULTS_TEXT_BOX.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // FAULTS_LIST_COMBO_BOX
            // 
            this.FAULTS_LIST_COMBO_BOX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FAULTS_LIST_COMBO_BOX.FormattingEnabled = true;
            this.FAULTS_LIST_COMBO_BOX.Items.AddRange(new object[] {
            "Phase loss fault",
            "Bad network quality fault",
            "Low supply volt fault",
            "High current fault",
            "Faulty usage",
            "Faulty connection",
            "Shunt fault",
            "Short circ thyr fault",
            "Open circ thyr fault",
            "Thyr overload fault",
            "Heat sink overtemp fault",
            "Unspecified fault"});
            this.FAULTS_LIST_COMBO_BOX.Location = new System.Drawing.Point(396, 273);
            this.FAULTS_LIST_COMBO_BOX.Name = "FAULTS_LIST_COMBO_BOX";
            this.FAULTS_LIST_COMBO_BOX.Size = new System.Drawing.Size(156, 21);
            this.FAULTS_LIST_COMBO_BOX.TabIndex = 35;
            this.FAULTS_LIST_COMBO_BOX.Tag = "";
            this.FAULTS_LIST_COMBO_BOX.Text = "Phase loss fault";
            this.FAULTS_LIST_COMBO_BOX.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.FAULTS_LIST_COMBO_BOX_DrawItem);
            // 
            // FAULTS_ACTIVE_BUTTON
            // 
            this.FAULTS_ACTIVE_BUTTON.Location = new System.Drawing.Point(395, 300);
            this.FAULTS_ACTIVE_BUTTON.Name = "FAULTS_ACTIVE_BUTTON";
            this.FAULTS_ACTIVE_BUTTON.Size = new System.Drawing.Size(75, 23);
            this.FAULTS_ACTIVE_BUTTON.TabIndex = 5;
            this.FAULTS_ACTIVE_BUTTON.Text = "Activate";
            this.FAULTS_ACTIVE_BUTTON.UseVisualStyleBackColor = true;
            this.FAULTS_ACTIVE_BUTTON.Click += new System.EventHandler(this.FAULTS_ACTIVE_BUTTON_Click);
            // 
            // FAULTS_INACTIVE_BUTTON
            // 
            this.FAULTS_INACTIVE_BUTTON.Location = new System.Drawing.Point(476, 300);
            this.FAULTS_INACTIVE_BUTTON.Name = "FAULTS_INACTIVE_BUTTON";
            this.FAULTS_INACTIVE_BUTTON.Size = new System.Drawing.Size(75, 23);
            this.FAULTS_INACTIVE_BUTTON.TabIndex = 6;
            this.FAULTS_INACTIVE_BUTTON.Text = "Deactivate";
            this.FAULTS_INACTIVE_BUTTON.UseVisualStyleBackColor = true;
            this.FAULTS_INACTIVE_BUTTON.Click += new System.EventHandler(this.FAULTS_INACTIVE_BUTTON_Click);
            // 
            // PROTECTIONS_LIST_COMBO_BOX
            // 
            this.PROTECTIONS_LIST_COMBO_BOX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PROTECTIONS_LIST_COMBO_BOX.FormattingEnabled = true;
            this.PROTECTIONS_LIST_COMBO_BOX.Items.AddRange(new object[] {
            "EOL protection",
            "Locked rotor protection",
            "Max no of starts per hour",
            "Curr underload protection",
            "Pwr factor underload prot",
            "Curr imbalance protection",
            "Over voltage protection",
            "Under voltage protection",
            "Volt imbalance protection",
            "Phase reversal protection",
            "Freq range protection",
            "Bypass open protection",
            "Volt outputs protection",
            "PTC protection",
            "PT100 protection",
            "User defined protection",
            "Earth fault protection",
            "Too long curr limit prot",
            "Too long start time prot",
            "Auto restart timeout prot",
            "HMI com failure protection",
            "Fieldbus com failure prot",
            "Ext IO com failure prot"});
            this.PROTECTIONS_LIST_COMBO_BOX.Location = new System.Drawing.Point(394, 386);
            this.PROTECTIONS_LIST_COMBO_BOX.Name = "PROTECTIONS_LIST_COMBO_BOX";
            this.PROTECTIONS_LIST_COMBO_BOX.Size = new System.Drawing.Size(155, 21);
            this.PROTECTIONS_LIST_COMBO_BOX.TabIndex = 36;
            this.PROTECTIONS_LIST_COMBO_BOX.Text = "EOL protection";
            this.PROTECTIONS_LIST_COMBO_BOX.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.PROTECTIONS_LIST_COMBO_BOX_DrawItem);
            // 
            // PROTECTIONS_TEXT_BOX
            // 
            this.PROTECTIONS_TEXT_BOX.BackColor = System.Drawing.SystemColors.Menu;
            this.PROTECTIONS_TEXT_BOX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PROTECTIONS_TEXT_BOX.Location = new System.Drawing.Point(396, 367);
            this.PROTECTIONS_TEXT_BOX.Name = "PROTECTIONS_TEXT_BOX";
            this.PROTECTIONS_TEXT_BOX.Size = new System.Drawing.Size(100, 13);
            this.PROTECTIONS_TEXT_BOX.TabIndex = 37;
            this.PROTECTIONS_TEXT_BOX.Text = "Protections";
            // 
            // PROTECTIONS_ACTIVE_BUTTON
            // 
            this.PROTECTIONS_ACTIVE_BUTTON.Location = new System.Drawing.Point(395, 415);
            this.PROTECTIONS_ACTIVE_BUTTON.Name = "PROTECTIONS_ACTIVE_BUTTON";
            this.PROTECTIONS_ACTIVE_BUTTON.Size = new System.Drawing.Size(75, 23);
            this.PROTECTIONS_ACTIVE_BUTTON.TabIndex = 38;
            this.PROTECTIONS_ACTIVE_BUTTON.Text = "Activate";
            this.PROTECTIONS_ACTIVE_BUTTON.UseVisualStyleBackColor = true;
            this.PROTECTIONS_ACTIVE_BUTTON.Click += new System.EventHandler(this.PROTECTIONS_ACTIVE_BUTTON_Click);
            // 
            // PROTECTIONS_INACTIVE_BUTTON
            // 
            this.PROTECTIONS_INACTIVE_BUTTON.Location = new System.Drawing.Point(476, 415);
            this.PROTECTIONS_INACTIVE_BUTTON.Name = "PROTECTIONS_INACTIVE_BUTTON";
            this.PROTECTIONS_INACTIVE_BUTTON.Size = new System.Drawing.Size(75, 23);
            this.PROTECTIONS_INACTIVE_BUTTON.TabIndex = 39;
            this.PROTECTIONS_INACTIVE_BUTTON.Text = "Deactivate";
            this.PROTECTIONS_INACTIVE_BUTTON.UseVisualStyleBackColor = true;
            this.PROTECTIONS_INACTIVE_BUTTON.Click += new System.EventHandler(this.PROTECTIONS_INACTIVE_BUTTON_Click);
            // 
            // WARNINGS_TEXT_BOX
            // 
            this.WARNINGS_TEXT_BOX.BackColor = System.Drawing.SystemColors.Menu;
            this.WARNINGS_TEXT_BOX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.WARNINGS_TEXT_BOX.Location = new System.Drawing.Point(396, 483);
            this.WARNINGS_TEXT_BOX.Name = "WARNINGS_TEXT_BOX";
            this.WARNINGS_TEXT_BOX.Size = new System.Drawing.Size(100, 13);
            this.WARNINGS_TEXT_BOX.TabIndex = 40;
            this.WARNINGS_TEXT_BOX.Text = "Warnings";
            // 
            // WARNINGS_LIST_COMBO_BOX
            // 
            this.WARNINGS_LIST_COMBO_BOX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.WARNINGS_LIST_COMBO_BOX.FormattingEnabled = true;
            this.WARNINGS_LIST_COMBO_BOX.Items.AddRange(new object[] {
            "EOL warning",
            "Locked rotor warning",
            "Thyr overload warning",
            "Curr underload warning",
            "Pwr factor underload warn",
            "Curr imbalance warning",
            "Over voltage warning",
            "Under voltage warning",
            "Volt imbalance warning",
            "EOL time to trip warning",
            "THD(U) warning",
            "Short circ thyr warning",
            "Nbr of starts limit warning",
            "Faulty fan warning",
            "Phase loss warning",
            "Motor run time limit warning"});
            this.WARNINGS_LIST_COMBO_BOX.Location = new System.Drawing.Point(395, 502);
            this.WARNINGS_LIST_COMBO_BOX.Name = "WARNINGS_LIST_COMBO_BOX";
            this.WARNINGS_LIST_COMBO_BOX.Size = new System.Drawing.Size(154, 21);
            this.WARNINGS_LIST_COMBO_BOX.TabIndex = 41;
            this.WARNINGS_LIST_COMBO_BOX.Text = "EOL warning";
            this.WARNINGS_LIST_COMBO_BOX.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.WARNINGS_LIST_COMBO_BOX_DrawItem);
            // 
            // WARNINGS_ACTIVE_BUTTON
            // 
            this.WARNINGS_ACTIVE_BUTTON.Location = new System.Drawing.Point(394, 529);
            this.WARNINGS_ACTIVE_BUTTON.Name = "WARNINGS_ACTIVE_BUTTON";
            this.WARNINGS_ACTIVE_BUTTON.Size = new System.Drawing.Size(75, 23);
            this.WARNINGS_ACTIVE_BUTTON.TabIndex = 42;
            this.WARNINGS_ACTIVE_BUTTON.Text = "Activate";
            this.WARNINGS_ACTIVE_BUTTON.UseVisualStyleBackColor = true;
            this.WARNINGS_ACTIVE_BUTTON.Click += new System.EventHandler(this.WARNINGS_ACTIVE_BUTTON_Click);
            // 
            // WARNINGS_INACTIVE_BUTTON
            // 
            this.WARNINGS_INACTIVE_BUTTON.Location = new System.Drawing.Point(475, 529);
            this.WARNINGS_INACTIVE_BUTTON.Name = "WARNINGS_INACTIVE_BUTTON";
            this.WARNINGS_INACTIVE_BUTTON.Size = new System.Drawing.Size(75, 23);
            this.WARNINGS_INACTIVE_BUTTON.TabIndex = 43;
            this.WARNINGS_INACTIVE_BUTTON.Text = "Deactivate";
            this.WARNINGS_INACTIVE_BUTTON.UseVisualStyleBackColor = true;
            this.WARNINGS_INACTIVE_BUTTON.Click += new System.EventHandler(this.WARNINGS_INACTIVE_BUTTON_Click);
            // 
            // INACTIVE_ALL_FAULTS_BUTTON
            // 
            this.INACTIVE_ALL_FAULTS_BUTTON.Location = new System.Drawing.Point(394, 328);
            this.INACTIVE_ALL_FAULTS_BUTTON.Name = "INACTIVE_ALL_FAULTS_BUTTON";
            this.INACTIVE_ALL_FAULTS_BUTTON.Size = new System.Drawing.Size(156, 23);
            this.INACTIVE_ALL_FAULTS_BUTTON.TabIndex = 44;
            this.INACTIVE_ALL_FAULTS_BUTTON.Text = "Deactivate all faults";
            this.INACTIVE_ALL_FAULTS_BUTTON.UseVisualStyleBackColor = true;
            this.INACTIVE_ALL_FAULTS_BUTTON.Click += new System.EventHandler(this.INACTIVATE_ALL_FAULTS_BUTTON_Click);
            // 
            // INACTIVATE_ALL_PROTECTIONS_BUTTON
            // 
            this.INACTIVATE_ALL_PROTECTIONS_BUTTON.Location = new System.Drawing.Point(395, 444);
            this.INACTIVATE_ALL_PROTECTIONS_BUTTON.Name = "INACTIVATE_ALL_PROTECTIONS_BUTTON";
            this.INACTIVATE_ALL_PROTECTIONS_BUTTON.Size = new System.Drawing.Size(156, 23);
            this.INACTIVATE_ALL_PROTECTIONS_BUTTON.TabIndex = 45;
            this.INACTIVATE_ALL_PROTECTIONS_BUTTON.Text = "Deactivate all protections";
            this.INACTIVATE_ALL_PROTECTIONS_BUTTON.UseVisualStyleBackColor = true;
            this.INACTIVATE_ALL_PROTECTIONS_BUTTON.Click += new System.EventHandler(this.INACTIVATE_ALL_PROTECTIONS_BUTTON_Click);
            // 
            // INACTIVATE_ALL_WARNINGS_BUTTON
            // 
            this.INACTIVATE_ALL_WARNINGS_BUTTON.Location = new System.Drawing.Point(394, 558);
            this.INACTIVATE_ALL_WARNINGS_BUTTON.Name = "INACTIVATE_ALL_WARNINGS_BUTTON";
            this.INACTIVATE_ALL_WARNINGS_BUTTON.Size = new System.Drawing.Size(155, 23);
            this.INACTIVATE_ALL_WARNINGS_BUTTON.TabIndex = 46;
            this.INACTIVATE_ALL_WARNINGS_BUTTON.Text = "Deactivate all warnings";
            this.INACTIVATE_ALL_WARNINGS_BUTTON.UseVisualStyleBackColor = true;
            this.INACTIVATE_ALL_WARNINGS_BUTTON.Click += new System.EventHandler(this.INACTIVATE_ALL_WARNINGS_BUTTON_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(558, 24);
            this.menuStrip1.TabIndex = 47;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // RO2_PICTUREBOX
            // 
            this.RO2_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.RO2_PICTUREBOX.Location = new System.Drawing.Point(195, 94);
            this.RO2_PICTUREBOX.Name = "RO2_PICTUREBOX";
            this.RO2_PICTUREBOX.Size = new System.Drawing.Size(15, 15);
            this.RO2_PICTUREBOX.TabIndex = 32;
            this.RO2_PICTUREBOX.TabStop = false;
            // 
            // RO1_PICTUREBOX
            // 
            this.RO1_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.RO1_PICTUREBOX.Location = new System.Drawing.Point(142, 94);
            this.RO1_PICTUREBOX.Name = "RO1_PICTUREBOX";
            this.RO1_PICTUREBOX.Size = new System.Drawing.Size(15, 15);
            this.RO1_PICTUREBOX.TabIndex = 31;
            this.RO1_PICTUREBOX.TabStop = false;
            // 
            // RO0_PICTUREBOX
            // 
            this.RO0_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.RO0_PICTUREBOX.Location = new System.Drawing.Point(89, 94);
            this.RO0_PICTUREBOX.Name = "RO0_PICTUREBOX";
            this.RO0_PICTUREBOX.Size = new System.Drawing.Size(15, 15);
            this.RO0_PICTUREBOX.TabIndex = 30;
            this.RO0_PICTUREBOX.TabStop = false;
            // 
            // DI_2_PICTUREBOX
            // 
            this.DI_2_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.DI_2_PICTUREBOX.Location = new System.Drawing.Point(289, 96);
            this.DI_2_PICTUREBOX.Name = "DI_2_PICTUREBOX";
            this.DI_2_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.DI_2_PICTUREBOX.TabIndex = 29;
            this.DI_2_PICTUREBOX.TabStop = false;
            // 
            // DI_1_PICTUREBOX
            // 
            this.DI_1_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.DI_1_PICTUREBOX.Location = new System.Drawing.Point(276, 96);
            this.DI_1_PICTUREBOX.Name = "DI_1_PICTUREBOX";
            this.DI_1_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.DI_1_PICTUREBOX.TabIndex = 28;
            this.DI_1_PICTUREBOX.TabStop = false;
            // 
            // DI_0_PICTUREBOX
            // 
            this.DI_0_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.DI_0_PICTUREBOX.Location = new System.Drawing.Point(263, 96);
            this.DI_0_PICTUREBOX.Name = "DI_0_PICTUREBOX";
            this.DI_0_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.DI_0_PICTUREBOX.TabIndex = 27;
            this.DI_0_PICTUREBOX.TabStop = false;
            // 
            // START_PICTUREBOX
            // 
            this.START_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.START_PICTUREBOX.Location = new System.Drawing.Point(237, 96);
            this.START_PICTUREBOX.Name = "START_PICTUREBOX";
            this.START_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.START_PICTUREBOX.TabIndex = 26;
            this.START_PICTUREBOX.TabStop = false;
            // 
            // STOP_PICTUREBOX
            // 
            this.STOP_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.STOP_PICTUREBOX.Location = new System.Drawing.Point(250, 96);
            this.STOP_PICTUREBOX.Name = "STOP_PICTUREBOX";
            this.STOP_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.STOP_PICTUREBOX.TabIndex = 25;
            this.STOP_PICTUREBOX.TabStop = false;
            // 
            // FAULT_PICTUREBOX
            // 
            this.FAULT_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.FAULT_PICTUREBOX.Location = new System.Drawing.Point(206, 340);
            this.FAULT_PICTUREBOX.Name = "FAULT_PICTUREBOX";
            this.FAULT_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.FAULT_PICTUREBOX.TabIndex = 24;
            this.FAULT_PICTUREBOX.TabStop = false;
            // 
            // PROTECTION_PICTUREBOX
            // 
            this.PROTECTION_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.PROTECTION_PICTUREBOX.Location = new System.Drawing.Point(206, 329);
            this.PROTECTION_PICTUREBOX.Name = "PROTECTION_PICTUREBOX";
            this.PROTECTION_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.PROTECTION_PICTUREBOX.TabIndex = 23;
            this.PROTECTION_PICTUREBOX.TabStop = false;
            // 
            // RUN_PICTUREBOX
            // 
            this.RUN_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.RUN_PICTUREBOX.Location = new System.Drawing.Point(172, 340);
            this.RUN_PICTUREBOX.Name = "RUN_PICTUREBOX";
            this.RUN_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.RUN_PICTUREBOX.TabIndex = 22;
            this.RUN_PICTUREBOX.TabStop = false;
            // 
            // READY_PICTUREBOX
            // 
            this.READY_PICTUREBOX.BackColor = System.Drawing.Color.Red;
            this.READY_PICTUREBOX.Location = new System.Drawing.Point(172, 329);
            this.READY_PICTUREBOX.Name = "READY_PICTUREBOX";
            this.READY_PICTUREBOX.Size = new System.Drawing.Size(11, 11);
            this.READY_PICTUREBOX.TabIndex = 21;
            this.READY_PICTUREBOX.TabStop = false;
            // 
            // PSTX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(558, 747);
            this.Controls.Add(this.INACTIVATE_ALL_WARNINGS_BUTTON);
            this.Controls.Add(this.INACTIVATE_ALL_PROTECTIONS_BUTTON);
            this.Controls.Add(this.INACTIVE_ALL_FAULTS_BUTTON);
            this.Controls.Add(this.WARNINGS_INACTIVE_BUTTON);
            this.Controls.Add(this.WARNINGS_ACTIVE_BUTTON);
            this.Controls.Add(this.WARNINGS_LIST_COMBO_BOX);
            this.Controls.Add(this.WARNINGS_TEXT_BOX);
            this.Controls.Add(this.PROTECTIONS_INACTIVE_BUTTON);
            this.Controls.Add(this.PROTECTIONS_ACTIVE_BUTTON);
            this.Controls.Add(this.PROTECTIONS_TEXT_BOX);
            this.Controls.Add(this.PROTECTIONS_LIST_COMBO_BOX);
            this.Controls.Add(this.FAULTS_INACTIVE_BUTTON);
            this.Controls.Add(this.FAULTS_ACTIVE_BUTTON);
            this.Controls.Add(this.FAULTS_LIST_COMBO_BOX);
            this.Controls.Add(this.FAULTS_TEXT_BOX);
            this.Controls.Add(this.CONTROLS_TEXT_BOX);
            this.Controls.Add(this.RO2_PICTUREBOX);
            this.Controls.Add(this.RO1_PICTUREBOX);
            this.Controls.Add(this.RO0_PICTUREBOX);
            this.Controls.Add(this.DI_2_PICTUREBOX);
            this.Controls.Add(this.DI_1_PICTUREBOX);
            this.Controls.Add(this.DI_0_PICTUREBOX);
            this.Controls.Add(this.START_PICTUREBOX);
            this.Controls.Add(this.STOP_PICTUREBOX);
            this.Controls.Add(this.FAULT_PICTUREBOX);
            this.Controls.Add(this.PROTECTION_PICTUREBOX);
            this.Controls.Add(this.RUN_PICTUREBOX);
            this.Controls.Add(this.READY_PICTUREBOX);
            this.Controls.Add(this.IN2_BUTTON);
            this.Controls.Add(this.IN1_BUTTON);
            this.Controls.Add(this.IN0_BUTTON);
            this.Controls.Add(this.STOP_BUTTON);
            this.Controls.Add(this.START_BUTTON);
            this.Controls.Add(this.BACKGROUND_PICTUREBOX);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "PSTX";
            this.Text = "PSTX Simulator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PSTX_FormClosing);
            this.Load += new System.EventHandler(this.PSTX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BACKGROUND_PICTUREBOX)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RO2_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RO1_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RO0_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DI_2_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DI_1_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DI_0_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.START_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STOP_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FAULT_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PROTECTION_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RUN_PICTUREBOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.READY_PICTUREBOX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button START_BUTTON;
        private System.Windows.Forms.Button STOP_BUTTON;
        private System.Windows.Forms.Timer IORefresher;
        private System.Windows.Forms.PictureBox BACKGROUND_PICTUREBOX;
        private OvalPictureBox READY_PICTUREBOX;
        private OvalPictureBox RUN_PICTUREBOX;
        private OvalPictureBox PROTECTION_PICTUREBOX;
        private OvalPictureBox FAULT_PICTUREBOX;
        private OvalPictureBox STOP_PICTUREBOX;
        private OvalPictureBox START_PICTUREBOX;
        private OvalPictureBox DI_0_PICTUREBOX;
        private OvalPictureBox DI_1_PICTUREBOX;
        private OvalPictureBox DI_2_PICTUREBOX;
        private OvalPictureBox RO0_PICTUREBOX;
        private OvalPictureBox RO1_PICTUREBOX;
        private OvalPictureBox RO2_PICTUREBOX;
        private System.Windows.Forms.Button IN2_BUTTON;
        private System.Windows.Forms.Button IN1_BUTTON;
        private System.Windows.Forms.Button IN0_BUTTON;
        private System.Windows.Forms.TextBox CONTROLS_TEXT_BOX;
        private System.Windows.Forms.TextBox FAULTS_TEXT_BOX;
        private System.Windows.Forms.ComboBox FAULTS_LIST_COMBO_BOX;
        private System.Windows.Forms.Button FAULTS_ACTIVE_BUTTON;
        private System.Windows.Forms.Button FAULTS_INACTIVE_BUTTON;
        private System.Windows.Forms.ComboBox PROTECTIONS_LIST_COMBO_BOX;
        private System.Windows.Forms.TextBox PROTECTIONS_TEXT_BOX;
        private System.Windows.Forms.Button PROTECTIONS_ACTIVE_BUTTON;
        private System.Windows.Forms.Button PROTECTIONS_INACTIVE_BUTTON;
        private System.Windows.Forms.TextBox WARNINGS_TEXT_BOX;
        private System.Windows.Forms.ComboBox WARNINGS_LIST_COMBO_BOX;
        private System.Windows.Forms.Button WARNINGS_ACTIVE_BUTTON;
        private System.Windows.Forms.Button WARNINGS_INACTIVE_BUTTON;
        private System.Windows.Forms.Button INACTIVE_ALL_FAULTS_BUTTON;
        private System.Windows.Forms.Button INACTIVATE_ALL_PROTECTIONS_BUTTON;
        private System.Windows.Forms.Button INACTIVATE_ALL_WARNINGS_BUTTON;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
