namespace FreeMi.Forms
{
    partial class ConfigurationForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.groupBoxBufferSize = new System.Windows.Forms.GroupBox();
            this.labelV6BufferSize = new System.Windows.Forms.Label();
            this.labelV5BufferSize = new System.Windows.Forms.Label();
            this.comboBoxV6BufferSize = new System.Windows.Forms.ComboBox();
            this.comboBoxV5BufferSize = new System.Windows.Forms.ComboBox();
            this.labelCustomFriendlyName = new System.Windows.Forms.Label();
            this.txtCustomFriendlyName = new System.Windows.Forms.TextBox();
            this.checkBoxShowMediaMenuItems = new System.Windows.Forms.CheckBox();
            this.labelTCPPort = new System.Windows.Forms.Label();
            this.nupTCPPort = new System.Windows.Forms.NumericUpDown();
            this.checkBoxShowShutdownComputerMenuItem = new System.Windows.Forms.CheckBox();
            this.checkBoxRunAtWindowsStartup = new System.Windows.Forms.CheckBox();
            this.checkBoxShowFileExplorerMenuItem = new System.Windows.Forms.CheckBox();
            this.checkBoxCheckNewVersion = new System.Windows.Forms.CheckBox();
            this.tabPageVideos = new System.Windows.Forms.TabPage();
            this.tabPageMusic = new System.Windows.Forms.TabPage();
            this.tabPagePictures = new System.Windows.Forms.TabPage();
            this.tabPageAllMedias = new System.Windows.Forms.TabPage();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.checkBoxAllowDeletion = new System.Windows.Forms.CheckBox();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxBufferSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupTCPPort)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageVideos);
            this.tabControl.Controls.Add(this.tabPageMusic);
            this.tabControl.Controls.Add(this.tabPagePictures);
            this.tabControl.Controls.Add(this.tabPageAllMedias);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(624, 407);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.Controls.Add(this.checkBoxAllowDeletion);
            this.tabPageGeneral.Controls.Add(this.groupBoxBufferSize);
            this.tabPageGeneral.Controls.Add(this.labelCustomFriendlyName);
            this.tabPageGeneral.Controls.Add(this.txtCustomFriendlyName);
            this.tabPageGeneral.Controls.Add(this.checkBoxShowMediaMenuItems);
            this.tabPageGeneral.Controls.Add(this.labelTCPPort);
            this.tabPageGeneral.Controls.Add(this.nupTCPPort);
            this.tabPageGeneral.Controls.Add(this.checkBoxShowShutdownComputerMenuItem);
            this.tabPageGeneral.Controls.Add(this.checkBoxRunAtWindowsStartup);
            this.tabPageGeneral.Controls.Add(this.checkBoxShowFileExplorerMenuItem);
            this.tabPageGeneral.Controls.Add(this.checkBoxCheckNewVersion);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(616, 381);
            this.tabPageGeneral.TabIndex = 5;
            this.tabPageGeneral.Text = "tabPageGeneral";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBoxBufferSize
            // 
            this.groupBoxBufferSize.Controls.Add(this.labelV6BufferSize);
            this.groupBoxBufferSize.Controls.Add(this.labelV5BufferSize);
            this.groupBoxBufferSize.Controls.Add(this.comboBoxV6BufferSize);
            this.groupBoxBufferSize.Controls.Add(this.comboBoxV5BufferSize);
            this.groupBoxBufferSize.Location = new System.Drawing.Point(8, 242);
            this.groupBoxBufferSize.Name = "groupBoxBufferSize";
            this.groupBoxBufferSize.Size = new System.Drawing.Size(600, 46);
            this.groupBoxBufferSize.TabIndex = 10;
            this.groupBoxBufferSize.TabStop = false;
            this.groupBoxBufferSize.Text = "groupBoxBufferSize";
            // 
            // labelV6BufferSize
            // 
            this.labelV6BufferSize.Location = new System.Drawing.Point(263, 19);
            this.labelV6BufferSize.Name = "labelV6BufferSize";
            this.labelV6BufferSize.Size = new System.Drawing.Size(168, 21);
            this.labelV6BufferSize.TabIndex = 2;
            this.labelV6BufferSize.Text = "labelV6BufferSize";
            this.labelV6BufferSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV5BufferSize
            // 
            this.labelV5BufferSize.Location = new System.Drawing.Point(6, 19);
            this.labelV5BufferSize.Name = "labelV5BufferSize";
            this.labelV5BufferSize.Size = new System.Drawing.Size(61, 21);
            this.labelV5BufferSize.TabIndex = 0;
            this.labelV5BufferSize.Text = "labelV5BufferSize";
            this.labelV5BufferSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxV6BufferSize
            // 
            this.comboBoxV6BufferSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxV6BufferSize.FormattingEnabled = true;
            this.comboBoxV6BufferSize.Location = new System.Drawing.Point(437, 19);
            this.comboBoxV6BufferSize.Name = "comboBoxV6BufferSize";
            this.comboBoxV6BufferSize.Size = new System.Drawing.Size(117, 21);
            this.comboBoxV6BufferSize.TabIndex = 3;
            // 
            // comboBoxV5BufferSize
            // 
            this.comboBoxV5BufferSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxV5BufferSize.FormattingEnabled = true;
            this.comboBoxV5BufferSize.Location = new System.Drawing.Point(73, 19);
            this.comboBoxV5BufferSize.Name = "comboBoxV5BufferSize";
            this.comboBoxV5BufferSize.Size = new System.Drawing.Size(117, 21);
            this.comboBoxV5BufferSize.TabIndex = 1;
            // 
            // labelCustomFriendlyName
            // 
            this.labelCustomFriendlyName.Location = new System.Drawing.Point(11, 190);
            this.labelCustomFriendlyName.Name = "labelCustomFriendlyName";
            this.labelCustomFriendlyName.Size = new System.Drawing.Size(165, 20);
            this.labelCustomFriendlyName.TabIndex = 8;
            this.labelCustomFriendlyName.Text = "labelCustomFriendlyName";
            this.labelCustomFriendlyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCustomFriendlyName
            // 
            this.txtCustomFriendlyName.Location = new System.Drawing.Point(182, 190);
            this.txtCustomFriendlyName.MaxLength = 49;
            this.txtCustomFriendlyName.Name = "txtCustomFriendlyName";
            this.txtCustomFriendlyName.Size = new System.Drawing.Size(426, 20);
            this.txtCustomFriendlyName.TabIndex = 9;
            // 
            // checkBoxShowMediaMenuItems
            // 
            this.checkBoxShowMediaMenuItems.AutoSize = true;
            this.checkBoxShowMediaMenuItems.Checked = true;
            this.checkBoxShowMediaMenuItems.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowMediaMenuItems.Location = new System.Drawing.Point(14, 75);
            this.checkBoxShowMediaMenuItems.Name = "checkBoxShowMediaMenuItems";
            this.checkBoxShowMediaMenuItems.Size = new System.Drawing.Size(182, 17);
            this.checkBoxShowMediaMenuItems.TabIndex = 3;
            this.checkBoxShowMediaMenuItems.Text = "checkBoxShowMediaMenuItems";
            this.checkBoxShowMediaMenuItems.UseVisualStyleBackColor = true;
            // 
            // labelTCPPort
            // 
            this.labelTCPPort.Location = new System.Drawing.Point(11, 164);
            this.labelTCPPort.Name = "labelTCPPort";
            this.labelTCPPort.Size = new System.Drawing.Size(149, 20);
            this.labelTCPPort.TabIndex = 6;
            this.labelTCPPort.Text = "labelTCP";
            this.labelTCPPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupTCPPort
            // 
            this.nupTCPPort.Location = new System.Drawing.Point(182, 164);
            this.nupTCPPort.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nupTCPPort.Name = "nupTCPPort";
            this.nupTCPPort.Size = new System.Drawing.Size(51, 20);
            this.nupTCPPort.TabIndex = 7;
            // 
            // checkBoxShowShutdownComputerMenuItem
            // 
            this.checkBoxShowShutdownComputerMenuItem.AutoSize = true;
            this.checkBoxShowShutdownComputerMenuItem.Checked = true;
            this.checkBoxShowShutdownComputerMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowShutdownComputerMenuItem.Location = new System.Drawing.Point(14, 52);
            this.checkBoxShowShutdownComputerMenuItem.Name = "checkBoxShowShutdownComputerMenuItem";
            this.checkBoxShowShutdownComputerMenuItem.Size = new System.Drawing.Size(241, 17);
            this.checkBoxShowShutdownComputerMenuItem.TabIndex = 2;
            this.checkBoxShowShutdownComputerMenuItem.Text = "checkBoxShowShutdownComputerMenuItem";
            this.checkBoxShowShutdownComputerMenuItem.UseVisualStyleBackColor = true;
            // 
            // checkBoxRunAtWindowsStartup
            // 
            this.checkBoxRunAtWindowsStartup.AutoSize = true;
            this.checkBoxRunAtWindowsStartup.Location = new System.Drawing.Point(14, 121);
            this.checkBoxRunAtWindowsStartup.Name = "checkBoxRunAtWindowsStartup";
            this.checkBoxRunAtWindowsStartup.Size = new System.Drawing.Size(182, 17);
            this.checkBoxRunAtWindowsStartup.TabIndex = 5;
            this.checkBoxRunAtWindowsStartup.Text = "checkBoxRunAtWindowsStartup";
            this.checkBoxRunAtWindowsStartup.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowFileExplorerMenuItem
            // 
            this.checkBoxShowFileExplorerMenuItem.AutoSize = true;
            this.checkBoxShowFileExplorerMenuItem.Checked = true;
            this.checkBoxShowFileExplorerMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowFileExplorerMenuItem.Location = new System.Drawing.Point(14, 29);
            this.checkBoxShowFileExplorerMenuItem.Name = "checkBoxShowFileExplorerMenuItem";
            this.checkBoxShowFileExplorerMenuItem.Size = new System.Drawing.Size(180, 17);
            this.checkBoxShowFileExplorerMenuItem.TabIndex = 1;
            this.checkBoxShowFileExplorerMenuItem.Text = "checkBoxShowAllFilesMenuItem";
            this.checkBoxShowFileExplorerMenuItem.UseVisualStyleBackColor = true;
            // 
            // checkBoxCheckNewVersion
            // 
            this.checkBoxCheckNewVersion.AutoSize = true;
            this.checkBoxCheckNewVersion.Checked = true;
            this.checkBoxCheckNewVersion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCheckNewVersion.Location = new System.Drawing.Point(14, 6);
            this.checkBoxCheckNewVersion.Name = "checkBoxCheckNewVersion";
            this.checkBoxCheckNewVersion.Size = new System.Drawing.Size(162, 17);
            this.checkBoxCheckNewVersion.TabIndex = 0;
            this.checkBoxCheckNewVersion.Text = "checkBoxCheckNewVersion";
            this.checkBoxCheckNewVersion.UseVisualStyleBackColor = true;
            // 
            // tabPageVideos
            // 
            this.tabPageVideos.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideos.Name = "tabPageVideos";
            this.tabPageVideos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVideos.Size = new System.Drawing.Size(616, 381);
            this.tabPageVideos.TabIndex = 1;
            this.tabPageVideos.Text = "tabPageVideos";
            this.tabPageVideos.UseVisualStyleBackColor = true;
            // 
            // tabPageMusic
            // 
            this.tabPageMusic.Location = new System.Drawing.Point(4, 22);
            this.tabPageMusic.Name = "tabPageMusic";
            this.tabPageMusic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMusic.Size = new System.Drawing.Size(616, 381);
            this.tabPageMusic.TabIndex = 2;
            this.tabPageMusic.Text = "tabPageMusic";
            this.tabPageMusic.UseVisualStyleBackColor = true;
            // 
            // tabPagePictures
            // 
            this.tabPagePictures.Location = new System.Drawing.Point(4, 22);
            this.tabPagePictures.Name = "tabPagePictures";
            this.tabPagePictures.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePictures.Size = new System.Drawing.Size(616, 381);
            this.tabPagePictures.TabIndex = 4;
            this.tabPagePictures.Text = "tabPagePictures";
            this.tabPagePictures.UseVisualStyleBackColor = true;
            // 
            // tabPageAllMedias
            // 
            this.tabPageAllMedias.Location = new System.Drawing.Point(4, 22);
            this.tabPageAllMedias.Name = "tabPageAllMedias";
            this.tabPageAllMedias.Size = new System.Drawing.Size(616, 381);
            this.tabPageAllMedias.TabIndex = 3;
            this.tabPageAllMedias.Text = "tabPageAllMedias";
            this.tabPageAllMedias.UseVisualStyleBackColor = true;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 407);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(624, 35);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(545, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(464, 6);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkBoxAllowDeletion
            // 
            this.checkBoxAllowDeletion.AutoSize = true;
            this.checkBoxAllowDeletion.Location = new System.Drawing.Point(14, 98);
            this.checkBoxAllowDeletion.Name = "checkBoxAllowDeletion";
            this.checkBoxAllowDeletion.Size = new System.Drawing.Size(138, 17);
            this.checkBoxAllowDeletion.TabIndex = 4;
            this.checkBoxAllowDeletion.Text = "checkBoxAllowDeletion";
            this.checkBoxAllowDeletion.UseVisualStyleBackColor = true;
            // 
            // ConfigurationForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelButtons);
            this.MaximizeBox = false;
            this.Name = "ConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ConfigurationForm";
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.groupBoxBufferSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupTCPPort)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageVideos;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TabPage tabPageMusic;
        private System.Windows.Forms.TabPage tabPageAllMedias;
        private System.Windows.Forms.TabPage tabPagePictures;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.CheckBox checkBoxCheckNewVersion;
        private System.Windows.Forms.CheckBox checkBoxRunAtWindowsStartup;
        private System.Windows.Forms.CheckBox checkBoxShowFileExplorerMenuItem;
        private System.Windows.Forms.CheckBox checkBoxShowShutdownComputerMenuItem;
        private System.Windows.Forms.Label labelTCPPort;
        private System.Windows.Forms.NumericUpDown nupTCPPort;
        private System.Windows.Forms.CheckBox checkBoxShowMediaMenuItems;
        private System.Windows.Forms.Label labelCustomFriendlyName;
        private System.Windows.Forms.TextBox txtCustomFriendlyName;
        private System.Windows.Forms.GroupBox groupBoxBufferSize;
        private System.Windows.Forms.ComboBox comboBoxV6BufferSize;
        private System.Windows.Forms.ComboBox comboBoxV5BufferSize;
        private System.Windows.Forms.Label labelV6BufferSize;
        private System.Windows.Forms.Label labelV5BufferSize;
        private System.Windows.Forms.CheckBox checkBoxAllowDeletion;
    }
}
