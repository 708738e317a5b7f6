/*
 * A borderless form for keeping the TESTTYPE table. It lists every row in a grid on load.
 * Double-clicking a row loads it into the text box and sets tid. Save checks the name and then
 * updates the row when tid is above zero, or inserts a new one when it is zero. Delete removes the
 * row tid points at, after a confirmation. Clear resets tid to zero and reloads the grid, so the
 * next Save inserts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaNix
{
    public class TestType : Form
    {
        private Button btnDelete;
        private Button btnSave;
        private Button btnClear;
        private TextBox txtType;
        private Label label3;
        private DataGridView dgvTestType;
        private ErrorProvider ep;
        private Label label5;
        private Label label2;
        private IContainer components = null;

        /// <summary>
        /// The id of the row picked by double-click; it belongs to this form and survives hiding
        /// it.
        /// </summary>
        public int tid = 0;
        public static string type = "";

        public TestType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exits the whole application, not just this form.
        /// </summary>
        private void pbMax_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void pbBack_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void TestType_Load(object sender, EventArgs e)
        {
            FillType();
        }

        /// <summary>
        /// Rebinds the grid to the full table, which fires DataBindingComplete. Clearing the
        /// selection afterwards leaves no row looking picked.
        /// </summary>
        public void FillType()
        {
            dgvTestType.DataSource = DBM.SelectMethod("Select * from TESTTYPE");
            dgvTestType.ClearSelection();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ep.Clear();

            // A name made only of spaces counts as empty.
            if (string.IsNullOrEmpty(txtType.Text.Trim()))
            {
                ep.SetError(txtType, "Please Enter Test Type");
            }
            else
            {
                // Doubles single quotes so the name stays inside the N'…' literal; for example,
                // Lab's becomes Lab''s.
                string typeName = txtType.Text.Trim().Replace("'", "''");
                // Excludes the row being edited, so saving a row under its own name is no
                // duplicate. When tid is 0, every existing row counts.
                DataTable dt = DBM.SelectMethod("Select * from TESTTYPE where Type = N'" + typeName + "' and Test_ID != '" + tid + "'");
                if (dt.Rows.Count > 0)
                {
                    ep.SetError(txtType, "Duplicat Type");
                    txtType.Focus();
                }
                else
                {
                    DBM.con_open_Main();

                    // A positive tid comes from a double-clicked row; zero means a new entry.
                    if (tid > 0)
                    {
                        DBM.ExecuteMethod("update TESTTYPE set Type = N'" + typeName + "' Where Test_ID = '" + tid + "'");
                    }
                    else
                    {
                        DBM.ExecuteMethod("insert into TESTTYPE values(N'" + typeName + "')");
                    }

                    // Clearing resets tid and refreshes the grid, so the saved change shows at
                    // once.
                    btnClear_Click(sender, e);

                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtType.Clear();
            // Without this reset, the next Save would overwrite the last edited row instead of
            // inserting.
            tid = 0;
            txtType.Focus();
            ep.Clear();
            FillType();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // tid stays 0 until a row is double-clicked, and goes back to 0 after Clear.
            if (tid <= 0)
            {
                DBM.Box_error("Select Test Type");
            }
            else
            {
                // Deletes only when the dialog helper returns the exact string "Yes".
                if (DBM.Box_confirm("Are you sure delete Test Type?") == "Yes")
                {
                    DBM.con_open_Main();

                    DBM.ExecuteMethod("Delete from TESTTYPE Where Test_ID = '" + tid + "'");

                    DBM.con_close_Main();
                    btnClear_Click(sender, e);
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void dgvTestType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header picks no row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Reads the row again from the database by the hidden Test_ID cell of the current row,
            // rather than using the grid's values.
            DataTable dt = DBM.SelectMethod("Select * from TESTTYPE Where Test_ID = '" + dgvTestType.CurrentRow.Cells["Test_ID"].Value.ToString().Replace("'", "''") + "'");

            if (dt.Rows.Count > 0)
            {
                tid = Convert.ToInt32(dt.Rows[0]["Test_ID"].ToString());
                txtType.Text = dt.Rows[0]["Type"].ToString();
            }
        }

        private void dgvTestType_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebinding by FillType, so the id column stays hidden and Type fills
            // the grid width.
            dgvTestType.Columns["Test_ID"].Visible = false;
            dgvTestType.Columns["Type"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void pbMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void TestType_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // The form sets KeyPreview, so Esc closes it even while the text box has focus.
                case (char)Keys.Escape:
                    Close();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires Load, KeyPress, the grid events and the button clicks to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestType));
            this.dgvTestType = new DataGridView();
            this.txtType = new TextBox();
            this.label3 = new Label();
            this.btnDelete = new Button();
            this.btnSave = new Button();
            this.btnClear = new Button();
            this.ep = new ErrorProvider(this.components);
            this.label5 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)(this.dgvTestType)).BeginInit();
            ((ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTestType
            // 
            this.dgvTestType.AllowUserToAddRows = false;
            this.dgvTestType.AllowUserToDeleteRows = false;
            this.dgvTestType.BackgroundColor = Color.FromArgb(252, 255, 252);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.Lavender;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvTestType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTestType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTestType.Dock = DockStyle.Bottom;
            this.dgvTestType.GridColor = Color.FromArgb(224, 224, 224);
            this.dgvTestType.Location = new Point(0, 151);
            this.dgvTestType.Name = "dgvTestType";
            this.dgvTestType.ReadOnly = true;
            this.dgvTestType.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(20, 140, 125);
            this.dgvTestType.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTestType.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTestType.Size = new Size(392, 254);
            this.dgvTestType.TabIndex = 4;
            this.dgvTestType.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTestType_CellDoubleClick);
            this.dgvTestType.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvTestType_DataBindingComplete);
            // 
            // txtType
            // 
            this.txtType.Location = new Point(96, 66);
            this.txtType.MaxLength = 30;
            this.txtType.Name = "txtType";
            this.txtType.Size = new Size(266, 27);
            this.txtType.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(26, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 19);
            this.label3.TabIndex = 51;
            this.label3.Text = "Test Type";
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnDelete.BackColor = Color.FromArgb(20, 140, 125);
            this.btnDelete.FlatAppearance.BorderColor = Color.Black;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = Color.FromArgb(15, 210, 205);
            this.btnDelete.FlatAppearance.MouseOverBackColor = Color.FromArgb(15, 210, 205);
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.ForeColor = Color.FromArgb(240, 255, 250);
            this.btnDelete.ImeMode = ImeMode.NoControl;
            this.btnDelete.Location = new Point(135, 99);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(120, 30);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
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
            this.btnSave.ForeColor = Color.FromArgb(240, 255, 250);
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(7, 99);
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
            this.btnClear.ForeColor = Color.FromArgb(240, 255, 250);
            this.btnClear.ImeMode = ImeMode.NoControl;
            this.btnClear.Location = new Point(263, 99);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(120, 30);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.FromArgb(230, 115, 55);
            this.label5.Location = new Point(15, 15);
            this.label5.Name = "label5";
            this.label5.Size = new Size(73, 19);
            this.label5.TabIndex = 214;
            this.label5.Text = "Test Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(16, 134);
            this.label2.Name = "label2";
            this.label2.Size = new Size(196, 15);
            this.label2.TabIndex = 217;
            this.label2.Text = "Double click on row to edit record.";
            // 
            // TestType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(252, 255, 252);
            this.ClientSize = new Size(392, 405);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgvTestType);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TestType";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TestType";
            this.Load += new EventHandler(this.TestType_Load);
            this.KeyPress += new KeyPressEventHandler(this.TestType_KeyPress);
            ((ISupportInitialize)(this.dgvTestType)).EndInit();
            ((ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
