namespace TelsaNix
{
    partial class Questions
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Questions Type (Choice)", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Questions Type (Write)", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { "True/False" }, "truefakse.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { "Multiple Choice" }, "multipalChoice.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { "Multiple Response" }, "multipalresponce.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { "Fill in the Blank" }, "FillinBalnk.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] { "Matching" }, "Maching.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] { "Sequence" }, "Sequance.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] { "Word Bank" }, "Wordbank.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] { "Click Map" }, "ClickMap.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] { "Short Essay" }, "ShortEssay.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] { "Question - One Line" }, "ShortEssay.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] { "Question - Sort" }, "ShortEssay.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] { "Question - Long" }, "ShortEssay.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Questions));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Questions Type (Choice)", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Questions Type (Write)", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] { "True/False" }, "truefakse.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] { "Multiple Choice" }, "multipalChoice.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] { "Multiple Response" }, "multipalresponce.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] { "Fill in the Blank" }, "FillinBalnk.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] { "Matching" }, "Maching.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] { "Sequence" }, "Sequance.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new string[] { "Word Bank" }, "Wordbank.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] { "Click Map" }, "ClickMap.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem(new string[] { "Short Essay" }, "ShortEssay.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem(new string[] { "Question - One Line" }, "ShortEssay.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem(new string[] { "Question - Sort" }, "ShortEssay.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem(new string[] { "Question - Long" }, "ShortEssay.jpg", System.Drawing.SystemColors.WindowText, System.Drawing.Color.FromArgb(240, 255, 250), new System.Drawing.Font("Calibri", 12F));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.txtPoint = new System.Windows.Forms.TextBox();
            this.pnAnsHint = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.rtExplenetion = new System.Windows.Forms.RichTextBox();
            this.rtHint = new System.Windows.Forms.RichTextBox();
            this.btnCloseAnsHint = new System.Windows.Forms.Button();
            this.cmbSubject = new System.Windows.Forms.ComboBox();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.editor1 = new editor();
            this.lvQtype = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmbChapter = new System.Windows.Forms.ComboBox();
            this.lbHintExpFlag = new System.Windows.Forms.LinkLabel();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.pnSortEssay = new System.Windows.Forms.Panel();
            this.rtbAns = new System.Windows.Forms.RichTextBox();
            this.pnTrueFalse = new System.Windows.Forms.Panel();
            this.rbFalse = new System.Windows.Forms.RadioButton();
            this.rbTrue = new System.Windows.Forms.RadioButton();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.pnlAns = new System.Windows.Forms.Panel();
            this.panleMatching = new System.Windows.Forms.Panel();
            this.rtAns1 = new System.Windows.Forms.RichTextBox();
            this.rtAns2 = new System.Windows.Forms.RichTextBox();
            this.rtAns3 = new System.Windows.Forms.RichTextBox();
            this.rtAns4 = new System.Windows.Forms.RichTextBox();
            this.rtAns5 = new System.Windows.Forms.RichTextBox();
            this.rtAns6 = new System.Windows.Forms.RichTextBox();
            this.rtAns7 = new System.Windows.Forms.RichTextBox();
            this.rtAns8 = new System.Windows.Forms.RichTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panleChk = new System.Windows.Forms.Panel();
            this.chkans8 = new System.Windows.Forms.CheckBox();
            this.chkans4 = new System.Windows.Forms.CheckBox();
            this.chkans7 = new System.Windows.Forms.CheckBox();
            this.chkans3 = new System.Windows.Forms.CheckBox();
            this.chkans6 = new System.Windows.Forms.CheckBox();
            this.chkAns2 = new System.Windows.Forms.CheckBox();
            this.chkans5 = new System.Windows.Forms.CheckBox();
            this.chkAns1 = new System.Windows.Forms.CheckBox();
            this.panleRb = new System.Windows.Forms.Panel();
            this.rbAns1 = new System.Windows.Forms.RadioButton();
            this.rbAns5 = new System.Windows.Forms.RadioButton();
            this.rbAns3 = new System.Windows.Forms.RadioButton();
            this.rbans7 = new System.Windows.Forms.RadioButton();
            this.rbans2 = new System.Windows.Forms.RadioButton();
            this.rbAns6 = new System.Windows.Forms.RadioButton();
            this.rbAns4 = new System.Windows.Forms.RadioButton();
            this.rbans8 = new System.Windows.Forms.RadioButton();
            this.rtOp8 = new System.Windows.Forms.RichTextBox();
            this.rtOp7 = new System.Windows.Forms.RichTextBox();
            this.rtOp6 = new System.Windows.Forms.RichTextBox();
            this.rtOp5 = new System.Windows.Forms.RichTextBox();
            this.rtOp4 = new System.Windows.Forms.RichTextBox();
            this.rtOp3 = new System.Windows.Forms.RichTextBox();
            this.rtOp2 = new System.Windows.Forms.RichTextBox();
            this.rtOp1 = new System.Windows.Forms.RichTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkVans = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbMedium = new System.Windows.Forms.RadioButton();
            this.rbEasy = new System.Windows.Forms.RadioButton();
            this.rbHigh = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSPoint = new System.Windows.Forms.TextBox();
            this.cmbSSub = new System.Windows.Forms.ComboBox();
            this.cmbSStd = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lbCount = new System.Windows.Forms.Label();
            this.cmbSDifficulty = new System.Windows.Forms.ComboBox();
            this.cmbSStatus = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbSCertified = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbSChepter = new System.Windows.Forms.ComboBox();
            this.dgvQuestions = new System.Windows.Forms.DataGridView();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSClear = new System.Windows.Forms.Button();
            this.lvSQType = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnAnsHint.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnSortEssay.SuspendLayout();
            this.pnTrueFalse.SuspendLayout();
            this.pnlAns.SuspendLayout();
            this.panleMatching.SuspendLayout();
            this.panleChk.SuspendLayout();
            this.panleRb.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imageList2;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(10, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1100, 650);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(252, 255, 252);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.txtPoint);
            this.tabPage1.Controls.Add(this.pnAnsHint);
            this.tabPage1.Controls.Add(this.cmbSubject);
            this.tabPage1.Controls.Add(this.cmbStandard);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.lvQtype);
            this.tabPage1.Controls.Add(this.cmbChapter);
            this.tabPage1.Controls.Add(this.lbHintExpFlag);
            this.tabPage1.Controls.Add(this.chkStatus);
            this.tabPage1.Controls.Add(this.pnSortEssay);
            this.tabPage1.Controls.Add(this.pnTrueFalse);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.btnCancle);
            this.tabPage1.Controls.Add(this.pnlAns);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.ImageKey = "FAQ-icon.png";
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1092, 618);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Questions Add/Edit";
            // 
            // button1
            // 
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.BackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(992, 379);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 73;
            this.button1.Text = "Exit";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtPoint
            // 
            this.txtPoint.Location = new System.Drawing.Point(585, 59);
            this.txtPoint.Name = "txtPoint";
            this.txtPoint.Size = new System.Drawing.Size(100, 27);
            this.txtPoint.TabIndex = 72;
            // 
            // pnAnsHint
            // 
            this.pnAnsHint.BackColor = System.Drawing.Color.FromArgb(220, 240, 220);
            this.pnAnsHint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnAnsHint.Controls.Add(this.label22);
            this.pnAnsHint.Controls.Add(this.label26);
            this.pnAnsHint.Controls.Add(this.label27);
            this.pnAnsHint.Controls.Add(this.rtExplenetion);
            this.pnAnsHint.Controls.Add(this.rtHint);
            this.pnAnsHint.Controls.Add(this.btnCloseAnsHint);
            this.pnAnsHint.Location = new System.Drawing.Point(1027, 478);
            this.pnAnsHint.Name = "pnAnsHint";
            this.pnAnsHint.Size = new System.Drawing.Size(595, 276);
            this.pnAnsHint.TabIndex = 71;
            this.pnAnsHint.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.FromArgb(230, 115, 55);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(15, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(197, 19);
            this.label22.TabIndex = 72;
            this.label22.Text = "Ans Hint Explenation && Flag";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 135);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(85, 19);
            this.label26.TabIndex = 15;
            this.label26.Text = "Explanation";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 19);
            this.label27.TabIndex = 16;
            this.label27.Text = "Hint";
            // 
            // rtExplenetion
            // 
            this.rtExplenetion.Location = new System.Drawing.Point(96, 132);
            this.rtExplenetion.Margin = new System.Windows.Forms.Padding(5);
            this.rtExplenetion.MaxLength = 200;
            this.rtExplenetion.Name = "rtExplenetion";
            this.rtExplenetion.Size = new System.Drawing.Size(481, 82);
            this.rtExplenetion.TabIndex = 12;
            this.rtExplenetion.Text = "";
            // 
            // rtHint
            // 
            this.rtHint.Location = new System.Drawing.Point(96, 51);
            this.rtHint.Margin = new System.Windows.Forms.Padding(5);
            this.rtHint.MaxLength = 200;
            this.rtHint.Name = "rtHint";
            this.rtHint.Size = new System.Drawing.Size(481, 82);
            this.rtHint.TabIndex = 11;
            this.rtHint.Text = "";
            // 
            // btnCloseAnsHint
            // 
            this.btnCloseAnsHint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCloseAnsHint.BackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            this.btnCloseAnsHint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCloseAnsHint.FlatAppearance.BorderSize = 0;
            this.btnCloseAnsHint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 110, 85);
            this.btnCloseAnsHint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(1, 130, 100);
            this.btnCloseAnsHint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseAnsHint.ForeColor = System.Drawing.Color.White;
            this.btnCloseAnsHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCloseAnsHint.Location = new System.Drawing.Point(242, 232);
            this.btnCloseAnsHint.Name = "btnCloseAnsHint";
            this.btnCloseAnsHint.Size = new System.Drawing.Size(133, 30);
            this.btnCloseAnsHint.TabIndex = 10;
            this.btnCloseAnsHint.Text = "Close";
            this.btnCloseAnsHint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCloseAnsHint.UseVisualStyleBackColor = false;
            this.btnCloseAnsHint.Click += new System.EventHandler(this.btnCloseAnsHint_Click);
            // 
            // cmbSubject
            // 
            this.cmbSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubject.FormattingEnabled = true;
            this.cmbSubject.Location = new System.Drawing.Point(503, 7);
            this.cmbSubject.Name = "cmbSubject";
            this.cmbSubject.Size = new System.Drawing.Size(185, 27);
            this.cmbSubject.TabIndex = 68;
            this.cmbSubject.SelectionChangeCommitted += new System.EventHandler(this.cmbSubject_SelectionChangeCommitted);
            // 
            // cmbStandard
            // 
            this.cmbStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new System.Drawing.Point(291, 7);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(151, 27);
            this.cmbStandard.TabIndex = 67;
            this.cmbStandard.SelectionChangeCommitted += new System.EventHandler(this.cmbStandard_SelectionChangeCommitted);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(449, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 19);
            this.label23.TabIndex = 70;
            this.label23.Text = "Subject";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(219, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 19);
            this.label24.TabIndex = 69;
            this.label24.Text = "Standard";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.editor1);
            this.panel2.Location = new System.Drawing.Point(219, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(856, 158);
            this.panel2.TabIndex = 6;
            // 
            // editor1
            // 
            this.editor1.AutoScroll = true;
            this.editor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editor1.Location = new System.Drawing.Point(0, 0);
            this.editor1.Margin = new System.Windows.Forms.Padding(0);
            this.editor1.Name = "editor1";
            this.editor1.Size = new System.Drawing.Size(856, 158);
            this.editor1.TabIndex = 0;
            this.editor1.Value = "";
            // 
            // lvQtype
            // 
            this.lvQtype.BackColor = System.Drawing.Color.FromArgb(240, 255, 250);
            this.lvQtype.Dock = System.Windows.Forms.DockStyle.Left;
            listViewGroup1.Header = "Questions Type (Choice)";
            listViewGroup1.Name = "QTCh";
            listViewGroup2.Header = "Questions Type (Write)";
            listViewGroup2.Name = "QTWt";
            this.lvQtype.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            listViewItem1.Group = listViewGroup1;
            listViewItem2.Group = listViewGroup1;
            listViewItem3.Group = listViewGroup1;
            listViewItem4.Group = listViewGroup1;
            listViewItem5.Group = listViewGroup1;
            listViewItem6.Group = listViewGroup1;
            listViewItem7.Group = listViewGroup1;
            listViewItem8.Group = listViewGroup1;
            listViewItem9.Group = listViewGroup2;
            listViewItem10.Group = listViewGroup2;
            listViewItem11.Group = listViewGroup2;
            listViewItem12.Group = listViewGroup2;
            this.lvQtype.HideSelection = false;
            this.lvQtype.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12});
            this.lvQtype.Location = new System.Drawing.Point(3, 3);
            this.lvQtype.MultiSelect = false;
            this.lvQtype.Name = "lvQtype";
            this.lvQtype.Size = new System.Drawing.Size(205, 612);
            this.lvQtype.SmallImageList = this.imageList1;
            this.lvQtype.TabIndex = 0;
            this.lvQtype.UseCompatibleStateImageBehavior = false;
            this.lvQtype.View = System.Windows.Forms.View.SmallIcon;
            this.lvQtype.SelectedIndexChanged += new System.EventHandler(this.lvQtype_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "truefakse.jpg");
            this.imageList1.Images.SetKeyName(1, "blankPage.jpg");
            this.imageList1.Images.SetKeyName(2, "ClickMap.jpg");
            this.imageList1.Images.SetKeyName(3, "FillinBalnk.jpg");
            this.imageList1.Images.SetKeyName(4, "Maching.jpg");
            this.imageList1.Images.SetKeyName(5, "multipalChoice.jpg");
            this.imageList1.Images.SetKeyName(6, "multipalresponce.jpg");
            this.imageList1.Images.SetKeyName(7, "Sequance.jpg");
            this.imageList1.Images.SetKeyName(8, "ShortEssay.jpg");
            this.imageList1.Images.SetKeyName(9, "Wordbank.jpg");
            // 
            // cmbChapter
            // 
            this.cmbChapter.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbChapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChapter.FormattingEnabled = true;
            this.cmbChapter.Location = new System.Drawing.Point(291, 33);
            this.cmbChapter.Name = "cmbChapter";
            this.cmbChapter.Size = new System.Drawing.Size(397, 27);
            this.cmbChapter.TabIndex = 2;
            // 
            // lbHintExpFlag
            // 
            this.lbHintExpFlag.AutoSize = true;
            this.lbHintExpFlag.DisabledLinkColor = System.Drawing.Color.FromArgb(0, 110, 85);
            this.lbHintExpFlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbHintExpFlag.LinkColor = System.Drawing.Color.FromArgb(0, 110, 85);
            this.lbHintExpFlag.Location = new System.Drawing.Point(671, 277);
            this.lbHintExpFlag.Name = "lbHintExpFlag";
            this.lbHintExpFlag.Size = new System.Drawing.Size(207, 19);
            this.lbHintExpFlag.TabIndex = 23;
            this.lbHintExpFlag.TabStop = true;
            this.lbHintExpFlag.Text = "Ans Hint, Explanation and Flag";
            this.lbHintExpFlag.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 110, 85);
            this.lbHintExpFlag.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Checked = true;
            this.chkStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatus.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.chkStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkStatus.Location = new System.Drawing.Point(696, 38);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(68, 23);
            this.chkStatus.TabIndex = 5;
            this.chkStatus.Text = "Active";
            this.chkStatus.UseVisualStyleBackColor = true;
            // 
            // pnSortEssay
            // 
            this.pnSortEssay.Controls.Add(this.rtbAns);
            this.pnSortEssay.Location = new System.Drawing.Point(159, 576);
            this.pnSortEssay.Name = "pnSortEssay";
            this.pnSortEssay.Size = new System.Drawing.Size(196, 65);
            this.pnSortEssay.TabIndex = 21;
            this.pnSortEssay.Visible = false;
            // 
            // rtbAns
            // 
            this.rtbAns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbAns.Location = new System.Drawing.Point(0, 0);
            this.rtbAns.Name = "rtbAns";
            this.rtbAns.Size = new System.Drawing.Size(196, 65);
            this.rtbAns.TabIndex = 0;
            this.rtbAns.Text = "";
            // 
            // pnTrueFalse
            // 
            this.pnTrueFalse.Controls.Add(this.rbFalse);
            this.pnTrueFalse.Controls.Add(this.rbTrue);
            this.pnTrueFalse.Location = new System.Drawing.Point(377, 606);
            this.pnTrueFalse.Name = "pnTrueFalse";
            this.pnTrueFalse.Size = new System.Drawing.Size(196, 65);
            this.pnTrueFalse.TabIndex = 7;
            this.pnTrueFalse.Visible = false;
            // 
            // rbFalse
            // 
            this.rbFalse.AutoSize = true;
            this.rbFalse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbFalse.Location = new System.Drawing.Point(16, 33);
            this.rbFalse.Name = "rbFalse";
            this.rbFalse.Size = new System.Drawing.Size(61, 23);
            this.rbFalse.TabIndex = 1;
            this.rbFalse.TabStop = true;
            this.rbFalse.Text = "False";
            this.rbFalse.UseVisualStyleBackColor = true;
            // 
            // rbTrue
            // 
            this.rbTrue.AutoSize = true;
            this.rbTrue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbTrue.Location = new System.Drawing.Point(16, 5);
            this.rbTrue.Name = "rbTrue";
            this.rbTrue.Size = new System.Drawing.Size(55, 23);
            this.rbTrue.TabIndex = 0;
            this.rbTrue.TabStop = true;
            this.rbTrue.Text = "True";
            this.rbTrue.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(992, 313);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = " Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancle.BackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            this.btnCancle.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCancle.FlatAppearance.BorderSize = 0;
            this.btnCancle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnCancle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancle.ForeColor = System.Drawing.Color.White;
            this.btnCancle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancle.Location = new System.Drawing.Point(992, 346);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(100, 30);
            this.btnCancle.TabIndex = 10;
            this.btnCancle.Text = "Clear";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // pnlAns
            // 
            this.pnlAns.Controls.Add(this.panleMatching);
            this.pnlAns.Controls.Add(this.label16);
            this.pnlAns.Controls.Add(this.label15);
            this.pnlAns.Controls.Add(this.label14);
            this.pnlAns.Controls.Add(this.label13);
            this.pnlAns.Controls.Add(this.label12);
            this.pnlAns.Controls.Add(this.label11);
            this.pnlAns.Controls.Add(this.label6);
            this.pnlAns.Controls.Add(this.label5);
            this.pnlAns.Controls.Add(this.panleChk);
            this.pnlAns.Controls.Add(this.panleRb);
            this.pnlAns.Controls.Add(this.rtOp8);
            this.pnlAns.Controls.Add(this.rtOp7);
            this.pnlAns.Controls.Add(this.rtOp6);
            this.pnlAns.Controls.Add(this.rtOp5);
            this.pnlAns.Controls.Add(this.rtOp4);
            this.pnlAns.Controls.Add(this.rtOp3);
            this.pnlAns.Controls.Add(this.rtOp2);
            this.pnlAns.Controls.Add(this.rtOp1);
            this.pnlAns.Location = new System.Drawing.Point(219, 310);
            this.pnlAns.Name = "pnlAns";
            this.pnlAns.Size = new System.Drawing.Size(773, 288);
            this.pnlAns.TabIndex = 6;
            this.pnlAns.Visible = false;
            // 
            // panleMatching
            // 
            this.panleMatching.Controls.Add(this.rtAns1);
            this.panleMatching.Controls.Add(this.rtAns2);
            this.panleMatching.Controls.Add(this.rtAns3);
            this.panleMatching.Controls.Add(this.rtAns4);
            this.panleMatching.Controls.Add(this.rtAns5);
            this.panleMatching.Controls.Add(this.rtAns6);
            this.panleMatching.Controls.Add(this.rtAns7);
            this.panleMatching.Controls.Add(this.rtAns8);
            this.panleMatching.Location = new System.Drawing.Point(367, 8);
            this.panleMatching.Name = "panleMatching";
            this.panleMatching.Size = new System.Drawing.Size(356, 277);
            this.panleMatching.TabIndex = 17;
            this.panleMatching.Visible = false;
            // 
            // rtAns1
            // 
            this.rtAns1.Location = new System.Drawing.Point(3, 4);
            this.rtAns1.Name = "rtAns1";
            this.rtAns1.Size = new System.Drawing.Size(300, 30);
            this.rtAns1.TabIndex = 0;
            this.rtAns1.Text = "";
            // 
            // rtAns2
            // 
            this.rtAns2.Location = new System.Drawing.Point(3, 37);
            this.rtAns2.Name = "rtAns2";
            this.rtAns2.Size = new System.Drawing.Size(300, 30);
            this.rtAns2.TabIndex = 1;
            this.rtAns2.Text = "";
            // 
            // rtAns3
            // 
            this.rtAns3.Location = new System.Drawing.Point(3, 70);
            this.rtAns3.Name = "rtAns3";
            this.rtAns3.Size = new System.Drawing.Size(300, 30);
            this.rtAns3.TabIndex = 2;
            this.rtAns3.Text = "";
            // 
            // rtAns4
            // 
            this.rtAns4.Location = new System.Drawing.Point(3, 104);
            this.rtAns4.Name = "rtAns4";
            this.rtAns4.Size = new System.Drawing.Size(300, 30);
            this.rtAns4.TabIndex = 3;
            this.rtAns4.Text = "";
            // 
            // rtAns5
            // 
            this.rtAns5.Location = new System.Drawing.Point(3, 138);
            this.rtAns5.Name = "rtAns5";
            this.rtAns5.Size = new System.Drawing.Size(300, 30);
            this.rtAns5.TabIndex = 4;
            this.rtAns5.Text = "";
            // 
            // rtAns6
            // 
            this.rtAns6.Location = new System.Drawing.Point(3, 172);
            this.rtAns6.Name = "rtAns6";
            this.rtAns6.Size = new System.Drawing.Size(300, 30);
            this.rtAns6.TabIndex = 5;
            this.rtAns6.Text = "";
            // 
            // rtAns7
            // 
            this.rtAns7.Location = new System.Drawing.Point(3, 206);
            this.rtAns7.Name = "rtAns7";
            this.rtAns7.Size = new System.Drawing.Size(300, 30);
            this.rtAns7.TabIndex = 6;
            this.rtAns7.Text = "";
            // 
            // rtAns8
            // 
            this.rtAns8.Location = new System.Drawing.Point(3, 240);
            this.rtAns8.Name = "rtAns8";
            this.rtAns8.Size = new System.Drawing.Size(300, 30);
            this.rtAns8.TabIndex = 7;
            this.rtAns8.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(11, 253);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 19);
            this.label16.TabIndex = 4;
            this.label16.Text = "8";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(11, 219);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 19);
            this.label15.TabIndex = 4;
            this.label15.Text = "7";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(11, 185);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 19);
            this.label14.TabIndex = 4;
            this.label14.Text = "6";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(11, 151);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 19);
            this.label13.TabIndex = 4;
            this.label13.Text = "5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(11, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 19);
            this.label12.TabIndex = 1;
            this.label12.Text = "4";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(11, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 19);
            this.label11.TabIndex = 0;
            this.label11.Text = "3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(11, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 19);
            this.label6.TabIndex = 4;
            this.label6.Text = "2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(11, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 19);
            this.label5.TabIndex = 4;
            this.label5.Text = "1";
            // 
            // panleChk
            // 
            this.panleChk.Controls.Add(this.chkans8);
            this.panleChk.Controls.Add(this.chkans4);
            this.panleChk.Controls.Add(this.chkans7);
            this.panleChk.Controls.Add(this.chkans3);
            this.panleChk.Controls.Add(this.chkans6);
            this.panleChk.Controls.Add(this.chkAns2);
            this.panleChk.Controls.Add(this.chkans5);
            this.panleChk.Controls.Add(this.chkAns1);
            this.panleChk.Location = new System.Drawing.Point(4, 0);
            this.panleChk.Name = "panleChk";
            this.panleChk.Size = new System.Drawing.Size(24, 266);
            this.panleChk.TabIndex = 13;
            this.panleChk.Visible = false;
            // 
            // chkans8
            // 
            this.chkans8.AutoSize = true;
            this.chkans8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkans8.Location = new System.Drawing.Point(5, 244);
            this.chkans8.Name = "chkans8";
            this.chkans8.Size = new System.Drawing.Size(15, 14);
            this.chkans8.TabIndex = 7;
            this.chkans8.UseVisualStyleBackColor = true;
            // 
            // chkans4
            // 
            this.chkans4.AutoSize = true;
            this.chkans4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkans4.Location = new System.Drawing.Point(5, 110);
            this.chkans4.Name = "chkans4";
            this.chkans4.Size = new System.Drawing.Size(15, 14);
            this.chkans4.TabIndex = 3;
            this.chkans4.UseVisualStyleBackColor = true;
            // 
            // chkans7
            // 
            this.chkans7.AutoSize = true;
            this.chkans7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkans7.Location = new System.Drawing.Point(5, 212);
            this.chkans7.Name = "chkans7";
            this.chkans7.Size = new System.Drawing.Size(15, 14);
            this.chkans7.TabIndex = 6;
            this.chkans7.UseVisualStyleBackColor = true;
            // 
            // chkans3
            // 
            this.chkans3.AutoSize = true;
            this.chkans3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkans3.Location = new System.Drawing.Point(5, 76);
            this.chkans3.Name = "chkans3";
            this.chkans3.Size = new System.Drawing.Size(15, 14);
            this.chkans3.TabIndex = 2;
            this.chkans3.UseVisualStyleBackColor = true;
            // 
            // chkans6
            // 
            this.chkans6.AutoSize = true;
            this.chkans6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkans6.Location = new System.Drawing.Point(5, 178);
            this.chkans6.Name = "chkans6";
            this.chkans6.Size = new System.Drawing.Size(15, 14);
            this.chkans6.TabIndex = 5;
            this.chkans6.UseVisualStyleBackColor = true;
            // 
            // chkAns2
            // 
            this.chkAns2.AutoSize = true;
            this.chkAns2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAns2.Location = new System.Drawing.Point(5, 42);
            this.chkAns2.Name = "chkAns2";
            this.chkAns2.Size = new System.Drawing.Size(15, 14);
            this.chkAns2.TabIndex = 1;
            this.chkAns2.UseVisualStyleBackColor = true;
            // 
            // chkans5
            // 
            this.chkans5.AutoSize = true;
            this.chkans5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkans5.Location = new System.Drawing.Point(5, 144);
            this.chkans5.Name = "chkans5";
            this.chkans5.Size = new System.Drawing.Size(15, 14);
            this.chkans5.TabIndex = 4;
            this.chkans5.UseVisualStyleBackColor = true;
            // 
            // chkAns1
            // 
            this.chkAns1.AutoSize = true;
            this.chkAns1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAns1.Location = new System.Drawing.Point(5, 10);
            this.chkAns1.Name = "chkAns1";
            this.chkAns1.Size = new System.Drawing.Size(15, 14);
            this.chkAns1.TabIndex = 0;
            this.chkAns1.UseVisualStyleBackColor = true;
            // 
            // panleRb
            // 
            this.panleRb.Controls.Add(this.rbAns1);
            this.panleRb.Controls.Add(this.rbAns5);
            this.panleRb.Controls.Add(this.rbAns3);
            this.panleRb.Controls.Add(this.rbans7);
            this.panleRb.Controls.Add(this.rbans2);
            this.panleRb.Controls.Add(this.rbAns6);
            this.panleRb.Controls.Add(this.rbAns4);
            this.panleRb.Controls.Add(this.rbans8);
            this.panleRb.Location = new System.Drawing.Point(34, 12);
            this.panleRb.Name = "panleRb";
            this.panleRb.Size = new System.Drawing.Size(24, 266);
            this.panleRb.TabIndex = 14;
            this.panleRb.Visible = false;
            // 
            // rbAns1
            // 
            this.rbAns1.AutoSize = true;
            this.rbAns1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbAns1.Location = new System.Drawing.Point(5, 8);
            this.rbAns1.Name = "rbAns1";
            this.rbAns1.Size = new System.Drawing.Size(14, 13);
            this.rbAns1.TabIndex = 0;
            this.rbAns1.TabStop = true;
            this.rbAns1.UseVisualStyleBackColor = true;
            // 
            // rbAns5
            // 
            this.rbAns5.AutoSize = true;
            this.rbAns5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbAns5.Location = new System.Drawing.Point(5, 142);
            this.rbAns5.Name = "rbAns5";
            this.rbAns5.Size = new System.Drawing.Size(14, 13);
            this.rbAns5.TabIndex = 4;
            this.rbAns5.TabStop = true;
            this.rbAns5.UseVisualStyleBackColor = true;
            // 
            // rbAns3
            // 
            this.rbAns3.AutoSize = true;
            this.rbAns3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbAns3.Location = new System.Drawing.Point(5, 74);
            this.rbAns3.Name = "rbAns3";
            this.rbAns3.Size = new System.Drawing.Size(14, 13);
            this.rbAns3.TabIndex = 2;
            this.rbAns3.TabStop = true;
            this.rbAns3.UseVisualStyleBackColor = true;
            // 
            // rbans7
            // 
            this.rbans7.AutoSize = true;
            this.rbans7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbans7.Location = new System.Drawing.Point(5, 210);
            this.rbans7.Name = "rbans7";
            this.rbans7.Size = new System.Drawing.Size(14, 13);
            this.rbans7.TabIndex = 6;
            this.rbans7.TabStop = true;
            this.rbans7.UseVisualStyleBackColor = true;
            // 
            // rbans2
            // 
            this.rbans2.AutoSize = true;
            this.rbans2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbans2.Location = new System.Drawing.Point(5, 41);
            this.rbans2.Name = "rbans2";
            this.rbans2.Size = new System.Drawing.Size(14, 13);
            this.rbans2.TabIndex = 1;
            this.rbans2.TabStop = true;
            this.rbans2.UseVisualStyleBackColor = true;
            // 
            // rbAns6
            // 
            this.rbAns6.AutoSize = true;
            this.rbAns6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbAns6.Location = new System.Drawing.Point(5, 176);
            this.rbAns6.Name = "rbAns6";
            this.rbAns6.Size = new System.Drawing.Size(14, 13);
            this.rbAns6.TabIndex = 5;
            this.rbAns6.TabStop = true;
            this.rbAns6.UseVisualStyleBackColor = true;
            // 
            // rbAns4
            // 
            this.rbAns4.AutoSize = true;
            this.rbAns4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbAns4.Location = new System.Drawing.Point(5, 108);
            this.rbAns4.Name = "rbAns4";
            this.rbAns4.Size = new System.Drawing.Size(14, 13);
            this.rbAns4.TabIndex = 3;
            this.rbAns4.TabStop = true;
            this.rbAns4.UseVisualStyleBackColor = true;
            // 
            // rbans8
            // 
            this.rbans8.AutoSize = true;
            this.rbans8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbans8.Location = new System.Drawing.Point(5, 244);
            this.rbans8.Name = "rbans8";
            this.rbans8.Size = new System.Drawing.Size(14, 13);
            this.rbans8.TabIndex = 7;
            this.rbans8.TabStop = true;
            this.rbans8.UseVisualStyleBackColor = true;
            // 
            // rtOp8
            // 
            this.rtOp8.Location = new System.Drawing.Point(64, 248);
            this.rtOp8.Name = "rtOp8";
            this.rtOp8.Size = new System.Drawing.Size(300, 30);
            this.rtOp8.TabIndex = 7;
            this.rtOp8.Text = "";
            // 
            // rtOp7
            // 
            this.rtOp7.Location = new System.Drawing.Point(64, 214);
            this.rtOp7.Name = "rtOp7";
            this.rtOp7.Size = new System.Drawing.Size(300, 30);
            this.rtOp7.TabIndex = 6;
            this.rtOp7.Text = "";
            // 
            // rtOp6
            // 
            this.rtOp6.Location = new System.Drawing.Point(64, 180);
            this.rtOp6.Name = "rtOp6";
            this.rtOp6.Size = new System.Drawing.Size(300, 30);
            this.rtOp6.TabIndex = 5;
            this.rtOp6.Text = "";
            // 
            // rtOp5
            // 
            this.rtOp5.Location = new System.Drawing.Point(64, 146);
            this.rtOp5.Name = "rtOp5";
            this.rtOp5.Size = new System.Drawing.Size(300, 30);
            this.rtOp5.TabIndex = 4;
            this.rtOp5.Text = "";
            // 
            // rtOp4
            // 
            this.rtOp4.Location = new System.Drawing.Point(64, 112);
            this.rtOp4.Name = "rtOp4";
            this.rtOp4.Size = new System.Drawing.Size(300, 30);
            this.rtOp4.TabIndex = 3;
            this.rtOp4.Text = "";
            // 
            // rtOp3
            // 
            this.rtOp3.Location = new System.Drawing.Point(64, 78);
            this.rtOp3.Name = "rtOp3";
            this.rtOp3.Size = new System.Drawing.Size(300, 30);
            this.rtOp3.TabIndex = 2;
            this.rtOp3.Text = "";
            // 
            // rtOp2
            // 
            this.rtOp2.Location = new System.Drawing.Point(64, 45);
            this.rtOp2.Name = "rtOp2";
            this.rtOp2.Size = new System.Drawing.Size(300, 30);
            this.rtOp2.TabIndex = 1;
            this.rtOp2.Text = "";
            // 
            // rtOp1
            // 
            this.rtOp1.Location = new System.Drawing.Point(64, 12);
            this.rtOp1.Name = "rtOp1";
            this.rtOp1.Size = new System.Drawing.Size(300, 30);
            this.rtOp1.TabIndex = 0;
            this.rtOp1.Text = "";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkVans);
            this.panel4.Location = new System.Drawing.Point(696, 7);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(154, 29);
            this.panel4.TabIndex = 9;
            this.panel4.Visible = false;
            // 
            // chkVans
            // 
            this.chkVans.AutoSize = true;
            this.chkVans.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.chkVans.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkVans.Location = new System.Drawing.Point(4, 2);
            this.chkVans.Name = "chkVans";
            this.chkVans.Size = new System.Drawing.Size(146, 23);
            this.chkVans.TabIndex = 0;
            this.chkVans.Text = "Certified Question";
            this.chkVans.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.rbMedium);
            this.panel3.Controls.Add(this.rbEasy);
            this.panel3.Controls.Add(this.rbHigh);
            this.panel3.Location = new System.Drawing.Point(290, 57);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(234, 30);
            this.panel3.TabIndex = 3;
            // 
            // rbMedium
            // 
            this.rbMedium.AutoSize = true;
            this.rbMedium.BackColor = System.Drawing.Color.Transparent;
            this.rbMedium.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rbMedium.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbMedium.Location = new System.Drawing.Point(71, 4);
            this.rbMedium.Name = "rbMedium";
            this.rbMedium.Size = new System.Drawing.Size(80, 23);
            this.rbMedium.TabIndex = 1;
            this.rbMedium.Text = "Medium";
            this.rbMedium.UseVisualStyleBackColor = false;
            // 
            // rbEasy
            // 
            this.rbEasy.AutoSize = true;
            this.rbEasy.BackColor = System.Drawing.Color.Transparent;
            this.rbEasy.Checked = true;
            this.rbEasy.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rbEasy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbEasy.Location = new System.Drawing.Point(8, 4);
            this.rbEasy.Name = "rbEasy";
            this.rbEasy.Size = new System.Drawing.Size(57, 23);
            this.rbEasy.TabIndex = 0;
            this.rbEasy.TabStop = true;
            this.rbEasy.Text = "Easy";
            this.rbEasy.UseVisualStyleBackColor = false;
            // 
            // rbHigh
            // 
            this.rbHigh.AutoSize = true;
            this.rbHigh.BackColor = System.Drawing.Color.Transparent;
            this.rbHigh.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rbHigh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbHigh.Location = new System.Drawing.Point(156, 4);
            this.rbHigh.Name = "rbHigh";
            this.rbHigh.Size = new System.Drawing.Size(57, 23);
            this.rbHigh.TabIndex = 2;
            this.rbHigh.Text = "High";
            this.rbHigh.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(537, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "Marks";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 12F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(219, 288);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 19);
            this.label4.TabIndex = 5;
            this.label4.Text = "Answers";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Calibri", 12F);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(220, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 19);
            this.label20.TabIndex = 5;
            this.label20.Text = "Chapter";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 12F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(219, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 19);
            this.label3.TabIndex = 6;
            this.label3.Text = "Question";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(219, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 19);
            this.label1.TabIndex = 5;
            this.label1.Text = "Difficulty";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(252, 255, 252);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtSPoint);
            this.tabPage2.Controls.Add(this.cmbSSub);
            this.tabPage2.Controls.Add(this.cmbSStd);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.lbCount);
            this.tabPage2.Controls.Add(this.cmbSDifficulty);
            this.tabPage2.Controls.Add(this.cmbSStatus);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.cmbSCertified);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.cmbSChepter);
            this.tabPage2.Controls.Add(this.dgvQuestions);
            this.tabPage2.Controls.Add(this.btnSearch);
            this.tabPage2.Controls.Add(this.btnSClear);
            this.tabPage2.Controls.Add(this.lvSQType);
            this.tabPage2.ImageKey = "list.png";
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1092, 618);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "View Questions List";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(891, 107);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(193, 15);
            this.label19.TabIndex = 76;
            this.label19.Text = "Double click on row to edit record";
            // 
            // txtSPoint
            // 
            this.txtSPoint.Location = new System.Drawing.Point(498, 95);
            this.txtSPoint.Name = "txtSPoint";
            this.txtSPoint.Size = new System.Drawing.Size(185, 27);
            this.txtSPoint.TabIndex = 75;
            // 
            // cmbSSub
            // 
            this.cmbSSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSub.FormattingEnabled = true;
            this.cmbSSub.Location = new System.Drawing.Point(498, 17);
            this.cmbSSub.Name = "cmbSSub";
            this.cmbSSub.Size = new System.Drawing.Size(185, 27);
            this.cmbSSub.TabIndex = 72;
            this.cmbSSub.SelectionChangeCommitted += new System.EventHandler(this.cmbSSub_SelectionChangeCommitted);
            // 
            // cmbSStd
            // 
            this.cmbSStd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSStd.FormattingEnabled = true;
            this.cmbSStd.Location = new System.Drawing.Point(286, 17);
            this.cmbSStd.Name = "cmbSStd";
            this.cmbSStd.Size = new System.Drawing.Size(151, 27);
            this.cmbSStd.TabIndex = 71;
            this.cmbSStd.SelectionChangeCommitted += new System.EventHandler(this.cmbSStd_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(444, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 19);
            this.label7.TabIndex = 74;
            this.label7.Text = "Subject";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(213, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 19);
            this.label18.TabIndex = 73;
            this.label18.Text = "Standard";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Calibri", 12F);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(213, 46);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 19);
            this.label21.TabIndex = 42;
            this.label21.Text = "Chapter";
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.lbCount.Location = new System.Drawing.Point(761, 98);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(17, 19);
            this.lbCount.TabIndex = 39;
            this.lbCount.Text = "0";
            // 
            // cmbSDifficulty
            // 
            this.cmbSDifficulty.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSDifficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSDifficulty.FormattingEnabled = true;
            this.cmbSDifficulty.Items.AddRange(new object[] {
            "All",
            "Easy",
            "Medium",
            "High"});
            this.cmbSDifficulty.Location = new System.Drawing.Point(286, 69);
            this.cmbSDifficulty.Name = "cmbSDifficulty";
            this.cmbSDifficulty.Size = new System.Drawing.Size(151, 27);
            this.cmbSDifficulty.TabIndex = 3;
            // 
            // cmbSStatus
            // 
            this.cmbSStatus.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSStatus.FormattingEnabled = true;
            this.cmbSStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "Close"});
            this.cmbSStatus.Location = new System.Drawing.Point(498, 69);
            this.cmbSStatus.Name = "cmbSStatus";
            this.cmbSStatus.Size = new System.Drawing.Size(185, 27);
            this.cmbSStatus.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(443, 73);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 19);
            this.label17.TabIndex = 34;
            this.label17.Text = "Status";
            // 
            // cmbSCertified
            // 
            this.cmbSCertified.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSCertified.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCertified.FormattingEnabled = true;
            this.cmbSCertified.Items.AddRange(new object[] {
            "All",
            "Yes",
            "No"});
            this.cmbSCertified.Location = new System.Drawing.Point(286, 95);
            this.cmbSCertified.Name = "cmbSCertified";
            this.cmbSCertified.Size = new System.Drawing.Size(151, 27);
            this.cmbSCertified.TabIndex = 30;
            this.cmbSCertified.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(216, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 19);
            this.label10.TabIndex = 34;
            this.label10.Text = "Certified";
            this.label10.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(443, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 19);
            this.label8.TabIndex = 34;
            this.label8.Text = "Marks";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(213, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 19);
            this.label9.TabIndex = 35;
            this.label9.Text = "Difficulty";
            // 
            // cmbSChepter
            // 
            this.cmbSChepter.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSChepter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSChepter.FormattingEnabled = true;
            this.cmbSChepter.Location = new System.Drawing.Point(286, 43);
            this.cmbSChepter.Name = "cmbSChepter";
            this.cmbSChepter.Size = new System.Drawing.Size(397, 27);
            this.cmbSChepter.TabIndex = 2;
            // 
            // dgvQuestions
            // 
            this.dgvQuestions.AllowUserToAddRows = false;
            this.dgvQuestions.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            this.dgvQuestions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvQuestions.BackgroundColor = System.Drawing.Color.FromArgb(252, 255, 252);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 12F);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQuestions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvQuestions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQuestions.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvQuestions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvQuestions.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvQuestions.Location = new System.Drawing.Point(208, 128);
            this.dgvQuestions.Name = "dgvQuestions";
            this.dgvQuestions.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 12F);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQuestions.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvQuestions.RowHeadersVisible = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            this.dgvQuestions.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvQuestions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQuestions.Size = new System.Drawing.Size(881, 487);
            this.dgvQuestions.TabIndex = 8;
            this.dgvQuestions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuestions_CellDoubleClick);
            this.dgvQuestions.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvQuestions_DataBindingComplete);
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch.Location = new System.Drawing.Point(709, 21);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(120, 30);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSClear
            // 
            this.btnSClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSClear.BackColor = System.Drawing.Color.FromArgb(20, 140, 125);
            this.btnSClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSClear.FlatAppearance.BorderSize = 0;
            this.btnSClear.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnSClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnSClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(15, 210, 205);
            this.btnSClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSClear.ForeColor = System.Drawing.Color.White;
            this.btnSClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSClear.Location = new System.Drawing.Point(709, 57);
            this.btnSClear.Name = "btnSClear";
            this.btnSClear.Size = new System.Drawing.Size(120, 30);
            this.btnSClear.TabIndex = 7;
            this.btnSClear.Text = "Clear";
            this.btnSClear.UseVisualStyleBackColor = false;
            this.btnSClear.Click += new System.EventHandler(this.btnSClear_Click);
            // 
            // lvSQType
            // 
            this.lvSQType.BackColor = System.Drawing.Color.FromArgb(240, 255, 250);
            this.lvSQType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSQType.Dock = System.Windows.Forms.DockStyle.Left;
            listViewGroup3.Header = "Questions Type (Choice)";
            listViewGroup3.Name = "QTCh";
            listViewGroup4.Header = "Questions Type (Write)";
            listViewGroup4.Name = "QTWt";
            this.lvSQType.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4});
            this.lvSQType.HideSelection = false;
            listViewItem13.Group = listViewGroup3;
            listViewItem14.Group = listViewGroup3;
            listViewItem15.Group = listViewGroup3;
            listViewItem16.Group = listViewGroup3;
            listViewItem17.Group = listViewGroup3;
            listViewItem18.Group = listViewGroup3;
            listViewItem19.Group = listViewGroup3;
            listViewItem20.Group = listViewGroup3;
            listViewItem21.Group = listViewGroup4;
            listViewItem22.Group = listViewGroup4;
            listViewItem23.Group = listViewGroup4;
            listViewItem24.Group = listViewGroup4;
            this.lvSQType.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24});
            this.lvSQType.Location = new System.Drawing.Point(3, 3);
            this.lvSQType.MultiSelect = false;
            this.lvSQType.Name = "lvSQType";
            this.lvSQType.Size = new System.Drawing.Size(205, 612);
            this.lvSQType.SmallImageList = this.imageList1;
            this.lvSQType.TabIndex = 0;
            this.lvSQType.UseCompatibleStateImageBehavior = false;
            this.lvSQType.View = System.Windows.Forms.View.SmallIcon;
            this.lvSQType.SelectedIndexChanged += new System.EventHandler(this.lvSQType_SelectedIndexChanged);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "FAQ-icon.png");
            this.imageList2.Images.SetKeyName(1, "list.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            // 
            // Questions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(252, 255, 252);
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Calibri", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Questions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Questions";
            this.Load += new System.EventHandler(this.Questions_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Questions_KeyPress);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.pnAnsHint.ResumeLayout(false);
            this.pnAnsHint.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnSortEssay.ResumeLayout(false);
            this.pnTrueFalse.ResumeLayout(false);
            this.pnTrueFalse.PerformLayout();
            this.pnlAns.ResumeLayout(false);
            this.pnlAns.PerformLayout();
            this.panleMatching.ResumeLayout(false);
            this.panleChk.ResumeLayout(false);
            this.panleChk.PerformLayout();
            this.panleRb.ResumeLayout(false);
            this.panleRb.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbHigh;
        private System.Windows.Forms.RadioButton rbMedium;
        private System.Windows.Forms.RadioButton rbEasy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private editor editor1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkVans;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlAns;
        private System.Windows.Forms.Panel panleMatching;
        private System.Windows.Forms.RichTextBox rtAns1;
        private System.Windows.Forms.RichTextBox rtAns2;
        private System.Windows.Forms.RichTextBox rtAns3;
        private System.Windows.Forms.RichTextBox rtAns4;
        private System.Windows.Forms.RichTextBox rtAns5;
        private System.Windows.Forms.RichTextBox rtAns6;
        private System.Windows.Forms.RichTextBox rtAns7;
        private System.Windows.Forms.RichTextBox rtAns8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panleChk;
        private System.Windows.Forms.CheckBox chkans8;
        private System.Windows.Forms.CheckBox chkans4;
        private System.Windows.Forms.CheckBox chkans7;
        private System.Windows.Forms.CheckBox chkans3;
        private System.Windows.Forms.CheckBox chkans6;
        private System.Windows.Forms.CheckBox chkAns2;
        private System.Windows.Forms.CheckBox chkans5;
        private System.Windows.Forms.CheckBox chkAns1;
        private System.Windows.Forms.Panel panleRb;
        private System.Windows.Forms.RadioButton rbAns1;
        private System.Windows.Forms.RadioButton rbAns5;
        private System.Windows.Forms.RadioButton rbAns3;
        private System.Windows.Forms.RadioButton rbans7;
        private System.Windows.Forms.RadioButton rbans2;
        private System.Windows.Forms.RadioButton rbAns6;
        private System.Windows.Forms.RadioButton rbAns4;
        private System.Windows.Forms.RadioButton rbans8;
        private System.Windows.Forms.RichTextBox rtOp8;
        private System.Windows.Forms.RichTextBox rtOp7;
        private System.Windows.Forms.RichTextBox rtOp6;
        private System.Windows.Forms.RichTextBox rtOp5;
        private System.Windows.Forms.RichTextBox rtOp4;
        private System.Windows.Forms.RichTextBox rtOp3;
        private System.Windows.Forms.RichTextBox rtOp2;
        private System.Windows.Forms.RichTextBox rtOp1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Panel pnTrueFalse;
        private System.Windows.Forms.RadioButton rbFalse;
        private System.Windows.Forms.RadioButton rbTrue;
        private System.Windows.Forms.Panel pnSortEssay;
        private System.Windows.Forms.RichTextBox rtbAns;
        private System.Windows.Forms.CheckBox chkStatus;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.LinkLabel lbHintExpFlag;
        private System.Windows.Forms.ComboBox cmbChapter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView lvQtype;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridView dgvQuestions;
        private System.Windows.Forms.ListView lvSQType;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ComboBox cmbSChepter;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbSStatus;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbSCertified;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSClear;
        private System.Windows.Forms.ComboBox cmbSDifficulty;
        private System.Windows.Forms.Label lbCount;
        private System.Windows.Forms.ErrorProvider ep;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbSubject;
        private System.Windows.Forms.ComboBox cmbStandard;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cmbSSub;
        private System.Windows.Forms.ComboBox cmbSStd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel pnAnsHint;
        private System.Windows.Forms.Button btnCloseAnsHint;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RichTextBox rtExplenetion;
        private System.Windows.Forms.RichTextBox rtHint;
        private System.Windows.Forms.TextBox txtPoint;
        private System.Windows.Forms.TextBox txtSPoint;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button1;
    }
}
