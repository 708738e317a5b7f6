namespace TelsaNix
{
    partial class editor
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editor));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripbtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnOpenWord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripbtnBold = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnItalic = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnUnderline = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripbtnFont = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnFontColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnbackcolor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrRight = new System.Windows.Forms.ToolStripButton();
            this.tbrCenter = new System.Windows.Forms.ToolStripButton();
            this.tbrLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripbtncut = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripbtnimageupload = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnnumbulet = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnbulet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.rtBox = new System.Windows.Forms.RichTextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripbtnNew,
            this.toolStripbtnOpenWord,
            this.toolStripSeparator1,
            this.toolStripbtnBold,
            this.toolStripbtnItalic,
            this.toolStripbtnUnderline,
            this.toolStripSeparator2,
            this.toolStripbtnFont,
            this.toolStripbtnFontColor,
            this.toolStripbtnbackcolor,
            this.toolStripSeparator6,
            this.tbrRight,
            this.tbrCenter,
            this.tbrLeft,
            this.toolStripSeparator3,
            this.toolStripbtncut,
            this.toolStripbtnCopy,
            this.toolStripbtnPaste,
            this.toolStripSeparator4,
            this.toolStripbtnimageupload,
            this.toolStripbtnnumbulet,
            this.toolStripbtnbulet,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(576, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripbtnNew
            // 
            this.toolStripbtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnNew.Image")));
            this.toolStripbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnNew.Name = "toolStripbtnNew";
            this.toolStripbtnNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnNew.Text = "New";
            this.toolStripbtnNew.ToolTipText = "New";
            this.toolStripbtnNew.Click += new System.EventHandler(this.toolStripbtnNew_Click);
            // 
            // toolStripbtnOpenWord
            // 
            this.toolStripbtnOpenWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnOpenWord.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnOpenWord.Image")));
            this.toolStripbtnOpenWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnOpenWord.Name = "toolStripbtnOpenWord";
            this.toolStripbtnOpenWord.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnOpenWord.Text = "Open Word File";
            this.toolStripbtnOpenWord.ToolTipText = "Open Word File";
            this.toolStripbtnOpenWord.Click += new System.EventHandler(this.toolStripbtnOpenWord_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripbtnBold
            // 
            this.toolStripbtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnBold.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnBold.Image")));
            this.toolStripbtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnBold.Name = "toolStripbtnBold";
            this.toolStripbtnBold.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnBold.Text = "Bold";
            this.toolStripbtnBold.ToolTipText = "Bold";
            this.toolStripbtnBold.Click += new System.EventHandler(this.toolStripbtnBold_Click);
            // 
            // toolStripbtnItalic
            // 
            this.toolStripbtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnItalic.Image")));
            this.toolStripbtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnItalic.Name = "toolStripbtnItalic";
            this.toolStripbtnItalic.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnItalic.Text = "Italic";
            this.toolStripbtnItalic.ToolTipText = "Italic";
            this.toolStripbtnItalic.Click += new System.EventHandler(this.toolStripbtnItalic_Click);
            // 
            // toolStripbtnUnderline
            // 
            this.toolStripbtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnUnderline.Image")));
            this.toolStripbtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnUnderline.Name = "toolStripbtnUnderline";
            this.toolStripbtnUnderline.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnUnderline.Text = "Underline";
            this.toolStripbtnUnderline.Click += new System.EventHandler(this.toolStripbtnUnderline_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripbtnFont
            // 
            this.toolStripbtnFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnFont.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnFont.Image")));
            this.toolStripbtnFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnFont.Name = "toolStripbtnFont";
            this.toolStripbtnFont.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnFont.Text = "Font";
            this.toolStripbtnFont.Click += new System.EventHandler(this.toolStripbtnFont_Click);
            // 
            // toolStripbtnFontColor
            // 
            this.toolStripbtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnFontColor.Image")));
            this.toolStripbtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnFontColor.Name = "toolStripbtnFontColor";
            this.toolStripbtnFontColor.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnFontColor.Text = "Font Color";
            this.toolStripbtnFontColor.Click += new System.EventHandler(this.toolStripbtnFontColor_Click);
            // 
            // toolStripbtnbackcolor
            // 
            this.toolStripbtnbackcolor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnbackcolor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnbackcolor.Image")));
            this.toolStripbtnbackcolor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnbackcolor.Name = "toolStripbtnbackcolor";
            this.toolStripbtnbackcolor.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnbackcolor.Text = "BackColor";
            this.toolStripbtnbackcolor.Click += new System.EventHandler(this.toolStripbtnbackcolor_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrRight
            // 
            this.tbrRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrRight.Image = ((System.Drawing.Image)(resources.GetObject("tbrRight.Image")));
            this.tbrRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrRight.Name = "tbrRight";
            this.tbrRight.Size = new System.Drawing.Size(23, 22);
            this.tbrRight.Text = "Right";
            this.tbrRight.Click += new System.EventHandler(this.tbrRight_Click);
            // 
            // tbrCenter
            // 
            this.tbrCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrCenter.Image = ((System.Drawing.Image)(resources.GetObject("tbrCenter.Image")));
            this.tbrCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrCenter.Name = "tbrCenter";
            this.tbrCenter.Size = new System.Drawing.Size(23, 22);
            this.tbrCenter.Text = "Center";
            this.tbrCenter.Click += new System.EventHandler(this.tbrCenter_Click);
            // 
            // tbrLeft
            // 
            this.tbrLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrLeft.Image = ((System.Drawing.Image)(resources.GetObject("tbrLeft.Image")));
            this.tbrLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrLeft.Name = "tbrLeft";
            this.tbrLeft.Size = new System.Drawing.Size(23, 22);
            this.tbrLeft.Text = "Left";
            this.tbrLeft.Click += new System.EventHandler(this.tbrLeft_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripbtncut
            // 
            this.toolStripbtncut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtncut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtncut.Image")));
            this.toolStripbtncut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtncut.Name = "toolStripbtncut";
            this.toolStripbtncut.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtncut.Text = "Cut";
            this.toolStripbtncut.Click += new System.EventHandler(this.toolStripbtncut_Click);
            // 
            // toolStripbtnCopy
            // 
            this.toolStripbtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnCopy.Image")));
            this.toolStripbtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnCopy.Name = "toolStripbtnCopy";
            this.toolStripbtnCopy.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnCopy.Text = "Copy";
            this.toolStripbtnCopy.Click += new System.EventHandler(this.toolStripbtnCopy_Click);
            // 
            // toolStripbtnPaste
            // 
            this.toolStripbtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnPaste.Image")));
            this.toolStripbtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnPaste.Name = "toolStripbtnPaste";
            this.toolStripbtnPaste.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnPaste.Text = "Paste";
            this.toolStripbtnPaste.Click += new System.EventHandler(this.toolStripbtnPaste_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripbtnimageupload
            // 
            this.toolStripbtnimageupload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnimageupload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnimageupload.Image")));
            this.toolStripbtnimageupload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnimageupload.Name = "toolStripbtnimageupload";
            this.toolStripbtnimageupload.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnimageupload.Text = "Open Image";
            this.toolStripbtnimageupload.Click += new System.EventHandler(this.toolStripbtnimageupload_Click);
            // 
            // toolStripbtnnumbulet
            // 
            this.toolStripbtnnumbulet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnnumbulet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnnumbulet.Image")));
            this.toolStripbtnnumbulet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnnumbulet.Name = "toolStripbtnnumbulet";
            this.toolStripbtnnumbulet.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnnumbulet.Text = "Number Bulet";
            this.toolStripbtnnumbulet.Click += new System.EventHandler(this.toolStripbtnnumbulet_Click);
            // 
            // toolStripbtnbulet
            // 
            this.toolStripbtnbulet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnbulet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbtnbulet.Image")));
            this.toolStripbtnbulet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnbulet.Name = "toolStripbtnbulet";
            this.toolStripbtnbulet.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnbulet.Text = "Circle Bulet";
            this.toolStripbtnbulet.Click += new System.EventHandler(this.toolStripbtnbulet_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // rtBox
            // 
            this.rtBox.AcceptsTab = true;
            this.rtBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtBox.Location = new System.Drawing.Point(0, 25);
            this.rtBox.Name = "rtBox";
            this.rtBox.Size = new System.Drawing.Size(576, 310);
            this.rtBox.TabIndex = 4;
            this.rtBox.Text = "";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // fontDialog1
            // 
            this.fontDialog1.Color = System.Drawing.SystemColors.ControlText;
            this.fontDialog1.Apply += new System.EventHandler(this.fontDialog1_Apply);
            // 
            // editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtBox);
            this.Controls.Add(this.toolStrip1);
            this.Name = "editor";
            this.Size = new System.Drawing.Size(576, 335);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripbtnNew;
        private System.Windows.Forms.ToolStripButton toolStripbtnOpenWord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripbtnBold;
        private System.Windows.Forms.ToolStripButton toolStripbtnItalic;
        internal System.Windows.Forms.ToolStripButton toolStripbtnUnderline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripbtnFont;
        private System.Windows.Forms.ToolStripButton toolStripbtnFontColor;
        private System.Windows.Forms.ToolStripButton toolStripbtnbackcolor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        internal System.Windows.Forms.ToolStripButton tbrRight;
        internal System.Windows.Forms.ToolStripButton tbrCenter;
        internal System.Windows.Forms.ToolStripButton tbrLeft;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripbtncut;
        private System.Windows.Forms.ToolStripButton toolStripbtnCopy;
        private System.Windows.Forms.ToolStripButton toolStripbtnPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripbtnimageupload;
        private System.Windows.Forms.ToolStripButton toolStripbtnnumbulet;
        private System.Windows.Forms.ToolStripButton toolStripbtnbulet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.RichTextBox rtBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
