namespace WinPosition
{
    partial class LayoutForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayoutForm));
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bLayout3 = new System.Windows.Forms.Button();
            this.bLayout2 = new System.Windows.Forms.Button();
            this.bLayout1 = new System.Windows.Forms.Button();
            this.bLayout6 = new System.Windows.Forms.Button();
            this.bLayout5 = new System.Windows.Forms.Button();
            this.bLayout4 = new System.Windows.Forms.Button();
            this.bLayout9 = new System.Windows.Forms.Button();
            this.bLayout8 = new System.Windows.Forms.Button();
            this.bLayout7 = new System.Windows.Forms.Button();
            this.gbLayout = new System.Windows.Forms.GroupBox();
            this.lvLayoutItems = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bSaveLayout = new System.Windows.Forms.Button();
            this.bMoveLayoutItemDown = new System.Windows.Forms.Button();
            this.bMoveLayoutItemUp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bDeleteLayoutItem = new System.Windows.Forms.Button();
            this.bEditLayoutItem = new System.Windows.Forms.Button();
            this.bAddLayoutItem = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbPreview = new System.Windows.Forms.GroupBox();
            this.pPreview = new System.Windows.Forms.Panel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bImportLayout = new System.Windows.Forms.Button();
            this.bExportLayout = new System.Windows.Forms.Button();
            this.aboutWinPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseHotkeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runAtStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewWindow1 = new WinPosition.PreviewWindow();
            this.gbButtons.SuspendLayout();
            this.gbLayout.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbPreview.SuspendLayout();
            this.pPreview.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.label2);
            this.gbButtons.Controls.Add(this.bLayout3);
            this.gbButtons.Controls.Add(this.bLayout2);
            this.gbButtons.Controls.Add(this.bLayout1);
            this.gbButtons.Controls.Add(this.bLayout6);
            this.gbButtons.Controls.Add(this.bLayout5);
            this.gbButtons.Controls.Add(this.bLayout4);
            this.gbButtons.Controls.Add(this.bLayout9);
            this.gbButtons.Controls.Add(this.bLayout8);
            this.gbButtons.Controls.Add(this.bLayout7);
            this.gbButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbButtons.Location = new System.Drawing.Point(5, 5);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(178, 242);
            this.gbButtons.TabIndex = 0;
            this.gbButtons.TabStop = false;
            this.gbButtons.Text = "NumPad Buttons";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Ctrl+Alt+";
            // 
            // bLayout3
            // 
            this.bLayout3.Location = new System.Drawing.Point(119, 168);
            this.bLayout3.Name = "bLayout3";
            this.bLayout3.Size = new System.Drawing.Size(50, 50);
            this.bLayout3.TabIndex = 8;
            this.bLayout3.Text = "3";
            this.bLayout3.UseVisualStyleBackColor = true;
            this.bLayout3.Click += new System.EventHandler(this.button_Click);
            // 
            // bLayout2
            // 
            this.bLayout2.Location = new System.Drawing.Point(63, 168);
            this.bLayout2.Name = "bLayout2";
            this.bLayout2.Size = new System.Drawing.Size(50, 50);
            this.bLayout2.TabIndex = 7;
            this.bLayout2.Text = "2";
            this.bLayout2.UseVisualStyleBackColor = true;
            this.bLayout2.Click += new System.EventHandler(this.button_Click);
            // 
            // bLayout1
            // 
            this.bLayout1.Location = new System.Drawing.Point(7, 168);
            this.bLayout1.Name = "bLayout1";
            this.bLayout1.Size = new System.Drawing.Size(50, 50);
            this.bLayout1.TabIndex = 6;
            this.bLayout1.Text = "1";
            this.bLayout1.UseVisualStyleBackColor = true;
            this.bLayout1.Click += new System.EventHandler(this.button_Click);
            // 
            // bLayout6
            // 
            this.bLayout6.Location = new System.Drawing.Point(119, 112);
            this.bLayout6.Name = "bLayout6";
            this.bLayout6.Size = new System.Drawing.Size(50, 50);
            this.bLayout6.TabIndex = 5;
            this.bLayout6.Text = "6";
            this.bLayout6.UseVisualStyleBackColor = true;
            this.bLayout6.Click += new System.EventHandler(this.button_Click);
            // 
            // bLayout5
            // 
            this.bLayout5.Location = new System.Drawing.Point(63, 112);
            this.bLayout5.Name = "bLayout5";
            this.bLayout5.Size = new System.Drawing.Size(50, 50);
            this.bLayout5.TabIndex = 4;
            this.bLayout5.Text = "5";
            this.bLayout5.UseVisualStyleBackColor = true;
            this.bLayout5.Click += new System.EventHandler(this.button_Click);
            // 
            // bLayout4
            // 
            this.bLayout4.Location = new System.Drawing.Point(7, 112);
            this.bLayout4.Name = "bLayout4";
            this.bLayout4.Size = new System.Drawing.Size(50, 50);
            this.bLayout4.TabIndex = 3;
            this.bLayout4.Text = "4";
            this.bLayout4.UseVisualStyleBackColor = true;
            this.bLayout4.Click += new System.EventHandler(this.button_Click);
            // 
            // bLayout9
            // 
            this.bLayout9.Location = new System.Drawing.Point(119, 56);
            this.bLayout9.Name = "bLayout9";
            this.bLayout9.Size = new System.Drawing.Size(50, 50);
            this.bLayout9.TabIndex = 2;
            this.bLayout9.Text = "9";
            this.bLayout9.UseVisualStyleBackColor = true;
            this.bLayout9.Click += new System.EventHandler(this.button_Click);
            // 
            // bLayout8
            // 
            this.bLayout8.Location = new System.Drawing.Point(63, 56);
            this.bLayout8.Name = "bLayout8";
            this.bLayout8.Size = new System.Drawing.Size(50, 50);
            this.bLayout8.TabIndex = 1;
            this.bLayout8.Text = "8";
            this.bLayout8.UseVisualStyleBackColor = true;
            this.bLayout8.Click += new System.EventHandler(this.button_Click);
            // 
            // bLayout7
            // 
            this.bLayout7.Location = new System.Drawing.Point(7, 56);
            this.bLayout7.Name = "bLayout7";
            this.bLayout7.Size = new System.Drawing.Size(50, 50);
            this.bLayout7.TabIndex = 0;
            this.bLayout7.Text = "7";
            this.bLayout7.UseVisualStyleBackColor = true;
            this.bLayout7.Click += new System.EventHandler(this.button_Click);
            // 
            // gbLayout
            // 
            this.gbLayout.Controls.Add(this.lvLayoutItems);
            this.gbLayout.Controls.Add(this.panel2);
            this.gbLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbLayout.Location = new System.Drawing.Point(183, 5);
            this.gbLayout.Name = "gbLayout";
            this.gbLayout.Size = new System.Drawing.Size(546, 242);
            this.gbLayout.TabIndex = 1;
            this.gbLayout.TabStop = false;
            this.gbLayout.Text = "Layout";
            // 
            // lvLayoutItems
            // 
            this.lvLayoutItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvLayoutItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLayoutItems.FullRowSelect = true;
            this.lvLayoutItems.GridLines = true;
            this.lvLayoutItems.HideSelection = false;
            this.lvLayoutItems.Location = new System.Drawing.Point(3, 18);
            this.lvLayoutItems.MultiSelect = false;
            this.lvLayoutItems.Name = "lvLayoutItems";
            this.lvLayoutItems.Size = new System.Drawing.Size(421, 221);
            this.lvLayoutItems.TabIndex = 0;
            this.lvLayoutItems.UseCompatibleStateImageBehavior = false;
            this.lvLayoutItems.View = System.Windows.Forms.View.Details;
            this.lvLayoutItems.SelectedIndexChanged += new System.EventHandler(this.lvLayoutItems_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "#";
            this.columnHeader1.Width = 41;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Left (%)";
            this.columnHeader2.Width = 81;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Top (%)";
            this.columnHeader3.Width = 75;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Width (%)";
            this.columnHeader4.Width = 95;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Height (%)";
            this.columnHeader5.Width = 100;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bSaveLayout);
            this.panel2.Controls.Add(this.bMoveLayoutItemDown);
            this.panel2.Controls.Add(this.bMoveLayoutItemUp);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.bDeleteLayoutItem);
            this.panel2.Controls.Add(this.bEditLayoutItem);
            this.panel2.Controls.Add(this.bAddLayoutItem);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(424, 18);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel2.Size = new System.Drawing.Size(119, 221);
            this.panel2.TabIndex = 1;
            // 
            // bSaveLayout
            // 
            this.bSaveLayout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bSaveLayout.Enabled = false;
            this.bSaveLayout.Location = new System.Drawing.Point(3, 193);
            this.bSaveLayout.Name = "bSaveLayout";
            this.bSaveLayout.Size = new System.Drawing.Size(113, 28);
            this.bSaveLayout.TabIndex = 7;
            this.bSaveLayout.Text = "Save Layout";
            this.bSaveLayout.UseVisualStyleBackColor = true;
            this.bSaveLayout.Click += new System.EventHandler(this.bSaveLayout_Click);
            // 
            // bMoveLayoutItemDown
            // 
            this.bMoveLayoutItemDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.bMoveLayoutItemDown.Enabled = false;
            this.bMoveLayoutItemDown.Location = new System.Drawing.Point(3, 122);
            this.bMoveLayoutItemDown.Name = "bMoveLayoutItemDown";
            this.bMoveLayoutItemDown.Size = new System.Drawing.Size(113, 28);
            this.bMoveLayoutItemDown.TabIndex = 4;
            this.bMoveLayoutItemDown.Text = "Move Down";
            this.bMoveLayoutItemDown.UseVisualStyleBackColor = true;
            this.bMoveLayoutItemDown.Click += new System.EventHandler(this.bMoveLayoutItemDown_Click);
            // 
            // bMoveLayoutItemUp
            // 
            this.bMoveLayoutItemUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.bMoveLayoutItemUp.Enabled = false;
            this.bMoveLayoutItemUp.Location = new System.Drawing.Point(3, 94);
            this.bMoveLayoutItemUp.Name = "bMoveLayoutItemUp";
            this.bMoveLayoutItemUp.Size = new System.Drawing.Size(113, 28);
            this.bMoveLayoutItemUp.TabIndex = 3;
            this.bMoveLayoutItemUp.Text = "Move Up";
            this.bMoveLayoutItemUp.UseVisualStyleBackColor = true;
            this.bMoveLayoutItemUp.Click += new System.EventHandler(this.bMoveLayoutItemUp_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 10);
            this.label1.TabIndex = 5;
            // 
            // bDeleteLayoutItem
            // 
            this.bDeleteLayoutItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.bDeleteLayoutItem.Enabled = false;
            this.bDeleteLayoutItem.Location = new System.Drawing.Point(3, 56);
            this.bDeleteLayoutItem.Name = "bDeleteLayoutItem";
            this.bDeleteLayoutItem.Size = new System.Drawing.Size(113, 28);
            this.bDeleteLayoutItem.TabIndex = 2;
            this.bDeleteLayoutItem.Text = "Delete";
            this.bDeleteLayoutItem.UseVisualStyleBackColor = true;
            this.bDeleteLayoutItem.Click += new System.EventHandler(this.bDeleteLayoutItem_Click);
            // 
            // bEditLayoutItem
            // 
            this.bEditLayoutItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.bEditLayoutItem.Enabled = false;
            this.bEditLayoutItem.Location = new System.Drawing.Point(3, 28);
            this.bEditLayoutItem.Name = "bEditLayoutItem";
            this.bEditLayoutItem.Size = new System.Drawing.Size(113, 28);
            this.bEditLayoutItem.TabIndex = 1;
            this.bEditLayoutItem.Text = "Edit";
            this.bEditLayoutItem.UseVisualStyleBackColor = true;
            this.bEditLayoutItem.Click += new System.EventHandler(this.bEditLayoutItem_Click);
            // 
            // bAddLayoutItem
            // 
            this.bAddLayoutItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.bAddLayoutItem.Location = new System.Drawing.Point(3, 0);
            this.bAddLayoutItem.Name = "bAddLayoutItem";
            this.bAddLayoutItem.Size = new System.Drawing.Size(113, 28);
            this.bAddLayoutItem.TabIndex = 0;
            this.bAddLayoutItem.Text = "Add";
            this.bAddLayoutItem.UseVisualStyleBackColor = true;
            this.bAddLayoutItem.Click += new System.EventHandler(this.bAddLayoutItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbLayout);
            this.panel1.Controls.Add(this.gbButtons);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(734, 252);
            this.panel1.TabIndex = 2;
            // 
            // gbPreview
            // 
            this.gbPreview.Controls.Add(this.pPreview);
            this.gbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPreview.Location = new System.Drawing.Point(0, 252);
            this.gbPreview.Name = "gbPreview";
            this.gbPreview.Size = new System.Drawing.Size(607, 210);
            this.gbPreview.TabIndex = 3;
            this.gbPreview.TabStop = false;
            this.gbPreview.Text = "Preview";
            // 
            // pPreview
            // 
            this.pPreview.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pPreview.BackColor = System.Drawing.Color.Black;
            this.pPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pPreview.Controls.Add(this.previewWindow1);
            this.pPreview.Location = new System.Drawing.Point(136, 16);
            this.pPreview.Name = "pPreview";
            this.pPreview.Size = new System.Drawing.Size(330, 188);
            this.pPreview.TabIndex = 0;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "WinPosition";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutWinPositionToolStripMenuItem,
            this.toolStripMenuItem2,
            this.applicationSettingsToolStripMenuItem,
            this.configurationToolStripMenuItem,
            this.pauseHotkeysToolStripMenuItem,
            this.runAtStartupToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(189, 196);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(185, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 6);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bImportLayout);
            this.panel3.Controls.Add(this.bExportLayout);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(607, 252);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel3.Size = new System.Drawing.Size(127, 210);
            this.panel3.TabIndex = 4;
            // 
            // bImportLayout
            // 
            this.bImportLayout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bImportLayout.Location = new System.Drawing.Point(3, 146);
            this.bImportLayout.Name = "bImportLayout";
            this.bImportLayout.Size = new System.Drawing.Size(121, 32);
            this.bImportLayout.TabIndex = 9;
            this.bImportLayout.Text = "Import...";
            this.bImportLayout.UseVisualStyleBackColor = true;
            this.bImportLayout.Click += new System.EventHandler(this.bImportLayout_Click);
            // 
            // bExportLayout
            // 
            this.bExportLayout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bExportLayout.Location = new System.Drawing.Point(3, 178);
            this.bExportLayout.Name = "bExportLayout";
            this.bExportLayout.Size = new System.Drawing.Size(121, 32);
            this.bExportLayout.TabIndex = 8;
            this.bExportLayout.Text = "Export...";
            this.bExportLayout.UseVisualStyleBackColor = true;
            this.bExportLayout.Click += new System.EventHandler(this.bExportLayout_Click);
            // 
            // aboutWinPositionToolStripMenuItem
            // 
            this.aboutWinPositionToolStripMenuItem.Image = global::WinPosition.Properties.Resources.information;
            this.aboutWinPositionToolStripMenuItem.Name = "aboutWinPositionToolStripMenuItem";
            this.aboutWinPositionToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.aboutWinPositionToolStripMenuItem.Text = "&About WinPosition";
            this.aboutWinPositionToolStripMenuItem.Click += new System.EventHandler(this.aboutWinPositionToolStripMenuItem_Click);
            // 
            // applicationSettingsToolStripMenuItem
            // 
            this.applicationSettingsToolStripMenuItem.Image = global::WinPosition.Properties.Resources.options;
            this.applicationSettingsToolStripMenuItem.Name = "applicationSettingsToolStripMenuItem";
            this.applicationSettingsToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.applicationSettingsToolStripMenuItem.Text = "Application &Settings";
            this.applicationSettingsToolStripMenuItem.Visible = false;
            this.applicationSettingsToolStripMenuItem.Click += new System.EventHandler(this.applicationSettingsToolStripMenuItem_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Image = global::WinPosition.Properties.Resources.layoutconfig;
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.configurationToolStripMenuItem.Text = "&Layout Config";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // pauseHotkeysToolStripMenuItem
            // 
            this.pauseHotkeysToolStripMenuItem.Image = global::WinPosition.Properties.Resources.pause;
            this.pauseHotkeysToolStripMenuItem.Name = "pauseHotkeysToolStripMenuItem";
            this.pauseHotkeysToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.pauseHotkeysToolStripMenuItem.Text = "&Pause Hotkeys";
            this.pauseHotkeysToolStripMenuItem.Click += new System.EventHandler(this.pauseHotkeysToolStripMenuItem_Click);
            // 
            // runAtStartupToolStripMenuItem
            // 
            this.runAtStartupToolStripMenuItem.Image = global::WinPosition.Properties.Resources.windows;
            this.runAtStartupToolStripMenuItem.Name = "runAtStartupToolStripMenuItem";
            this.runAtStartupToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.runAtStartupToolStripMenuItem.Text = "Run at &Startup";
            this.runAtStartupToolStripMenuItem.Click += new System.EventHandler(this.runAtStartupToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::WinPosition.Properties.Resources.exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // previewWindow1
            // 
            this.previewWindow1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.previewWindow1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.previewWindow1.Location = new System.Drawing.Point(3, 3);
            this.previewWindow1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.previewWindow1.Name = "previewWindow1";
            this.previewWindow1.Size = new System.Drawing.Size(150, 100);
            this.previewWindow1.TabIndex = 0;
            this.previewWindow1.Visible = false;
            this.previewWindow1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.previewWindow1_MouseDown);
            this.previewWindow1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.previewWindow1_MouseMove);
            this.previewWindow1.Resize += new System.EventHandler(this.previewWindow1_Resize);
            // 
            // LayoutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 462);
            this.Controls.Add(this.gbPreview);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(750, 500);
            this.Name = "LayoutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WinPosition Layout Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LayoutForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LayoutForm_FormClosed);
            this.Load += new System.EventHandler(this.LayoutForm_Load);
            this.Resize += new System.EventHandler(this.LayoutForm_Resize);
            this.gbButtons.ResumeLayout(false);
            this.gbButtons.PerformLayout();
            this.gbLayout.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbPreview.ResumeLayout(false);
            this.pPreview.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbButtons;
        private System.Windows.Forms.Button bLayout3;
        private System.Windows.Forms.Button bLayout2;
        private System.Windows.Forms.Button bLayout1;
        private System.Windows.Forms.Button bLayout6;
        private System.Windows.Forms.Button bLayout5;
        private System.Windows.Forms.Button bLayout4;
        private System.Windows.Forms.Button bLayout9;
        private System.Windows.Forms.Button bLayout8;
        private System.Windows.Forms.Button bLayout7;
        private System.Windows.Forms.GroupBox gbLayout;
        private System.Windows.Forms.ListView lvLayoutItems;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button bMoveLayoutItemDown;
        private System.Windows.Forms.Button bMoveLayoutItemUp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bDeleteLayoutItem;
        private System.Windows.Forms.Button bEditLayoutItem;
        private System.Windows.Forms.Button bAddLayoutItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbPreview;
        private System.Windows.Forms.Panel pPreview;
        private PreviewWindow previewWindow1;
        private System.Windows.Forms.Button bSaveLayout;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutWinPositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem applicationSettingsToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button bImportLayout;
        private System.Windows.Forms.Button bExportLayout;
        private System.Windows.Forms.ToolStripMenuItem pauseHotkeysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runAtStartupToolStripMenuItem;
    }
}
