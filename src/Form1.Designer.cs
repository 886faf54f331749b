namespace ReadSolutionContents
{
    partial class Form1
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.GeneralTab = new System.Windows.Forms.TabPage();
            this.StartScan = new System.Windows.Forms.Button();
            this.opendialog = new System.Windows.Forms.Button();
            this.SelectePathProject = new System.Windows.Forms.TextBox();
            this.alldirectory = new System.Windows.Forms.RadioButton();
            this.singlefile = new System.Windows.Forms.RadioButton();
            this.allcsfiles = new System.Windows.Forms.RadioButton();
            this.AdvanceTab = new System.Windows.Forms.TabPage();
            this.selectoutputfile = new System.Windows.Forms.Button();
            this.selectSettingsfile = new System.Windows.Forms.Button();
            this.Outputfile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SettingsFile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.outputtextbox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabControl1.SuspendLayout();
            this.GeneralTab.SuspendLayout();
            this.AdvanceTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All Valid Formats |*.cs;*.sln|CSharp File|*.cs|Solution File|*.sln";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "Style Cop Detailer";
            this.notifyIcon1.Visible = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.GeneralTab);
            this.tabControl1.Controls.Add(this.AdvanceTab);
            this.tabControl1.Location = new System.Drawing.Point(1, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(508, 175);
            this.tabControl1.TabIndex = 7;
            // 
            // GeneralTab
            // 
            this.GeneralTab.BackColor = System.Drawing.SystemColors.Control;
            this.GeneralTab.Controls.Add(this.StartScan);
            this.GeneralTab.Controls.Add(this.opendialog);
            this.GeneralTab.Controls.Add(this.SelectePathProject);
            this.GeneralTab.Controls.Add(this.alldirectory);
            this.GeneralTab.Controls.Add(this.singlefile);
            this.GeneralTab.Controls.Add(this.allcsfiles);
            this.GeneralTab.Location = new System.Drawing.Point(4, 22);
            this.GeneralTab.Name = "GeneralTab";
            this.GeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.GeneralTab.Size = new System.Drawing.Size(500, 149);
            this.GeneralTab.TabIndex = 0;
            this.GeneralTab.Text = "General";
            // 
            // StartScan
            // 
            this.StartScan.Location = new System.Drawing.Point(15, 118);
            this.StartScan.Name = "StartScan";
            this.StartScan.Size = new System.Drawing.Size(110, 23);
            this.StartScan.TabIndex = 10;
            this.StartScan.Text = "Scan For Style Cop";
            this.StartScan.UseVisualStyleBackColor = true;
            this.StartScan.Click += new System.EventHandler(this.StartScan_Click);
            // 
            // opendialog
            // 
            this.opendialog.Location = new System.Drawing.Point(417, 82);
            this.opendialog.Name = "opendialog";
            this.opendialog.Size = new System.Drawing.Size(75, 23);
            this.opendialog.TabIndex = 9;
            this.opendialog.Text = "&Open";
            this.opendialog.UseVisualStyleBackColor = true;
            this.opendialog.Click += new System.EventHandler(this.opendialog_Click);
            // 
            // SelectePathProject
            // 
            this.SelectePathProject.Location = new System.Drawing.Point(15, 82);
            this.SelectePathProject.Name = "SelectePathProject";
            this.SelectePathProject.Size = new System.Drawing.Size(396, 20);
            this.SelectePathProject.TabIndex = 8;
            // 
            // alldirectory
            // 
            this.alldirectory.AutoSize = true;
            this.alldirectory.Location = new System.Drawing.Point(15, 36);
            this.alldirectory.Name = "alldirectory";
            this.alldirectory.Size = new System.Drawing.Size(214, 17);
            this.alldirectory.TabIndex = 7;
            this.alldirectory.Text = "All Solutions in Directory && Sub Directory";
            this.alldirectory.UseVisualStyleBackColor = true;
            // 
            // singlefile
            // 
            this.singlefile.AutoSize = true;
            this.singlefile.Location = new System.Drawing.Point(15, 59);
            this.singlefile.Name = "singlefile";
            this.singlefile.Size = new System.Drawing.Size(127, 17);
            this.singlefile.TabIndex = 6;
            this.singlefile.Text = "Single File (.cs or .sln)";
            this.singlefile.UseVisualStyleBackColor = true;
            // 
            // allcsfiles
            // 
            this.allcsfiles.AutoSize = true;
            this.allcsfiles.Checked = true;
            this.allcsfiles.Location = new System.Drawing.Point(15, 13);
            this.allcsfiles.Name = "allcsfiles";
            this.allcsfiles.Size = new System.Drawing.Size(180, 17);
            this.allcsfiles.TabIndex = 5;
            this.allcsfiles.TabStop = true;
            this.allcsfiles.Text = "All .CS files in Specified Directory";
            this.allcsfiles.UseVisualStyleBackColor = true;
            // 
            // AdvanceTab
            // 
            this.AdvanceTab.BackColor = System.Drawing.SystemColors.Control;
            this.AdvanceTab.Controls.Add(this.selectoutputfile);
            this.AdvanceTab.Controls.Add(this.selectSettingsfile);
            this.AdvanceTab.Controls.Add(this.Outputfile);
            this.AdvanceTab.Controls.Add(this.label2);
            this.AdvanceTab.Controls.Add(this.SettingsFile);
            this.AdvanceTab.Controls.Add(this.label1);
            this.AdvanceTab.Location = new System.Drawing.Point(4, 22);
            this.AdvanceTab.Name = "AdvanceTab";
            this.AdvanceTab.Padding = new System.Windows.Forms.Padding(3);
            this.AdvanceTab.Size = new System.Drawing.Size(500, 149);
            this.AdvanceTab.TabIndex = 1;
            this.AdvanceTab.Text = "Advance";
            // 
            // selectoutputfile
            // 
            this.selectoutputfile.Location = new System.Drawing.Point(407, 45);
            this.selectoutputfile.Name = "selectoutputfile";
            this.selectoutputfile.Size = new System.Drawing.Size(29, 23);
            this.selectoutputfile.TabIndex = 5;
            this.selectoutputfile.Text = "...";
            this.selectoutputfile.UseVisualStyleBackColor = true;
            this.selectoutputfile.Click += new System.EventHandler(this.selectoutputfile_Click);
            // 
            // selectSettingsfile
            // 
            this.selectSettingsfile.Location = new System.Drawing.Point(407, 16);
            this.selectSettingsfile.Name = "selectSettingsfile";
            this.selectSettingsfile.Size = new System.Drawing.Size(29, 23);
            this.selectSettingsfile.TabIndex = 4;
            this.selectSettingsfile.Text = "...";
            this.selectSettingsfile.UseVisualStyleBackColor = true;
            this.selectSettingsfile.Click += new System.EventHandler(this.selectSettingsfile_Click);
            // 
            // Outputfile
            // 
            this.Outputfile.Location = new System.Drawing.Point(87, 43);
            this.Outputfile.Name = "Outputfile";
            this.Outputfile.Size = new System.Drawing.Size(314, 20);
            this.Outputfile.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Output File";
            // 
            // SettingsFile
            // 
            this.SettingsFile.Location = new System.Drawing.Point(87, 16);
            this.SettingsFile.Name = "SettingsFile";
            this.SettingsFile.Size = new System.Drawing.Size(314, 20);
            this.SettingsFile.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Settings File";
            // 
            // outputtextbox
            // 
            this.outputtextbox.Location = new System.Drawing.Point(5, 213);
            this.outputtextbox.Multiline = true;
            this.outputtextbox.Name = "outputtextbox";
            this.outputtextbox.ReadOnly = true;
            this.outputtextbox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.outputtextbox.Size = new System.Drawing.Size(497, 162);
            this.outputtextbox.TabIndex = 8;
            this.outputtextbox.WordWrap = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Output";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 385);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.outputtextbox);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Style Cop Detailer";
            this.tabControl1.ResumeLayout(false);
            this.GeneralTab.ResumeLayout(false);
            this.GeneralTab.PerformLayout();
            this.AdvanceTab.ResumeLayout(false);
            this.AdvanceTab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage GeneralTab;
        private System.Windows.Forms.Button opendialog;
        private System.Windows.Forms.TextBox SelectePathProject;
        private System.Windows.Forms.RadioButton alldirectory;
        private System.Windows.Forms.RadioButton singlefile;
        private System.Windows.Forms.RadioButton allcsfiles;
        private System.Windows.Forms.TabPage AdvanceTab;
        private System.Windows.Forms.Button selectoutputfile;
        private System.Windows.Forms.Button selectSettingsfile;
        private System.Windows.Forms.TextBox Outputfile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SettingsFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button StartScan;
        private System.Windows.Forms.TextBox outputtextbox;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

    }
}
