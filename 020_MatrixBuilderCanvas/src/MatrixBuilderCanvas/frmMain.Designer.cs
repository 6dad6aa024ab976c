namespace MatrixBuilderCanvas
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tblRobinHeader = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGenReport = new BlueButton();
            this.btnGenPO = new BlueButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cbWorkgroup = new System.Windows.Forms.ComboBox();
            this.btnOpenNav = new BlueButton();
            this.lblWorkgroups = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.picMainMinimized = new System.Windows.Forms.PictureBox();
            this.picMainMaximize = new System.Windows.Forms.PictureBox();
            this.picMainClose = new System.Windows.Forms.PictureBox();
            this.picMainNormal = new System.Windows.Forms.PictureBox();
            this.picBoxMatrixBuilderHome = new System.Windows.Forms.PictureBox();
            this.lblMatrixBuilderHeaderTitle = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.tblRobinHeader.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMinimized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMaximize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMatrixBuilderHome)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblRobinHeader
            // 
            this.tblRobinHeader.BackColor = System.Drawing.Color.White;
            this.tblRobinHeader.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblRobinHeader.ColumnCount = 2;
            this.tblRobinHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.91611F));
            this.tblRobinHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.08389F));
            this.tblRobinHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblRobinHeader.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tblRobinHeader.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tblRobinHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblRobinHeader.Location = new System.Drawing.Point(0, 0);
            this.tblRobinHeader.Margin = new System.Windows.Forms.Padding(2);
            this.tblRobinHeader.Name = "tblRobinHeader";
            this.tblRobinHeader.RowCount = 1;
            this.tblRobinHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblRobinHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tblRobinHeader.Size = new System.Drawing.Size(1193, 87);
            this.tblRobinHeader.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.66667F));
            this.tableLayoutPanel3.Controls.Add(this.btnGenReport, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnGenPO, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(699, 3);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(491, 81);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // btnGenReport
            // 
            this.btnGenReport.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnGenReport.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.btnGenReport.BorderColor = System.Drawing.Color.White;
            this.btnGenReport.BorderRadius = 20;
            this.btnGenReport.BorderSize = 0;
            this.btnGenReport.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.btnGenReport.Enabled = false;
            this.btnGenReport.FlatAppearance.BorderSize = 0;
            this.btnGenReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenReport.ForeColor = System.Drawing.Color.Black;
            this.btnGenReport.Image = ((System.Drawing.Image)(resources.GetObject("btnGenReport.Image")));
            this.btnGenReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenReport.Location = new System.Drawing.Point(0, 12);
            this.btnGenReport.Margin = new System.Windows.Forms.Padding(0);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(271, 50);
            this.btnGenReport.TabIndex = 1;
            this.btnGenReport.Text = "   Generate Cross-Reference Compliance Matrix";
            this.btnGenReport.TextColor = System.Drawing.Color.Black;
            this.btnGenReport.UseVisualStyleBackColor = false;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            // 
            // btnGenPO
            // 
            this.btnGenPO.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnGenPO.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.btnGenPO.BorderColor = System.Drawing.Color.White;
            this.btnGenPO.BorderRadius = 20;
            this.btnGenPO.BorderSize = 0;
            this.btnGenPO.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.btnGenPO.Enabled = false;
            this.btnGenPO.FlatAppearance.BorderSize = 0;
            this.btnGenPO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenPO.ForeColor = System.Drawing.Color.Black;
            this.btnGenPO.Image = ((System.Drawing.Image)(resources.GetObject("btnGenPO.Image")));
            this.btnGenPO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenPO.Location = new System.Drawing.Point(288, 14);
            this.btnGenPO.Margin = new System.Windows.Forms.Padding(2);
            this.btnGenPO.Name = "btnGenPO";
            this.btnGenPO.Size = new System.Drawing.Size(197, 50);
            this.btnGenPO.TabIndex = 2;
            this.btnGenPO.Text = "    Generate Proposal Outline";
            this.btnGenPO.TextColor = System.Drawing.Color.Black;
            this.btnGenPO.UseVisualStyleBackColor = false;
            this.btnGenPO.Click += new System.EventHandler(this.btnGenPO_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.44444F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel2.Controls.Add(this.cbWorkgroup, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnOpenNav, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblWorkgroups, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(481, 81);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cbWorkgroup
            // 
            this.cbWorkgroup.BackColor = System.Drawing.SystemColors.HighlightText;
            this.cbWorkgroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWorkgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWorkgroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWorkgroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWorkgroup.ForeColor = System.Drawing.Color.White;
            this.cbWorkgroup.FormattingEnabled = true;
            this.cbWorkgroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbWorkgroup.ItemHeight = 28;
            this.cbWorkgroup.Location = new System.Drawing.Point(12, 40);
            this.cbWorkgroup.Margin = new System.Windows.Forms.Padding(2);
            this.cbWorkgroup.Name = "cbWorkgroup";
            this.cbWorkgroup.Size = new System.Drawing.Size(182, 34);
            this.cbWorkgroup.TabIndex = 0;
            this.cbWorkgroup.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbWorkgroup_DrawItem);
            this.cbWorkgroup.SelectedIndexChanged += new System.EventHandler(this.cbWorkgroup_SelectedIndexChanged_1);
            this.cbWorkgroup.Click += new System.EventHandler(this.cbWorkgroup_Click);
            // 
            // btnOpenNav
            // 
            this.btnOpenNav.BackColor = System.Drawing.SystemColors.Control;
            this.btnOpenNav.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnOpenNav.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnOpenNav.BorderRadius = 20;
            this.btnOpenNav.BorderSize = 0;
            this.btnOpenNav.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.btnOpenNav.FlatAppearance.BorderSize = 0;
            this.btnOpenNav.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenNav.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenNav.ForeColor = System.Drawing.Color.Black;
            this.btnOpenNav.Location = new System.Drawing.Point(198, 40);
            this.btnOpenNav.Margin = new System.Windows.Forms.Padding(2);
            this.btnOpenNav.Name = "btnOpenNav";
            this.btnOpenNav.Size = new System.Drawing.Size(76, 30);
            this.btnOpenNav.TabIndex = 4;
            this.btnOpenNav.Text = "Open";
            this.btnOpenNav.TextColor = System.Drawing.Color.Black;
            this.btnOpenNav.UseVisualStyleBackColor = false;
            this.btnOpenNav.Click += new System.EventHandler(this.btnOpenNav_Click);
            // 
            // lblWorkgroups
            // 
            this.lblWorkgroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWorkgroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblWorkgroups.Location = new System.Drawing.Point(12, 4);
            this.lblWorkgroups.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWorkgroups.Name = "lblWorkgroups";
            this.lblWorkgroups.Size = new System.Drawing.Size(95, 28);
            this.lblWorkgroups.TabIndex = 3;
            this.lblWorkgroups.Text = "Workgroups";
            this.lblWorkgroups.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBody
            // 
            this.pnlBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBody.AutoSize = true;
            this.pnlBody.BackColor = System.Drawing.Color.White;
            this.pnlBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBody.Controls.Add(this.tblRobinHeader);
            this.pnlBody.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.pnlBody.Location = new System.Drawing.Point(9, 28);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(2);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(1195, 648);
            this.pnlBody.TabIndex = 4;
            this.pnlBody.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBody_Paint);
            // 
            // picMainMinimized
            // 
            this.picMainMinimized.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picMainMinimized.Image = ((System.Drawing.Image)(resources.GetObject("picMainMinimized.Image")));
            this.picMainMinimized.Location = new System.Drawing.Point(1065, 0);
            this.picMainMinimized.Margin = new System.Windows.Forms.Padding(2);
            this.picMainMinimized.Name = "picMainMinimized";
            this.picMainMinimized.Size = new System.Drawing.Size(24, 24);
            this.picMainMinimized.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMainMinimized.TabIndex = 12;
            this.picMainMinimized.TabStop = false;
            this.picMainMinimized.WaitOnLoad = true;
            this.picMainMinimized.Click += new System.EventHandler(this.picMainMinimized_Click);
            this.picMainMinimized.MouseLeave += new System.EventHandler(this.picMainMinimized_MouseLeave);
            this.picMainMinimized.MouseHover += new System.EventHandler(this.picMainMinimized_MouseHover);
            // 
            // picMainMaximize
            // 
            this.picMainMaximize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picMainMaximize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.picMainMaximize.Cursor = System.Windows.Forms.Cursors.Default;
            this.picMainMaximize.Image = ((System.Drawing.Image)(resources.GetObject("picMainMaximize.Image")));
            this.picMainMaximize.Location = new System.Drawing.Point(1123, 0);
            this.picMainMaximize.Margin = new System.Windows.Forms.Padding(2);
            this.picMainMaximize.Name = "picMainMaximize";
            this.picMainMaximize.Size = new System.Drawing.Size(24, 24);
            this.picMainMaximize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMainMaximize.TabIndex = 11;
            this.picMainMaximize.TabStop = false;
            this.picMainMaximize.Visible = false;
            this.picMainMaximize.Click += new System.EventHandler(this.picMainMaximize_Click);
            this.picMainMaximize.MouseLeave += new System.EventHandler(this.picMainMaximize_MouseLeave);
            this.picMainMaximize.MouseHover += new System.EventHandler(this.picMainMaximize_MouseHover);
            // 
            // picMainClose
            // 
            this.picMainClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picMainClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.picMainClose.Image = ((System.Drawing.Image)(resources.GetObject("picMainClose.Image")));
            this.picMainClose.Location = new System.Drawing.Point(1178, 0);
            this.picMainClose.Margin = new System.Windows.Forms.Padding(2);
            this.picMainClose.Name = "picMainClose";
            this.picMainClose.Size = new System.Drawing.Size(24, 24);
            this.picMainClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMainClose.TabIndex = 2;
            this.picMainClose.TabStop = false;
            this.picMainClose.Click += new System.EventHandler(this.picMainClose_Click);
            this.picMainClose.MouseLeave += new System.EventHandler(this.picMainClose_MouseLeave);
            this.picMainClose.MouseHover += new System.EventHandler(this.picMainClose_MouseHover);
            // 
            // picMainNormal
            // 
            this.picMainNormal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picMainNormal.Image = ((System.Drawing.Image)(resources.GetObject("picMainNormal.Image")));
            this.picMainNormal.Location = new System.Drawing.Point(1123, 0);
            this.picMainNormal.Margin = new System.Windows.Forms.Padding(2);
            this.picMainNormal.Name = "picMainNormal";
            this.picMainNormal.Size = new System.Drawing.Size(24, 24);
            this.picMainNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMainNormal.TabIndex = 1;
            this.picMainNormal.TabStop = false;
            this.picMainNormal.WaitOnLoad = true;
            this.picMainNormal.Click += new System.EventHandler(this.picMainNormal_Click);
            this.picMainNormal.MouseLeave += new System.EventHandler(this.picMainNormal_MouseLeave);
            this.picMainNormal.MouseHover += new System.EventHandler(this.picMainNormal_MouseHover);
            // 
            // picBoxMatrixBuilderHome
            // 
            this.picBoxMatrixBuilderHome.Image = ((System.Drawing.Image)(resources.GetObject("picBoxMatrixBuilderHome.Image")));
            this.picBoxMatrixBuilderHome.Location = new System.Drawing.Point(27, 3);
            this.picBoxMatrixBuilderHome.Margin = new System.Windows.Forms.Padding(2);
            this.picBoxMatrixBuilderHome.Name = "picBoxMatrixBuilderHome";
            this.picBoxMatrixBuilderHome.Size = new System.Drawing.Size(22, 22);
            this.picBoxMatrixBuilderHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxMatrixBuilderHome.TabIndex = 0;
            this.picBoxMatrixBuilderHome.TabStop = false;
            // 
            // lblMatrixBuilderHeaderTitle
            // 
            this.lblMatrixBuilderHeaderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblMatrixBuilderHeaderTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatrixBuilderHeaderTitle.Location = new System.Drawing.Point(533, 3);
            this.lblMatrixBuilderHeaderTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMatrixBuilderHeaderTitle.Name = "lblMatrixBuilderHeaderTitle";
            this.lblMatrixBuilderHeaderTitle.Size = new System.Drawing.Size(140, 20);
            this.lblMatrixBuilderHeaderTitle.TabIndex = 0;
            this.lblMatrixBuilderHeaderTitle.Text = "Proposal Builder";
            this.lblMatrixBuilderHeaderTitle.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDoubleClick);
            this.lblMatrixBuilderHeaderTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_Event);
            this.lblMatrixBuilderHeaderTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_Event);
            this.lblMatrixBuilderHeaderTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp_Event);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.pnlHeader.Controls.Add(this.picMainClose);
            this.pnlHeader.Controls.Add(this.picMainMinimized);
            this.pnlHeader.Controls.Add(this.picMainNormal);
            this.pnlHeader.Controls.Add(this.lblMatrixBuilderHeaderTitle);
            this.pnlHeader.Controls.Add(this.picMainMaximize);
            this.pnlHeader.Controls.Add(this.picBoxMatrixBuilderHome);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(2);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1215, 26);
            this.pnlHeader.TabIndex = 2;
            this.pnlHeader.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDoubleClick);
            this.pnlHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_Event);
            this.pnlHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_Event);
            this.pnlHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp_Event);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1215, 714);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "frmMain";
            this.Text = "Proposal Builder";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tblRobinHeader.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainMinimized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMaximize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMatrixBuilderHome)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblRobinHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblWorkgroups;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel pnlBody;
        private BlueButton btnOpenNav;
        private BlueButton btnGenReport;
        private BlueButton btnGenPO;
        private System.Windows.Forms.PictureBox picMainNormal;
        private System.Windows.Forms.PictureBox picBoxMatrixBuilderHome;
        private System.Windows.Forms.Label lblMatrixBuilderHeaderTitle;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.PictureBox picMainMaximize;
        private System.Windows.Forms.PictureBox picMainMinimized;
        internal System.Windows.Forms.PictureBox picMainClose;
        private System.Windows.Forms.ComboBox cbWorkgroup;
    }
}
