namespace WindowsFormsApplication1
{
    partial class frmMain2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain2));
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            lblRun = new System.Windows.Forms.Label();
            butRun = new System.Windows.Forms.PictureBox();
            lblRemoveSourceFile = new System.Windows.Forms.Label();
            butlblRemoveSourceFile = new System.Windows.Forms.PictureBox();
            butSelectDestinationFile = new System.Windows.Forms.PictureBox();
            lblSelectDestinationFile = new System.Windows.Forms.Label();
            butSelectSourceFiles = new System.Windows.Forms.PictureBox();
            lblSelectSourceFiles = new System.Windows.Forms.Label();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            splitContainer3 = new System.Windows.Forms.SplitContainer();
            lstbExcelSourceFiles = new System.Windows.Forms.ListBox();
            panTopLeftFooter = new System.Windows.Forms.Panel();
            txtbExcelName = new System.Windows.Forms.TextBox();
            lblRefName = new System.Windows.Forms.Label();
            excelSource = new unvell.ReoGrid.ReoGridControl();
            panHeader = new System.Windows.Forms.Panel();
            cboColumn5 = new System.Windows.Forms.ComboBox();
            cboColumn4 = new System.Windows.Forms.ComboBox();
            chkbIncludeRefName = new System.Windows.Forms.CheckBox();
            cboDataRow = new System.Windows.Forms.ComboBox();
            lblDataStartsOnRow = new System.Windows.Forms.Label();
            cboColumn3 = new System.Windows.Forms.ComboBox();
            cboColumn2 = new System.Windows.Forms.ComboBox();
            cboColumn1 = new System.Windows.Forms.ComboBox();
            lblSelectExcelCols = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            excelDest = new unvell.ReoGrid.ReoGridControl();
            panel1 = new System.Windows.Forms.Panel();
            butOpen = new System.Windows.Forms.Button();
            imageList1 = new System.Windows.Forms.ImageList(components);
            label3 = new System.Windows.Forms.Label();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)butRun).BeginInit();
            ((System.ComponentModel.ISupportInitialize)butlblRemoveSourceFile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)butSelectDestinationFile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)butSelectSourceFiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).BeginInit();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            splitContainer3.SuspendLayout();
            panTopLeftFooter.SuspendLayout();
            panHeader.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = System.Drawing.Color.White;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            splitContainer1.Panel1.Controls.Add(lblRun);
            splitContainer1.Panel1.Controls.Add(butRun);
            splitContainer1.Panel1.Controls.Add(lblRemoveSourceFile);
            splitContainer1.Panel1.Controls.Add(butlblRemoveSourceFile);
            splitContainer1.Panel1.Controls.Add(butSelectDestinationFile);
            splitContainer1.Panel1.Controls.Add(lblSelectDestinationFile);
            splitContainer1.Panel1.Controls.Add(butSelectSourceFiles);
            splitContainer1.Panel1.Controls.Add(lblSelectSourceFiles);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Size = new System.Drawing.Size(1615, 657);
            splitContainer1.SplitterDistance = 164;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 0;
            // 
            // lblRun
            // 
            lblRun.AutoSize = true;
            lblRun.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRun.ForeColor = System.Drawing.Color.Black;
            lblRun.Location = new System.Drawing.Point(52, 513);
            lblRun.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRun.Name = "lblRun";
            lblRun.Size = new System.Drawing.Size(108, 23);
            lblRun.TabIndex = 14;
            lblRun.Text = "Run Compile";
            // 
            // butRun
            // 
            butRun.Cursor = System.Windows.Forms.Cursors.Hand;
            butRun.Image = (System.Drawing.Image)resources.GetObject("butRun.Image");
            butRun.Location = new System.Drawing.Point(76, 450);
            butRun.Margin = new System.Windows.Forms.Padding(4);
            butRun.Name = "butRun";
            butRun.Size = new System.Drawing.Size(48, 48);
            butRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            butRun.TabIndex = 13;
            butRun.TabStop = false;
            butRun.Click += new System.EventHandler(butRun_Click);
            // 
            // lblRemoveSourceFile
            // 
            lblRemoveSourceFile.AutoSize = true;
            lblRemoveSourceFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRemoveSourceFile.ForeColor = System.Drawing.Color.Black;
            lblRemoveSourceFile.Location = new System.Drawing.Point(28, 181);
            lblRemoveSourceFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRemoveSourceFile.Name = "lblRemoveSourceFile";
            lblRemoveSourceFile.Size = new System.Drawing.Size(155, 23);
            lblRemoveSourceFile.TabIndex = 10;
            lblRemoveSourceFile.Text = "Remove Source file";
            // 
            // butlblRemoveSourceFile
            // 
            butlblRemoveSourceFile.Cursor = System.Windows.Forms.Cursors.Hand;
            butlblRemoveSourceFile.Image = (System.Drawing.Image)resources.GetObject("butlblRemoveSourceFile.Image");
            butlblRemoveSourceFile.Location = new System.Drawing.Point(77, 117);
            butlblRemoveSourceFile.Margin = new System.Windows.Forms.Padding(4);
            butlblRemoveSourceFile.Name = "butlblRemoveSourceFile";
            butlblRemoveSourceFile.Size = new System.Drawing.Size(64, 59);
            butlblRemoveSourceFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            butlblRemoveSourceFile.TabIndex = 9;
            butlblRemoveSourceFile.TabStop = false;
            butlblRemoveSourceFile.Click += new System.EventHandler(butlblRemoveSourceFile_Click);
            butlblRemoveSourceFile.MouseDown += new System.Windows.Forms.MouseEventHandler(butlblRemoveSourceFile_MouseDown);
            butlblRemoveSourceFile.MouseLeave += new System.EventHandler(butlblRemoveSourceFile_MouseLeave);
            butlblRemoveSourceFile.MouseHover += new System.EventHandler(butlblRemoveSourceFile_MouseHover);
            // 
            // butSelectDestinationFile
            // 
            butSelectDestinationFile.Cursor = System.Windows.Forms.Cursors.Hand;
            butSelectDestinationFile.Image = (System.Drawing.Image)resources.GetObject("butSelectDestinationFile.Image");
            butSelectDestinationFile.Location = new System.Drawing.Point(76, 283);
            butSelectDestinationFile.Margin = new System.Windows.Forms.Padding(4);
            butSelectDestinationFile.Name = "butSelectDestinationFile";
            butSelectDestinationFile.Size = new System.Drawing.Size(64, 59);
            butSelectDestinationFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            butSelectDestinationFile.TabIndex = 8;
            butSelectDestinationFile.TabStop = false;
            butSelectDestinationFile.Click += new System.EventHandler(butSelectDestinationFile_Click);
            butSelectDestinationFile.MouseLeave += new System.EventHandler(butSelectDestinationFile_MouseLeave);
            butSelectDestinationFile.MouseHover += new System.EventHandler(butSelectDestinationFile_MouseHover);
            // 
            // lblSelectDestinationFile
            // 
            lblSelectDestinationFile.AutoSize = true;
            lblSelectDestinationFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSelectDestinationFile.ForeColor = System.Drawing.Color.Black;
            lblSelectDestinationFile.Location = new System.Drawing.Point(28, 346);
            lblSelectDestinationFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSelectDestinationFile.Name = "lblSelectDestinationFile";
            lblSelectDestinationFile.Size = new System.Drawing.Size(160, 23);
            lblSelectDestinationFile.TabIndex = 7;
            lblSelectDestinationFile.Text = "Add Destination file";
            // 
            // butSelectSourceFiles
            // 
            butSelectSourceFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            butSelectSourceFiles.Image = (System.Drawing.Image)resources.GetObject("butSelectSourceFiles.Image");
            butSelectSourceFiles.Location = new System.Drawing.Point(76, 16);
            butSelectSourceFiles.Margin = new System.Windows.Forms.Padding(4);
            butSelectSourceFiles.Name = "butSelectSourceFiles";
            butSelectSourceFiles.Size = new System.Drawing.Size(64, 59);
            butSelectSourceFiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            butSelectSourceFiles.TabIndex = 6;
            butSelectSourceFiles.TabStop = false;
            butSelectSourceFiles.Click += new System.EventHandler(butSelectSourceFiles_Click);
            butSelectSourceFiles.MouseLeave += new System.EventHandler(butSelectSourceFiles_MouseLeave);
            butSelectSourceFiles.MouseHover += new System.EventHandler(butSelectSourceFiles_MouseHover);
            // 
            // lblSelectSourceFiles
            // 
            lblSelectSourceFiles.AutoSize = true;
            lblSelectSourceFiles.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSelectSourceFiles.ForeColor = System.Drawing.Color.Black;
            lblSelectSourceFiles.Location = new System.Drawing.Point(40, 79);
            lblSelectSourceFiles.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSelectSourceFiles.Name = "lblSelectSourceFiles";
            lblSelectSourceFiles.Size = new System.Drawing.Size(132, 23);
            lblSelectSourceFiles.TabIndex = 5;
            lblSelectSourceFiles.Text = "Add Source files";
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.Location = new System.Drawing.Point(0, 0);
            splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(splitContainer3);
            splitContainer2.Panel1.Controls.Add(panHeader);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(excelDest);
            splitContainer2.Panel2.Controls.Add(panel1);
            splitContainer2.Size = new System.Drawing.Size(1446, 657);
            splitContainer2.SplitterDistance = 237;
            splitContainer2.SplitterWidth = 5;
            splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer3.Location = new System.Drawing.Point(0, 46);
            splitContainer3.Margin = new System.Windows.Forms.Padding(4);
            splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            splitContainer3.Panel1.BackColor = System.Drawing.Color.White;
            splitContainer3.Panel1.Controls.Add(lstbExcelSourceFiles);
            splitContainer3.Panel1.Controls.Add(panTopLeftFooter);
            // 
            // splitContainer3.Panel2
            // 
            splitContainer3.Panel2.Controls.Add(excelSource);
            splitContainer3.Size = new System.Drawing.Size(1446, 191);
            splitContainer3.SplitterDistance = 481;
            splitContainer3.SplitterWidth = 5;
            splitContainer3.TabIndex = 2;
            // 
            // lstbExcelSourceFiles
            // 
            lstbExcelSourceFiles.BackColor = System.Drawing.Color.White;
            lstbExcelSourceFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lstbExcelSourceFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            lstbExcelSourceFiles.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lstbExcelSourceFiles.ForeColor = System.Drawing.Color.Black;
            lstbExcelSourceFiles.FormattingEnabled = true;
            lstbExcelSourceFiles.ItemHeight = 21;
            lstbExcelSourceFiles.Location = new System.Drawing.Point(0, 0);
            lstbExcelSourceFiles.Margin = new System.Windows.Forms.Padding(4);
            lstbExcelSourceFiles.Name = "lstbExcelSourceFiles";
            lstbExcelSourceFiles.Size = new System.Drawing.Size(481, 148);
            lstbExcelSourceFiles.TabIndex = 5;
            lstbExcelSourceFiles.SelectedIndexChanged += new System.EventHandler(lstbExcelSourceFiles_SelectedIndexChanged);
            // 
            // panTopLeftFooter
            // 
            panTopLeftFooter.Controls.Add(txtbExcelName);
            panTopLeftFooter.Controls.Add(lblRefName);
            panTopLeftFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            panTopLeftFooter.Location = new System.Drawing.Point(0, 148);
            panTopLeftFooter.Margin = new System.Windows.Forms.Padding(4);
            panTopLeftFooter.Name = "panTopLeftFooter";
            panTopLeftFooter.Size = new System.Drawing.Size(481, 43);
            panTopLeftFooter.TabIndex = 4;
            // 
            // txtbExcelName
            // 
            txtbExcelName.Cursor = System.Windows.Forms.Cursors.Hand;
            txtbExcelName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtbExcelName.Location = new System.Drawing.Point(104, 6);
            txtbExcelName.Margin = new System.Windows.Forms.Padding(4);
            txtbExcelName.Name = "txtbExcelName";
            txtbExcelName.Size = new System.Drawing.Size(307, 27);
            txtbExcelName.TabIndex = 2;
            txtbExcelName.Visible = false;
            txtbExcelName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtbExcelName_KeyPress);
            txtbExcelName.Leave += new System.EventHandler(txtbExcelName_Leave);
            // 
            // lblRefName
            // 
            lblRefName.AutoSize = true;
            lblRefName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRefName.Location = new System.Drawing.Point(8, 7);
            lblRefName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRefName.Name = "lblRefName";
            lblRefName.Size = new System.Drawing.Size(89, 23);
            lblRefName.TabIndex = 1;
            lblRefName.Text = "Ref. Name";
            lblRefName.Visible = false;
            // 
            // excelSource
            // 
            excelSource.BackColor = System.Drawing.Color.White;
            excelSource.ColumnHeaderContextMenuStrip = null;
            excelSource.Dock = System.Windows.Forms.DockStyle.Fill;
            excelSource.LeadHeaderContextMenuStrip = null;
            excelSource.Location = new System.Drawing.Point(0, 0);
            excelSource.Margin = new System.Windows.Forms.Padding(4);
            excelSource.Name = "excelSource";
            excelSource.RowHeaderContextMenuStrip = null;
            excelSource.Script = null;
            excelSource.SheetTabContextMenuStrip = null;
            excelSource.SheetTabNewButtonVisible = true;
            excelSource.SheetTabVisible = true;
            excelSource.SheetTabWidth = 80;
            excelSource.ShowScrollEndSpacing = true;
            excelSource.Size = new System.Drawing.Size(960, 191);
            excelSource.TabIndex = 5;
            excelSource.Text = "reoGridControl1";
            // 
            // panHeader
            // 
            panHeader.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
            panHeader.Controls.Add(cboColumn5);
            panHeader.Controls.Add(cboColumn4);
            panHeader.Controls.Add(chkbIncludeRefName);
            panHeader.Controls.Add(cboDataRow);
            panHeader.Controls.Add(lblDataStartsOnRow);
            panHeader.Controls.Add(cboColumn3);
            panHeader.Controls.Add(cboColumn2);
            panHeader.Controls.Add(cboColumn1);
            panHeader.Controls.Add(lblSelectExcelCols);
            panHeader.Controls.Add(label1);
            panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            panHeader.Location = new System.Drawing.Point(0, 0);
            panHeader.Margin = new System.Windows.Forms.Padding(4);
            panHeader.Name = "panHeader";
            panHeader.Size = new System.Drawing.Size(1446, 46);
            panHeader.TabIndex = 1;
            // 
            // cboColumn5
            // 
            cboColumn5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboColumn5.FormattingEnabled = true;
            cboColumn5.Location = new System.Drawing.Point(829, 11);
            cboColumn5.Margin = new System.Windows.Forms.Padding(4);
            cboColumn5.Name = "cboColumn5";
            cboColumn5.Size = new System.Drawing.Size(76, 24);
            cboColumn5.TabIndex = 15;
            cboColumn5.Visible = false;
            cboColumn5.SelectedIndexChanged += new System.EventHandler(cboColumn5_SelectedIndexChanged);
            // 
            // cboColumn4
            // 
            cboColumn4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboColumn4.FormattingEnabled = true;
            cboColumn4.Location = new System.Drawing.Point(745, 10);
            cboColumn4.Margin = new System.Windows.Forms.Padding(4);
            cboColumn4.Name = "cboColumn4";
            cboColumn4.Size = new System.Drawing.Size(76, 24);
            cboColumn4.TabIndex = 14;
            cboColumn4.Visible = false;
            cboColumn4.SelectedIndexChanged += new System.EventHandler(cboColumn4_SelectedIndexChanged);
            // 
            // chkbIncludeRefName
            // 
            chkbIncludeRefName.AutoSize = true;
            chkbIncludeRefName.Checked = true;
            chkbIncludeRefName.CheckState = System.Windows.Forms.CheckState.Checked;
            chkbIncludeRefName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkbIncludeRefName.ForeColor = System.Drawing.Color.White;
            chkbIncludeRefName.Location = new System.Drawing.Point(1193, 10);
            chkbIncludeRefName.Margin = new System.Windows.Forms.Padding(4);
            chkbIncludeRefName.Name = "chkbIncludeRefName";
            chkbIncludeRefName.Size = new System.Drawing.Size(152, 24);
            chkbIncludeRefName.TabIndex = 13;
            chkbIncludeRefName.Text = "Include Ref. Name";
            chkbIncludeRefName.UseVisualStyleBackColor = true;
            chkbIncludeRefName.Visible = false;
            // 
            // cboDataRow
            // 
            cboDataRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDataRow.FormattingEnabled = true;
            cboDataRow.Location = new System.Drawing.Point(1089, 10);
            cboDataRow.Margin = new System.Windows.Forms.Padding(4);
            cboDataRow.Name = "cboDataRow";
            cboDataRow.Size = new System.Drawing.Size(76, 24);
            cboDataRow.TabIndex = 12;
            cboDataRow.Visible = false;
            // 
            // lblDataStartsOnRow
            // 
            lblDataStartsOnRow.AutoSize = true;
            lblDataStartsOnRow.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDataStartsOnRow.ForeColor = System.Drawing.Color.White;
            lblDataStartsOnRow.Location = new System.Drawing.Point(862, 10);
            lblDataStartsOnRow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDataStartsOnRow.Name = "lblDataStartsOnRow";
            lblDataStartsOnRow.Size = new System.Drawing.Size(220, 23);
            lblDataStartsOnRow.TabIndex = 11;
            lblDataStartsOnRow.Text = "              Data starts on row";
            lblDataStartsOnRow.Visible = false;
            // 
            // cboColumn3
            // 
            cboColumn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboColumn3.FormattingEnabled = true;
            cboColumn3.Location = new System.Drawing.Point(661, 10);
            cboColumn3.Margin = new System.Windows.Forms.Padding(4);
            cboColumn3.Name = "cboColumn3";
            cboColumn3.Size = new System.Drawing.Size(76, 24);
            cboColumn3.TabIndex = 10;
            cboColumn3.Visible = false;
            cboColumn3.SelectedIndexChanged += new System.EventHandler(cboColumn3_SelectedIndexChanged);
            // 
            // cboColumn2
            // 
            cboColumn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboColumn2.FormattingEnabled = true;
            cboColumn2.Location = new System.Drawing.Point(573, 10);
            cboColumn2.Margin = new System.Windows.Forms.Padding(4);
            cboColumn2.Name = "cboColumn2";
            cboColumn2.Size = new System.Drawing.Size(76, 24);
            cboColumn2.TabIndex = 9;
            cboColumn2.Visible = false;
            // 
            // cboColumn1
            // 
            cboColumn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboColumn1.FormattingEnabled = true;
            cboColumn1.Location = new System.Drawing.Point(486, 10);
            cboColumn1.Margin = new System.Windows.Forms.Padding(4);
            cboColumn1.Name = "cboColumn1";
            cboColumn1.Size = new System.Drawing.Size(76, 24);
            cboColumn1.TabIndex = 8;
            cboColumn1.Visible = false;
            cboColumn1.SelectedIndexChanged += new System.EventHandler(cboColumn1_SelectedIndexChanged);
            // 
            // lblSelectExcelCols
            // 
            lblSelectExcelCols.AutoSize = true;
            lblSelectExcelCols.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSelectExcelCols.ForeColor = System.Drawing.Color.White;
            lblSelectExcelCols.Location = new System.Drawing.Point(200, 10);
            lblSelectExcelCols.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSelectExcelCols.Name = "lblSelectExcelCols";
            lblSelectExcelCols.Size = new System.Drawing.Size(242, 23);
            lblSelectExcelCols.TabIndex = 7;
            lblSelectExcelCols.Text = "              Select Excel  columns";
            lblSelectExcelCols.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(7, 7);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(198, 32);
            label1.TabIndex = 4;
            label1.Text = "Excel Source files";
            // 
            // excelDest
            // 
            excelDest.BackColor = System.Drawing.Color.White;
            excelDest.ColumnHeaderContextMenuStrip = null;
            excelDest.Dock = System.Windows.Forms.DockStyle.Fill;
            excelDest.LeadHeaderContextMenuStrip = null;
            excelDest.Location = new System.Drawing.Point(0, 46);
            excelDest.Margin = new System.Windows.Forms.Padding(4);
            excelDest.Name = "excelDest";
            excelDest.RowHeaderContextMenuStrip = null;
            excelDest.Script = null;
            excelDest.SheetTabContextMenuStrip = null;
            excelDest.SheetTabNewButtonVisible = true;
            excelDest.SheetTabVisible = true;
            excelDest.SheetTabWidth = 80;
            excelDest.ShowScrollEndSpacing = true;
            excelDest.Size = new System.Drawing.Size(1446, 369);
            excelDest.TabIndex = 5;
            excelDest.Text = "reoGridControl2";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
            panel1.Controls.Add(butOpen);
            panel1.Controls.Add(label3);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1446, 46);
            panel1.TabIndex = 2;
            // 
            // butOpen
            // 
            butOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            butOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            butOpen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            butOpen.ForeColor = System.Drawing.Color.White;
            butOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            butOpen.ImageIndex = 0;
            butOpen.ImageList = imageList1;
            butOpen.Location = new System.Drawing.Point(265, 5);
            butOpen.Margin = new System.Windows.Forms.Padding(4);
            butOpen.Name = "butOpen";
            butOpen.Size = new System.Drawing.Size(91, 34);
            butOpen.TabIndex = 5;
            butOpen.Text = "Open";
            butOpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            butOpen.UseVisualStyleBackColor = true;
            butOpen.Visible = false;
            butOpen.Click += new System.EventHandler(button1_Click);
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "SA_Excel.ico");
            imageList1.Images.SetKeyName(1, "appbar.office.excel.png");
            imageList1.Images.SetKeyName(2, "appbar.page.excel.png");
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(7, 7);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(237, 32);
            label3.TabIndex = 4;
            label3.Text = "Excel Destination file";
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmMain2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            ClientSize = new System.Drawing.Size(1615, 657);
            Controls.Add(splitContainer1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frmMain2";
            Text = "Excel Summarizer";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(frmMain2_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)butRun).EndInit();
            ((System.ComponentModel.ISupportInitialize)butlblRemoveSourceFile).EndInit();
            ((System.ComponentModel.ISupportInitialize)butSelectDestinationFile).EndInit();
            ((System.ComponentModel.ISupportInitialize)butSelectSourceFiles).EndInit();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer3).EndInit();
            splitContainer3.ResumeLayout(false);
            panTopLeftFooter.ResumeLayout(false);
            panTopLeftFooter.PerformLayout();
            panHeader.ResumeLayout(false);
            panHeader.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblSelectSourceFiles;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private unvell.ReoGrid.ReoGridControl excelDest;
        private System.Windows.Forms.PictureBox butSelectSourceFiles;
        private System.Windows.Forms.Label lblRemoveSourceFile;
        private System.Windows.Forms.PictureBox butlblRemoveSourceFile;
        private System.Windows.Forms.PictureBox butSelectDestinationFile;
        private System.Windows.Forms.Label lblSelectDestinationFile;
        private System.Windows.Forms.ComboBox cboDataRow;
        private System.Windows.Forms.Label lblDataStartsOnRow;
        private System.Windows.Forms.ComboBox cboColumn3;
        private System.Windows.Forms.ComboBox cboColumn2;
        private System.Windows.Forms.ComboBox cboColumn1;
        private System.Windows.Forms.Label lblSelectExcelCols;
        private System.Windows.Forms.Label lblRun;
        private System.Windows.Forms.PictureBox butRun;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private unvell.ReoGrid.ReoGridControl excelSource;
        private System.Windows.Forms.ListBox lstbExcelSourceFiles;
        private System.Windows.Forms.Panel panTopLeftFooter;
        private System.Windows.Forms.TextBox txtbExcelName;
        private System.Windows.Forms.Label lblRefName;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button butOpen;
        private System.Windows.Forms.CheckBox chkbIncludeRefName;
        private System.Windows.Forms.ComboBox cboColumn5;
        private System.Windows.Forms.ComboBox cboColumn4;
    }
}
