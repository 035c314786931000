namespace CodeGuard
{
    partial class frmAddEditApplication
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEditApplication));
            this.gbxApplication = new System.Windows.Forms.GroupBox();
            this.txtAppName = new System.Windows.Forms.TextBox();
            this.optPro = new System.Windows.Forms.RadioButton();
            this.optAdvanced = new System.Windows.Forms.RadioButton();
            this.optBasic = new System.Windows.Forms.RadioButton();
            this.lblAppLevel = new System.Windows.Forms.Label();
            this.btnDirectory = new System.Windows.Forms.Button();
            this.lblProjDir = new System.Windows.Forms.Label();
            this.txtProjDir = new System.Windows.Forms.TextBox();
            this.lblAppName = new System.Windows.Forms.Label();
            this.gbxProtection = new System.Windows.Forms.GroupBox();
            this.txtTimeLimit = new System.Windows.Forms.MaskedTextBox();
            this.txtUsesLimit = new System.Windows.Forms.MaskedTextBox();
            this.optFunctional = new System.Windows.Forms.RadioButton();
            this.lblUsesLimit = new System.Windows.Forms.Label();
            this.lblTimeLimit = new System.Windows.Forms.Label();
            this.optTimeLimit = new System.Windows.Forms.RadioButton();
            this.optUsesLimit = new System.Windows.Forms.RadioButton();
            this.lblLimits = new System.Windows.Forms.Label();
            this.lblCharCount = new System.Windows.Forms.Label();
            this.lblProtectKeyword = new System.Windows.Forms.Label();
            this.txtProtectionKeyword = new System.Windows.Forms.TextBox();
            this.txtRegKey = new System.Windows.Forms.TextBox();
            this.menuApp = new System.Windows.Forms.MenuStrip();
            this.applicationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationSave = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExit = new System.Windows.Forms.Button();
            this.tooltipApp = new System.Windows.Forms.ToolTip(this.components);
            this.btnCreateSave = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pbLicense = new System.Windows.Forms.ProgressBar();
            this.gbxApplication.SuspendLayout();
            this.gbxProtection.SuspendLayout();
            this.menuApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxApplication
            // 
            this.gbxApplication.BackColor = System.Drawing.Color.Transparent;
            this.gbxApplication.Controls.Add(this.txtAppName);
            this.gbxApplication.Controls.Add(this.optPro);
            this.gbxApplication.Controls.Add(this.optAdvanced);
            this.gbxApplication.Controls.Add(this.optBasic);
            this.gbxApplication.Controls.Add(this.lblAppLevel);
            this.gbxApplication.Controls.Add(this.btnDirectory);
            this.gbxApplication.Controls.Add(this.lblProjDir);
            this.gbxApplication.Controls.Add(this.txtProjDir);
            this.gbxApplication.Controls.Add(this.lblAppName);
            this.gbxApplication.ForeColor = System.Drawing.Color.White;
            this.gbxApplication.Location = new System.Drawing.Point(10, 40);
            this.gbxApplication.Name = "gbxApplication";
            this.gbxApplication.Size = new System.Drawing.Size(398, 185);
            this.gbxApplication.TabIndex = 2;
            this.gbxApplication.TabStop = false;
            this.gbxApplication.Text = "Application Information";
            // 
            // txtAppName
            // 
            this.txtAppName.Location = new System.Drawing.Point(3, 53);
            this.txtAppName.Name = "txtAppName";
            this.txtAppName.Size = new System.Drawing.Size(345, 20);
            this.txtAppName.TabIndex = 1;
            this.txtAppName.TextChanged += new System.EventHandler(this.txtAppName_TextChanged);
            this.txtAppName.TextChanged += new System.EventHandler(this.cmbAppName_TextChanged);
            // 
            // optPro
            // 
            this.optPro.AutoSize = true;
            this.optPro.Checked = true;
            this.optPro.Location = new System.Drawing.Point(275, 158);
            this.optPro.Name = "optPro";
            this.optPro.Size = new System.Drawing.Size(85, 18);
            this.optPro.TabIndex = 6;
            this.optPro.TabStop = true;
            this.optPro.Text = "Professional";
            this.optPro.UseVisualStyleBackColor = true;
            this.optPro.CheckedChanged += new System.EventHandler(this.optPro_CheckedChanged);
            // 
            // optAdvanced
            // 
            this.optAdvanced.AutoSize = true;
            this.optAdvanced.Location = new System.Drawing.Point(140, 158);
            this.optAdvanced.Name = "optAdvanced";
            this.optAdvanced.Size = new System.Drawing.Size(75, 18);
            this.optAdvanced.TabIndex = 5;
            this.optAdvanced.Text = "Advanced";
            this.optAdvanced.UseVisualStyleBackColor = true;
            this.optAdvanced.CheckedChanged += new System.EventHandler(this.optAdvanced_CheckedChanged);
            // 
            // optBasic
            // 
            this.optBasic.AutoSize = true;
            this.optBasic.Location = new System.Drawing.Point(6, 158);
            this.optBasic.Name = "optBasic";
            this.optBasic.Size = new System.Drawing.Size(52, 18);
            this.optBasic.TabIndex = 4;
            this.optBasic.Text = "Basic";
            this.optBasic.UseVisualStyleBackColor = true;
            this.optBasic.CheckedChanged += new System.EventHandler(this.optBasic_CheckedChanged);
            // 
            // lblAppLevel
            // 
            this.lblAppLevel.AutoSize = true;
            this.lblAppLevel.Location = new System.Drawing.Point(3, 138);
            this.lblAppLevel.Name = "lblAppLevel";
            this.lblAppLevel.Size = new System.Drawing.Size(285, 14);
            this.lblAppLevel.TabIndex = 7;
            this.lblAppLevel.Text = "Application Level (set default level of your trial software):";
            // 
            // btnDirectory
            // 
            this.btnDirectory.Image = ((System.Drawing.Image)(resources.GetObject("btnDirectory.Image")));
            this.btnDirectory.Location = new System.Drawing.Point(354, 100);
            this.btnDirectory.Name = "btnDirectory";
            this.btnDirectory.Size = new System.Drawing.Size(35, 26);
            this.btnDirectory.TabIndex = 3;
            this.tooltipApp.SetToolTip(this.btnDirectory, "Browse for project directory");
            this.btnDirectory.UseVisualStyleBackColor = true;
            this.btnDirectory.Click += new System.EventHandler(this.btnDirectory_Click);
            // 
            // lblProjDir
            // 
            this.lblProjDir.AutoSize = true;
            this.lblProjDir.Location = new System.Drawing.Point(3, 86);
            this.lblProjDir.Name = "lblProjDir";
            this.lblProjDir.Size = new System.Drawing.Size(90, 14);
            this.lblProjDir.TabIndex = 5;
            this.lblProjDir.Text = "Project Directory:";
            // 
            // txtProjDir
            // 
            this.txtProjDir.Location = new System.Drawing.Point(3, 103);
            this.txtProjDir.Name = "txtProjDir";
            this.txtProjDir.Size = new System.Drawing.Size(345, 20);
            this.txtProjDir.TabIndex = 2;
            this.txtProjDir.TextChanged += new System.EventHandler(this.txtProjDir_TextChanged);
            // 
            // lblAppName
            // 
            this.lblAppName.AutoSize = true;
            this.lblAppName.Location = new System.Drawing.Point(3, 34);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(93, 14);
            this.lblAppName.TabIndex = 3;
            this.lblAppName.Text = "Application Name:";
            // 
            // gbxProtection
            // 
            this.gbxProtection.BackColor = System.Drawing.Color.Transparent;
            this.gbxProtection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gbxProtection.Controls.Add(this.txtTimeLimit);
            this.gbxProtection.Controls.Add(this.txtUsesLimit);
            this.gbxProtection.Controls.Add(this.optFunctional);
            this.gbxProtection.Controls.Add(this.lblUsesLimit);
            this.gbxProtection.Controls.Add(this.lblTimeLimit);
            this.gbxProtection.Controls.Add(this.optTimeLimit);
            this.gbxProtection.Controls.Add(this.optUsesLimit);
            this.gbxProtection.Controls.Add(this.lblLimits);
            this.gbxProtection.Controls.Add(this.lblCharCount);
            this.gbxProtection.Controls.Add(this.lblProtectKeyword);
            this.gbxProtection.Controls.Add(this.txtProtectionKeyword);
            this.gbxProtection.ForeColor = System.Drawing.Color.White;
            this.gbxProtection.Location = new System.Drawing.Point(10, 232);
            this.gbxProtection.Name = "gbxProtection";
            this.gbxProtection.Size = new System.Drawing.Size(398, 149);
            this.gbxProtection.TabIndex = 3;
            this.gbxProtection.TabStop = false;
            this.gbxProtection.Text = "Licensing Information";
            // 
            // txtTimeLimit
            // 
            this.txtTimeLimit.Location = new System.Drawing.Point(140, 121);
            this.txtTimeLimit.Mask = "###";
            this.txtTimeLimit.Name = "txtTimeLimit";
            this.txtTimeLimit.Size = new System.Drawing.Size(25, 20);
            this.txtTimeLimit.TabIndex = 11;
            this.txtTimeLimit.TextChanged += new System.EventHandler(this.txtTimeLimit_TextChanged);
            // 
            // txtUsesLimit
            // 
            this.txtUsesLimit.Location = new System.Drawing.Point(6, 121);
            this.txtUsesLimit.Mask = "###";
            this.txtUsesLimit.Name = "txtUsesLimit";
            this.txtUsesLimit.Size = new System.Drawing.Size(25, 20);
            this.txtUsesLimit.TabIndex = 9;
            this.txtUsesLimit.TextChanged += new System.EventHandler(this.txtUsesLimit_TextChanged);
            // 
            // optFunctional
            // 
            this.optFunctional.AutoSize = true;
            this.optFunctional.Location = new System.Drawing.Point(275, 96);
            this.optFunctional.Name = "optFunctional";
            this.optFunctional.Size = new System.Drawing.Size(98, 18);
            this.optFunctional.TabIndex = 12;
            this.optFunctional.Text = "Functional Limit";
            this.optFunctional.UseVisualStyleBackColor = true;
            this.optFunctional.CheckedChanged += new System.EventHandler(this.optFunctional_CheckedChanged);
            // 
            // lblUsesLimit
            // 
            this.lblUsesLimit.AutoSize = true;
            this.lblUsesLimit.Location = new System.Drawing.Point(43, 128);
            this.lblUsesLimit.Name = "lblUsesLimit";
            this.lblUsesLimit.Size = new System.Drawing.Size(32, 14);
            this.lblUsesLimit.TabIndex = 13;
            this.lblUsesLimit.Text = "Uses";
            // 
            // lblTimeLimit
            // 
            this.lblTimeLimit.AutoSize = true;
            this.lblTimeLimit.Location = new System.Drawing.Point(177, 128);
            this.lblTimeLimit.Name = "lblTimeLimit";
            this.lblTimeLimit.Size = new System.Drawing.Size(32, 14);
            this.lblTimeLimit.TabIndex = 12;
            this.lblTimeLimit.Text = "Days";
            // 
            // optTimeLimit
            // 
            this.optTimeLimit.AutoSize = true;
            this.optTimeLimit.Checked = true;
            this.optTimeLimit.Location = new System.Drawing.Point(140, 96);
            this.optTimeLimit.Name = "optTimeLimit";
            this.optTimeLimit.Size = new System.Drawing.Size(71, 18);
            this.optTimeLimit.TabIndex = 10;
            this.optTimeLimit.TabStop = true;
            this.optTimeLimit.Text = "Time Limit";
            this.optTimeLimit.UseVisualStyleBackColor = true;
            this.optTimeLimit.CheckedChanged += new System.EventHandler(this.optTimeLimit_CheckedChanged);
            // 
            // optUsesLimit
            // 
            this.optUsesLimit.AutoSize = true;
            this.optUsesLimit.Location = new System.Drawing.Point(9, 96);
            this.optUsesLimit.Name = "optUsesLimit";
            this.optUsesLimit.Size = new System.Drawing.Size(74, 18);
            this.optUsesLimit.TabIndex = 8;
            this.optUsesLimit.Text = "Uses Limit";
            this.optUsesLimit.UseVisualStyleBackColor = true;
            this.optUsesLimit.CheckedChanged += new System.EventHandler(this.optUsesLimit_CheckedChanged);
            // 
            // lblLimits
            // 
            this.lblLimits.AutoSize = true;
            this.lblLimits.Location = new System.Drawing.Point(6, 79);
            this.lblLimits.Name = "lblLimits";
            this.lblLimits.Size = new System.Drawing.Size(107, 14);
            this.lblLimits.TabIndex = 7;
            this.lblLimits.Text = "Set Application limits:";
            // 
            // lblCharCount
            // 
            this.lblCharCount.AutoSize = true;
            this.lblCharCount.Location = new System.Drawing.Point(118, 47);
            this.lblCharCount.Name = "lblCharCount";
            this.lblCharCount.Size = new System.Drawing.Size(0, 14);
            this.lblCharCount.TabIndex = 6;
            // 
            // lblProtectKeyword
            // 
            this.lblProtectKeyword.AutoSize = true;
            this.lblProtectKeyword.Location = new System.Drawing.Point(6, 27);
            this.lblProtectKeyword.Name = "lblProtectKeyword";
            this.lblProtectKeyword.Size = new System.Drawing.Size(254, 14);
            this.lblProtectKeyword.TabIndex = 5;
            this.lblProtectKeyword.Text = "Application Keyword: (Must be 12 characters long)";
            // 
            // txtProtectionKeyword
            // 
            this.txtProtectionKeyword.Location = new System.Drawing.Point(6, 44);
            this.txtProtectionKeyword.MaxLength = 12;
            this.txtProtectionKeyword.Name = "txtProtectionKeyword";
            this.txtProtectionKeyword.Size = new System.Drawing.Size(106, 20);
            this.txtProtectionKeyword.TabIndex = 7;
            this.txtProtectionKeyword.TextChanged += new System.EventHandler(this.txtProtectionKeyword_TextChanged);
            // 
            // txtRegKey
            // 
            this.txtRegKey.BackColor = System.Drawing.SystemColors.Info;
            this.txtRegKey.Location = new System.Drawing.Point(388, 387);
            this.txtRegKey.Name = "txtRegKey";
            this.txtRegKey.ReadOnly = true;
            this.txtRegKey.Size = new System.Drawing.Size(20, 20);
            this.txtRegKey.TabIndex = 6;
            this.txtRegKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRegKey.Visible = false;
            // 
            // menuApp
            // 
            this.menuApp.BackColor = System.Drawing.Color.Silver;
            this.menuApp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applicationMenuItem,
            this.helpMenuItem});
            this.menuApp.Location = new System.Drawing.Point(0, 0);
            this.menuApp.Name = "menuApp";
            this.menuApp.Size = new System.Drawing.Size(414, 24);
            this.menuApp.TabIndex = 9;
            this.menuApp.Text = "menuStrip1";
            // 
            // applicationMenuItem
            // 
            this.applicationMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applicationSave,
            this.exitToolStripMenuItem});
            this.applicationMenuItem.ForeColor = System.Drawing.Color.Black;
            this.applicationMenuItem.Name = "applicationMenuItem";
            this.applicationMenuItem.Size = new System.Drawing.Size(80, 20);
            this.applicationMenuItem.Text = "&Application";
            // 
            // applicationSave
            // 
            this.applicationSave.Image = ((System.Drawing.Image)(resources.GetObject("applicationSave.Image")));
            this.applicationSave.Name = "applicationSave";
            this.applicationSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.applicationSave.Size = new System.Drawing.Size(247, 22);
            this.applicationSave.Text = "Create License File && Save";
            this.applicationSave.Click += new System.EventHandler(this.applicationSave_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.ForeColor = System.Drawing.Color.Black;
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuItem.Text = "&Help";
            this.helpMenuItem.Click += new System.EventHandler(this.helpMenuItem_Click);
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(285, 418);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(123, 25);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Cancel";
            this.tooltipApp.SetToolTip(this.btnExit, "Exit Application Protection");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tooltipApp
            // 
            this.tooltipApp.IsBalloon = true;
            // 
            // btnCreateSave
            // 
            this.btnCreateSave.ForeColor = System.Drawing.Color.Black;
            this.btnCreateSave.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateSave.Image")));
            this.btnCreateSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateSave.Location = new System.Drawing.Point(137, 418);
            this.btnCreateSave.Name = "btnCreateSave";
            this.btnCreateSave.Size = new System.Drawing.Size(142, 25);
            this.btnCreateSave.TabIndex = 13;
            this.btnCreateSave.Text = "Create, Save && Exit";
            this.tooltipApp.SetToolTip(this.btnCreateSave, "Create and save license file, exit.");
            this.btnCreateSave.UseVisualStyleBackColor = true;
            this.btnCreateSave.Click += new System.EventHandler(this.btnCreateSave_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pbLicense
            // 
            this.pbLicense.ForeColor = System.Drawing.Color.Black;
            this.pbLicense.Location = new System.Drawing.Point(10, 418);
            this.pbLicense.Name = "pbLicense";
            this.pbLicense.Size = new System.Drawing.Size(112, 25);
            this.pbLicense.TabIndex = 24;
            // 
            // frmAddEditApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(414, 456);
            this.Controls.Add(this.pbLicense);
            this.Controls.Add(this.btnCreateSave);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtRegKey);
            this.Controls.Add(this.gbxProtection);
            this.Controls.Add(this.gbxApplication);
            this.Controls.Add(this.menuApp);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuApp;
            this.MaximizeBox = false;
            this.Name = "frmAddEditApplication";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CodeGuard Application Licensing Settings";
            this.Load += new System.EventHandler(this.frmAddEditApplication_Load);
            this.gbxApplication.ResumeLayout(false);
            this.gbxApplication.PerformLayout();
            this.gbxProtection.ResumeLayout(false);
            this.gbxProtection.PerformLayout();
            this.menuApp.ResumeLayout(false);
            this.menuApp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxApplication;
        private System.Windows.Forms.Label lblAppName;
        private System.Windows.Forms.Button btnDirectory;
        private System.Windows.Forms.Label lblProjDir;
        private System.Windows.Forms.TextBox txtProjDir;
        private System.Windows.Forms.GroupBox gbxProtection;
        private System.Windows.Forms.Label lblProtectKeyword;
        private System.Windows.Forms.TextBox txtProtectionKeyword;
        private System.Windows.Forms.Label lblCharCount;
        private System.Windows.Forms.RadioButton optTimeLimit;
        private System.Windows.Forms.RadioButton optUsesLimit;
        private System.Windows.Forms.Label lblLimits;
        private System.Windows.Forms.Label lblTimeLimit;
        private System.Windows.Forms.TextBox txtRegKey;
        private System.Windows.Forms.Label lblUsesLimit;
        private System.Windows.Forms.MenuStrip menuApp;
        private System.Windows.Forms.ToolStripMenuItem applicationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationSave;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.Label lblAppLevel;
        private System.Windows.Forms.RadioButton optPro;
        private System.Windows.Forms.RadioButton optAdvanced;
        private System.Windows.Forms.RadioButton optBasic;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.RadioButton optFunctional;
        private System.Windows.Forms.ToolTip tooltipApp;
        private System.Windows.Forms.MaskedTextBox txtTimeLimit;
        private System.Windows.Forms.MaskedTextBox txtUsesLimit;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox txtAppName;
        private System.Windows.Forms.Button btnCreateSave;
        private System.Windows.Forms.ProgressBar pbLicense;
    }
}
