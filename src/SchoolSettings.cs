/*
 * Windows Forms dialog for editing one school title kept in the SCHOOLSETTING table. On load,
 * FillData copies the first row's title into the text box and its SCHOOL_ID into the static stid.
 * Save updates that row when stid is nonzero and inserts a new row otherwise, then reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace TelsaNix
{
    public class SchoolSettings : Form
    {
        private Button btnSave;
        private Button btnClear;
        private TextBox txtSchoolTitle;
        private Label label5;
        private IContainer components = null;

        public SchoolSettings()
        {
            InitializeComponent();
            
        }
      
        /// <summary>
        /// Static, so every instance of the form shares it and it keeps its value after the form
        /// closes; 0 means no row has been read.
        /// </summary>
        public static int  stid = 0;

        public void FillData()
        {
            DataTable dt = DBM.SelectMethod("Select * from SCHOOLSETTING");
            // On an empty table nothing is assigned, so stid keeps its previous value.
            if (dt.Rows.Count > 0)
            {
                stid = Convert.ToInt32(dt.Rows[0]["SCHOOL_ID"].ToString());
                txtSchoolTitle.Text = dt.Rows[0]["SCHOOL"].ToString();


            }
        }

        /// <summary>
        /// Only the text box is cleared; stid stays set, so a later Save updates the row with an
        /// empty title.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtSchoolTitle.Text = "";
        }

        private void SchoolSettings_Load(object sender, EventArgs e)
        {
            this.FillData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

         
            Cursor.Current = Cursors.WaitCursor;
            DBM.con_open_Main();
            // Single quotes are doubled because the title is spliced into a SQL string literal
            // below.
            string title = txtSchoolTitle.Text.Replace("'", "''");
            if (stid != 0)
            {

                DBM.ExecuteMethod("update SCHOOLSETTING set SCHOOL = N'" + title + "' Where SCHOOL_ID = '" + stid + "'");
                DBM.Box_display("School Settings Updated Successfully");
            }
            else
            {
                DBM.ExecuteMethod("insert into SCHOOLSETTING values(N'" + title + "')");
                DBM.Box_display("School Settings Inserted Successfully");
            }




            DBM.con_close_Main();
            // After an insert, this reads the first row's SCHOOL_ID into stid, so the next Save
            // updates that row instead of inserting again.
            this.FillData();
            Cursor.Current = Cursors.Default;


        }

        private void SchoolSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form sees Esc before the text box because KeyPreview is set.
            if (e.KeyChar == (char)Keys.Escape) Close();
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SchoolSettings));
            this.btnSave = new Button();
            this.btnClear = new Button();
            this.txtSchoolTitle = new TextBox();
            this.label5 = new Label();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnSave.BackColor = Color.FromArgb(20, 140, 125);
            this.btnSave.FlatAppearance.BorderColor = Color.Black;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(15, 210, 205);
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(15, 210, 205);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.White;
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(428, 178);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(120, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = " Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnClear.BackColor = Color.FromArgb(20, 140, 125);
            this.btnClear.FlatAppearance.BorderColor = Color.Black;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatAppearance.MouseDownBackColor = Color.FromArgb(15, 210, 205);
            this.btnClear.FlatAppearance.MouseOverBackColor = Color.FromArgb(15, 210, 205);
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.ForeColor = Color.White;
            this.btnClear.ImeMode = ImeMode.NoControl;
            this.btnClear.Location = new Point(552, 178);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(120, 30);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // txtSchoolTitle
            // 
            this.txtSchoolTitle.Location = new Point(16, 51);
            this.txtSchoolTitle.MaxLength = 200;
            this.txtSchoolTitle.Multiline = true;
            this.txtSchoolTitle.Name = "txtSchoolTitle";
            this.txtSchoolTitle.Size = new Size(653, 121);
            this.txtSchoolTitle.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.FromArgb(230, 115, 55);
            this.label5.Location = new Point(15, 15);
            this.label5.Name = "label5";
            this.label5.Size = new Size(39, 19);
            this.label5.TabIndex = 213;
            this.label5.Text = "Title";
            // 
            // SchoolSettings
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(252, 255, 252);
            this.ClientSize = new Size(691, 227);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSchoolTitle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SchoolSettings";
            this.Text = "SchoolSettings";
            this.Load += new EventHandler(this.SchoolSettings_Load);
            this.KeyPress += new KeyPressEventHandler(this.SchoolSettings_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
