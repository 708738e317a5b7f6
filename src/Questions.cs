/*
 * Maintains the Questions table from a two-tab form: the first tab adds or edits one question, the
 * second lists and filters saved questions. Choosing a type in lvQtype decides which answer panel
 * is shown, and btnSave_Click reads only that panel's controls into eight option and eight answer
 * columns, stored as RTF text or as "True"/"False" strings. The static QID is the shared edit
 * state: zero makes the next save an insert, a grid double-click loads a row and sets it so the
 * next save updates that row, and ClearData puts it back to zero. Standard, Subject and Chapter
 * combos cascade, each commit reloading the next list, and both list views carry per-type counts
 * in their item text that every handler strips before comparing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TelsaNix
{
    public partial class Questions : Form
    {
        /// <summary>
        /// Edit state shared by every instance because it is static: above zero, btnSave_Click
        /// updates the question with this Que_ID; at zero it inserts a new one.
        /// dgvQuestions_CellDoubleClick sets it and ClearData resets it.
        /// </summary>
        public static int QID;
        public static int sid;
        /// <summary>
        /// Chapter id of the question last loaded for editing; dgvQuestions_CellDoubleClick sets it
        /// and uses it to select cmbChapter a second time.
        /// </summary>
        public static int cpid;
        public static string type = "";
        public Questions()
        {
            InitializeComponent();
            ep.Clear();
            // Keeps the chosen type highlighted while focus sits in the editor or answer boxes, so
            // the user can still see which type will be saved.
            lvQtype.HideSelection = false;
            lvSQType.HideSelection = false;
        }

        private void Questions_Load(object sender, EventArgs e)
        {
            // Order matters: TopTenRecordFill also runs CountQuestionByType, which rewrites the
            // item text of both type lists, and ClearData then sets the default answers and zeroes
            // QID so the form opens in insert mode.
            FillStandard();
            TopTenRecordFill();
            lbCount.Text = dgvQuestions.Rows.Count.ToString();
            // With a DropDownList combo, assigning Text selects the matching item, so the status
            // filter starts on Active, in line with the active-only rows just loaded.
            cmbSStatus.Text = "Active";
            ClearData();
        }

        #region User Define Method
        public void TopTenRecordFill()
        {
            // Twenty newest active questions by Que_ID. The inner joins drop any question whose
            // chapter, subject or standard row is missing. The six selected columns must keep the
            // names dgvQuestions_DataBindingComplete looks up.
            dgvQuestions.DataSource = DBM.SelectMethod("SELECT Top(20) q.QUE_ID,q.[TYPE],q.[LEVEL],q.POINT,q.QUE_DETAILS,q.[STATUS] From Questions q inner join CHAPTER ch on ch.Chap_ID=q.Chap_ID inner join Subject sb on sb.Sub_ID = ch.Sub_ID inner join Standard st on st.Std_ID = sb.Std_ID Where q.Status='True' Order by q.Que_ID DESC");
            dgvQuestions.ClearSelection();
            // Counts are refreshed here, so each save, which calls this method, also updates the
            // numbers shown in the type lists.
            CountQuestionByType();
        }
        public void FillStandard()
        {

            DataTable dt = DBM.SelectMethod("Select * from Standard");


            // Each combo gets its own copy of the table: two combos bound to the same DataTable
            // share one position in the form's binding context, so picking a standard on one tab
            // would move the other.
            cmbStandard.DataSource = dt.Copy();
            cmbStandard.DisplayMember = "Std_Name";
            cmbStandard.ValueMember = "Std_ID";
            // Starts with no standard chosen; subjects are loaded only once the user commits a
            // choice.
            cmbStandard.SelectedIndex = -1;

            cmbSStd.DataSource = dt.Copy();
            cmbSStd.DisplayMember = "Std_Name";
            cmbSStd.ValueMember = "Std_ID";
            cmbSStd.SelectedIndex = -1;
        }
        #endregion  

        #region Tab 1
        private void lvQtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // chnage pan on qestion selection
            try
            {
                // SelectedIndexChanged also fires when the old item is deselected, with nothing
                // selected yet; the count check skips that call.
                if (lvQtype.SelectedItems.Count > 0)
                {
                    // After CountQuestionByType the item text carries a count, for example
                    // "Multiple Choice(7)": the regex removes the number, giving "Multiple
                    // Choice()", and the two Replace calls drop the brackets, leaving "Multiple
                    // Choice" for the comparisons below.
                    string type = Regex.Replace(lvQtype.SelectedItems[0].Text, @"(?:[0-9]+\.?[0-9]*|\.[0-9]+)", string.Empty).Replace("(", "").Replace(")", "");
                    // Only one of the three answer panels is visible at a time; each branch hides
                    // the other two and moves its own panel to the answer area under the editor.
                    // Click Map matches no branch, so the panels of the previous type stay as they
                    // were.
                    if (type == "True/False")
                    {
                        pnTrueFalse.Visible = true;
                        pnSortEssay.Visible = false;
                        pnlAns.Visible = false;
                        pnTrueFalse.Location = new Point(215, 310);
                    }
                    else if (type == "Multiple Choice" || type == "Multiple Response" || type == "Fill in the Blank" || type == "Matching" || type == "Sequence"
                        || type == "Word Bank")
                    {
                        pnlAns.Visible = true;
                        pnTrueFalse.Visible = false;
                        pnSortEssay.Visible = false;
                        pnlAns.Location = new Point(215, 310);
                        // Inside pnlAns the option boxes rtOp1 to rtOp8 stay visible; the
                        // sub-panel decides how the correct answer is marked: radio buttons for
                        // one answer, check boxes for several, or the rtAns1 to rtAns8 column for
                        // pairs.
                        if (type == "Multiple Choice")
                        {
                            panleChk.Visible = false;
                            panleRb.Visible = true;
                            panleMatching.Visible = false;
                            panleRb.Location = new Point(30, 12);
                        }
                        else if (type == "Multiple Response")
                        {
                            panleChk.Visible = true;
                            panleRb.Visible = false;
                            panleMatching.Visible = false;
                            panleChk.Location = new Point(30, 12);
                        }
                        else if (type == "Fill in the Blank" || type == "Sequence")
                        {
                            // Here the option boxes themselves hold the answers, so no marker
                            // column is shown; btnSave_Click stores their text in the answer
                            // columns.
                            panleChk.Visible = false;
                            panleRb.Visible = false;
                            panleMatching.Visible = false;
                        }
                        else if (type == "Matching" || type == "Word Bank")
                        {
                            panleChk.Visible = false;
                            panleRb.Visible = false;
                            panleMatching.Visible = true;
                        }
                    }
                    else if (type == "Short Essay" || type == "Question - One Line" || type == "Question - Sort" || type == "Question - Long")
                    {
                        pnlAns.Visible = false;
                        pnSortEssay.Visible = true;
                        pnTrueFalse.Visible = false;
                        pnSortEssay.Location = new Point(219, 310);
                        // The essay panel is enlarged to fill the answer area, since
                        // InitializeComponent gives it only 196 by 65.
                        pnSortEssay.Size = new Size(659, 288);
                    }
                }
            }
            catch
            {
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // save questions and answers
            ep.Clear();
            // Checks run in order and stop at the first failure, so one message or error icon
            // shows per click; ep.Clear above removes icons left by the previous attempt.
            if (lvQtype.SelectedItems.Count == 0)
            {
                DBM.Box_display("Please Select Questions Type");
                lvQtype.Focus();
            }
            else if (string.IsNullOrEmpty(cmbChapter.Text))
            {
                ep.SetError(cmbChapter, "Please Select Chapter Name");
                cmbChapter.Focus();
            }
            else if (editor1.IsClear())
            {
                ep.SetError(panel2, "Please Enter Questions");
                panel2.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                // Slots a type does not fill stay empty strings, so every save writes all sixteen
                // option and answer columns, and editing a question into another type overwrites
                // its old values.
                string option1 = "", option2 = "", option3 = "", option4 = "", option5 = "", option6 = "", option7 = "", option8 = "";
                string answers1 = "", answers2 = "", answers3 = "", answers4 = "", answers5 = "", answers6 = "", answers7 = "", answers8 = "";
                string level = "";
                // Same count-stripping as in lvQtype_SelectedIndexChanged, so "Sequence(3)"
                // compares as "Sequence".
                string Type = Regex.Replace(lvQtype.SelectedItems[0].Text, @"(?:[0-9]+\.?[0-9]*|\.[0-9]+)", string.Empty).Replace("(", "").Replace(")", "");
                if (Type == "Click Map")
                {
                    // No row is written for this type; the method ends after the message.
                    DBM.Box_error("Click Map Type Is Not Avalable Please Select Othet Types");
                }

                else
                {
                    if (Type == "True/False")
                    {

                        // bool.ToString gives "True" or "False"; dgvQuestions_CellDoubleClick
                        // reads them back with Convert.ToBoolean, so ANSWER1 holds the True button
                        // and ANSWER2 the False button.
                        answers1 = rbTrue.Checked.ToString();
                        answers2 = rbFalse.Checked.ToString();
                    }
                    else if (Type == "Multiple Choice" || Type == "Multiple Response" || Type == "Fill in the Blank" || Type == "Matching" || Type == "Sequence"
                        || Type == "Word Bank")
                    {

                        if (Type == "Multiple Choice")
                        {
                            // Options are kept as RTF so formatting survives; the rbAns control
                            // with the same number marks the single correct option in that slot.
                            option1 = rtOp1.Rtf;
                            option2 = rtOp2.Rtf;
                            option3 = rtOp3.Rtf;
                            option4 = rtOp4.Rtf;
                            option5 = rtOp5.Rtf;
                            option6 = rtOp6.Rtf;
                            option7 = rtOp7.Rtf;
                            option8 = rtOp8.Rtf;
                            answers1 = rbAns1.Checked.ToString();
                            answers2 = rbans2.Checked.ToString();
                            answers3 = rbAns3.Checked.ToString();
                            answers4 = rbAns4.Checked.ToString();
                            answers5 = rbAns5.Checked.ToString();
                            answers6 = rbAns6.Checked.ToString();
                            answers7 = rbans7.Checked.ToString();
                            answers8 = rbans8.Checked.ToString();

                        }

                        else if (Type == "Multiple Response")
                        {
                            option1 = rtOp1.Rtf;
                            option2 = rtOp2.Rtf;
                            option3 = rtOp3.Rtf;
                            option4 = rtOp4.Rtf;
                            option5 = rtOp5.Rtf;
                            option6 = rtOp6.Rtf;
                            option7 = rtOp7.Rtf;
                            option8 = rtOp8.Rtf;
                            answers1 = chkAns1.Checked.ToString();
                            answers2 = chkAns2.Checked.ToString();
                            answers3 = chkans3.Checked.ToString();
                            answers4 = chkans4.Checked.ToString();
                            answers5 = chkans5.Checked.ToString();
                            answers6 = chkans6.Checked.ToString();
                            answers7 = chkans7.Checked.ToString();
                            answers8 = chkans8.Checked.ToString();
                        }

                        else if (Type == "Fill in the Blank" || Type == "Sequence")
                        {
                            // For these types the rtOp boxes hold the answers, so OPTION1 to
                            // OPTION8 stay empty and the text goes to ANSWER1 to ANSWER8.
                            answers1 = rtOp1.Rtf;
                            answers2 = rtOp2.Rtf;
                            answers3 = rtOp3.Rtf;
                            answers4 = rtOp4.Rtf;
                            answers5 = rtOp5.Rtf;
                            answers6 = rtOp6.Rtf;
                            answers7 = rtOp7.Rtf;
                            answers8 = rtOp8.Rtf;
                        }

                        else if (Type == "Matching" || Type == "Word Bank")
                        {
                            // Slot n pairs OPTIONn with ANSWERn, so row n on the left is matched
                            // with row n on the right.
                            option1 = rtOp1.Rtf;
                            option2 = rtOp2.Rtf;
                            option3 = rtOp3.Rtf;
                            option4 = rtOp4.Rtf;
                            option5 = rtOp5.Rtf;
                            option6 = rtOp6.Rtf;
                            option7 = rtOp7.Rtf;
                            option8 = rtOp8.Rtf;
                            answers1 = rtAns1.Rtf;
                            answers2 = rtAns2.Rtf;
                            answers3 = rtAns3.Rtf;
                            answers4 = rtAns4.Rtf;
                            answers5 = rtAns5.Rtf;
                            answers6 = rtAns6.Rtf;
                            answers7 = rtAns7.Rtf;
                            answers8 = rtAns8.Rtf;
                        }
                    }
                    else if (Type == "Short Essay" || Type == "Question - One Line" || Type == "Question - Sort" || Type == "Question - Long")
                    {
                        // The written types use only ANSWER1.
                        answers1 = rtbAns.Rtf;
                    }

                    bool status = chkStatus.Checked;
                    bool vans = chkVans.Checked;
                    // Level is one letter; when neither Easy nor Medium is checked the question is
                    // saved as High. The search tab filters on the same letters.
                    if (rbEasy.Checked)
                    {
                        level = "E";
                    }
                    else if (rbMedium.Checked)
                    {
                        level = "M";
                    }
                    else
                    {
                        level = "H";
                    }
                    try
                    {
                        // A blank or non-numeric Marks box leaves point at 0: "" or "5a" saves 0,
                        // "5" saves 5.
                        int.TryParse(txtPoint.Text, out int point);
                        // SelectedValue is the Chap_ID bound in
                        // cmbSubject_SelectionChangeCommitted; an exception here is caught below
                        // and shown as an error box.
                        int chap_id = Convert.ToInt32(cmbChapter.SelectedValue.ToString());
                        SqlCommand cmd = new SqlCommand("", DBM.con_Main);
                        // An update keeps the original date and row identity; only the insert
                        // branch writes Date.
                        if (QID > 0)
                        {
                            // status and vans are bool, so the concatenation writes 'True' or
                            // 'False', the same text the queries elsewhere compare q.Status and
                            // q.VerifyMode with.
                            cmd = new SqlCommand("Update Questions Set [Type] = @type,[Level] = '" + level + "',[Point] = '" + point + "',[Que_Details] = @questios,[OPTION1] = @OPTION1,[ANSWER1] = @an1,[OPTION2]= @OPTION2,[ANSWER2]= @an2,[OPTION3]= @OPTION3,[ANSWER3]= @an3,[OPTION4]= @OPTION4,[ANSWER4]= @an4,[OPTION5]= @OPTION5,[ANSWER5]= @an5,[OPTION6]= @OPTION6,[ANSWER6]= @an6,[OPTION7]= @OPTION7,[ANSWER7]= @an7,[OPTION8]= @OPTION8,[ANSWER8]= @an8,[Status]='" + status + "',[Hint]=@hint,[Explenetion]=@explenetion,[VerifyMode]='" + vans + "',[Username]=@username,[Chap_ID]='" + chap_id + "' Where Que_ID = '" + QID + "'", DBM.con_Main);
                        }

                        else
                        {
                            // Date is written as text in yyyy-MM-dd form, taken from the local
                            // clock at save time.
                            cmd = new SqlCommand("Insert Into Questions([Type],[Level],[Point],[Que_Details],[OPTION1],[ANSWER1],[OPTION2],[ANSWER2],[OPTION3],[ANSWER3],[OPTION4],[ANSWER4],[OPTION5],[ANSWER5],[OPTION6],[ANSWER6],[OPTION7],[ANSWER7],[OPTION8],[ANSWER8],[Status],[Hint],[Explenetion],[VerifyMode],[Username],[Date],[Chap_ID]) values(@type,'" + level + "','" + point + "',@questios,@OPTION1,@an1,@OPTION2,@an2,@OPTION3,@an3,@OPTION4,@an4,@OPTION5,@an5,@OPTION6,@an6,@OPTION7,@an7,@OPTION8,@an8,'" + status + "',@hint,@explenetion,'" + vans + "',@username,'" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + chap_id + "')", DBM.con_Main);
                        }
                        // AddWithValue infers each parameter type from the .NET value, so every
                        // parameter here is sent as a string.
                        cmd.Parameters.AddWithValue("@type", Type);
                        cmd.Parameters.AddWithValue("@hint", rtHint.Text);
                        cmd.Parameters.AddWithValue("@explenetion", rtExplenetion.Text);
                        cmd.Parameters.AddWithValue("@username", DBM.Username.Trim());
                        cmd.Parameters.AddWithValue("@questios", editor1.Text);
                        cmd.Parameters.AddWithValue("@OPTION1", option1); cmd.Parameters.AddWithValue("@an1", answers1);
                        cmd.Parameters.AddWithValue("@OPTION2", option2); cmd.Parameters.AddWithValue("@an2", answers2);
                        cmd.Parameters.AddWithValue("@OPTION3", option3); cmd.Parameters.AddWithValue("@an3", answers3);
                        cmd.Parameters.AddWithValue("@OPTION4", option4); cmd.Parameters.AddWithValue("@an4", answers4);
                        cmd.Parameters.AddWithValue("@OPTION5", option5); cmd.Parameters.AddWithValue("@an5", answers5);
                        cmd.Parameters.AddWithValue("@OPTION6", option6); cmd.Parameters.AddWithValue("@an6", answers6);
                        cmd.Parameters.AddWithValue("@OPTION7", option7); cmd.Parameters.AddWithValue("@an7", answers7);
                        cmd.Parameters.AddWithValue("@OPTION8", option8); cmd.Parameters.AddWithValue("@an8", answers8);
                        // If ExecuteNonQuery throws, the catch below closes the connection.
                        DBM.con_open_Main();
                        cmd.ExecuteNonQuery();
                        DBM.con_close_Main();

                        // Reload before ClearData: the grid and type counts then include the saved
                        // row, and ClearData sets QID back to 0 so the next save inserts instead
                        // of updating the same question again.
                        TopTenRecordFill();
                        lbCount.Text = dgvQuestions.Rows.Count.ToString();
                        ClearData();
                    }
                    catch (Exception ex)
                    {
                        DBM.con_close_Main();
                        DBM.Box_error(ex.Message);
                    }
                    // Reached after both success and failure, since the catch does not return.
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // hint insplenetion pan deta inpute
            pnAnsHint.Location = new Point(298, 103);
            // InitializeComponent places pnAnsHint beyond the visible page; moving it here brings
            // it over the editor. rtHint and rtExplenetion, each capped at 200 characters, are
            // saved whether or not the panel was opened.
            pnAnsHint.Show();
        }
        /// <summary>
        /// Resets the answer controls of every type, not only the visible panel, so switching type
        /// after clearing starts blank. The type selection and the Standard and Subject combos are
        /// left as they are.
        /// </summary>
        public void ClearData()
        {
            // user define method for clear data
            rbEasy.Checked = true;
            chkVans.Checked = false;
            txtPoint.Text = "";
            editor1.Text = "";
            rtOp1.Clear();
            rtOp2.Clear();
            rtOp3.Clear(); rtOp4.Clear(); rtOp5.Clear(); rtOp6.Clear(); rtOp7.Clear(); rtOp8.Clear(); rtAns1.Clear(); rtAns2.Clear(); rtAns3.Clear(); rtAns4.Clear(); rtAns5.Clear(); rtAns6.Clear(); rtAns7.Clear(); rtAns8.Clear(); rbAns1.Checked = false; rbans2.Checked = false; rbAns3.Checked = false; rbAns4.Checked = false; rbAns5.Checked = false; rbAns6.Checked = false; rbans7.Checked = false; rbans8.Checked = false; chkAns1.Checked = false; chkAns2.Checked = false; chkans3.Checked = false; chkans4.Checked = false; chkans5.Checked = false; chkans6.Checked = false; chkans7.Checked = false; chkans8.Checked = false; chkStatus.Checked = true;
            rtHint.Text = "";
            rtExplenetion.Text = "";
            // True is the default for a True/False question, so saving without touching the
            // buttons stores ANSWER1 "True" and ANSWER2 "False".
            rbTrue.Checked = true; rbFalse.Checked = false; rtbAns.Clear();
            // Puts the form back in insert mode.
            QID = 0;
            ep.Clear();
        }
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // btn clear
            ClearData();
            // ClearData leaves the chapter chosen so several questions can be added to one
            // chapter; only the Clear button drops it. Mono's data-bound ComboBox moves from a
            // later item to the first on -1, so it is set twice.
            cmbChapter.SelectedIndex = -1;
            cmbChapter.SelectedIndex = -1;
        }
        #endregion

        #region Tab 2
        /// <summary>
        /// Same columns and filter as TopTenRecordFill but without the 20-row limit, so lbCount
        /// shows the total of active questions; the type counts are not refreshed here.
        /// </summary>
        public void FillData()
        {
            // user define method for fill data
            dgvQuestions.DataSource = DBM.SelectMethod("SELECT q.QUE_ID,q.[TYPE],q.[LEVEL],q.POINT,q.QUE_DETAILS,q.[STATUS] From Questions q inner join CHAPTER ch on ch.Chap_ID=q.Chap_ID inner join Subject sb on sb.Sub_ID = ch.Sub_ID inner join Standard st on st.Std_ID = sb.Std_ID Where q.Status='True' Order by q.Que_ID DESC");
            dgvQuestions.ClearSelection();
            lbCount.Text = dgvQuestions.Rows.Count.ToString();
            cmbSStatus.Text = "Active";
        }
        /// <summary>
        /// Counts rows of each type across all statuses, limited only by the chapter join, so a
        /// type's number can exceed the rows the active-only grid shows.
        /// </summary>
        public void CountQuestionByType()
        {
            // user define method Count Question By Type
            DataTable dt = DBM.SelectMethod("Select q.Type from Questions q inner join Chapter c on c.Chap_ID = q.Chap_ID");
            foreach (ListViewItem item in lvQtype.Items)
            {
                // A new view per item, so each RowFilter starts from the whole table.
                DataView tempview = new DataView(dt);
                string type = Regex.Replace(item.Text, @"(?:[0-9]+\.?[0-9]*|\.[0-9]+)", string.Empty).Replace("(", "").Replace(")", "");
                // RowFilter uses DataView expression syntax; none of the twelve type names has a
                // quote, so the literal stays well formed.
                tempview.RowFilter = "Type = '" + type + "'";
                // Example: five Matching rows give "Matching(5)". Stripping the old count first
                // means repeated calls replace it instead of appending another.
                item.Text = type + "(" + tempview.Count + ")";
                // Writes the same text to the item at the same index in lvSQType, which relies on
                // both lists holding the same twelve types in the same order, as
                // InitializeComponent builds them.
                lvSQType.Items[item.Index].Text = type + "(" + tempview.Count + ")";
            }
        }
        private void dgvQuestions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // double click for fill data in edit mode
            QID = Convert.ToInt32(dgvQuestions.CurrentRow.Cells["QUE_ID"].Value.ToString());
            DataTable dt = DBM.SelectMethod("SELECT q.QUE_ID,ch.Chap_ID,sb.Sub_ID,st.Std_ID,q.[TYPE],q.[LEVEL],q.POINT,q.QUE_DETAILS,q.OPTION1,q.ANSWER1,q.OPTION2,q.ANSWER2,q.OPTION3,q.ANSWER3,q.OPTION4,q.ANSWER4,q.OPTION5,q.ANSWER5,q.OPTION6,q.ANSWER6,q.OPTION7,q.ANSWER7,q.OPTION8,q.ANSWER8,q.[STATUS],q.HINT,q.EXPLENETION,q.VERIFYMODE,q.FLAG,q.USERNAME,q.[DATE],ch.Chap_Name,ch.Chap_No,ch.Marks,sb.Subject_Name,st.Std_Name From Questions q inner join CHAPTER ch on ch.Chap_ID=q.Chap_ID inner join Subject sb on sb.Sub_ID = ch.Sub_ID inner join Standard st on st.Std_ID = sb.Std_ID Where q.Que_ID = '" + QID + "'");
            if (dt.Rows.Count > 0)
            {
                string type = dt.Rows[0]["Type"].ToString().Trim();
                foreach (ListViewItem item in lvQtype.Items)
                {
                    string ty = Regex.Replace(item.Text, @"(?:[0-9]+\.?[0-9]*|\.[0-9]+)", string.Empty).Replace("(", "").Replace(")", "");
                    if (ty == type)
                    {
                        // Selecting the item raises lvQtype_SelectedIndexChanged, which shows the
                        // answer panel for this type before its controls are filled below.
                        lvQtype.Items[item.Index].Selected = true; break;
                    }
                }

                // SelectionChangeCommitted is raised only for user changes, not when SelectedValue
                // is set in code, so each handler is called directly: subjects for this standard
                // load, then chapters for this subject, before the chapter can be selected.
                cmbStandard.SelectedValue = dt.Rows[0]["Std_ID"]; cmbStandard_SelectionChangeCommitted(sender, e);
                cmbSubject.SelectedValue = dt.Rows[0]["Sub_ID"]; cmbSubject_SelectionChangeCommitted(sender, e);
                cmbChapter.SelectedValue = dt.Rows[0]["Chap_ID"].ToString();
                if (dt.Rows[0]["Level"].ToString() == "E") rbEasy.Checked = true; else if (dt.Rows[0]["Level"].ToString() == "M") rbMedium.Checked = true; else rbHigh.Checked = true;
                txtPoint.Text = dt.Rows[0]["Point"].ToString();
                editor1.Text = dt.Rows[0]["Que_Details"].ToString();
                chkStatus.Checked = Convert.ToBoolean(dt.Rows[0]["Status"].ToString());
                rtHint.Text = dt.Rows[0]["Hint"].ToString();
                rtExplenetion.Text = dt.Rows[0]["Explenetion"].ToString();
                cpid = Convert.ToInt32(dt.Rows[0]["Chap_ID"].ToString());
                // The chapter is selected again with the integer id held in cpid.
                cmbChapter.SelectedValue = cpid;
                if (type == "True/False")
                {
                    // Reverses the save mapping, turning the "True"/"False" strings back into
                    // button states.
                    rbTrue.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER1"].ToString());
                    rbFalse.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER2"].ToString());
                }

                else if (type == "Multiple Choice" || type == "Multiple Response" || type == "Fill in the Blank" || type == "Matching" || type == "Sequence"
                    || type == "Word Bank")
                {

                    if (type == "Multiple Choice")
                    {
                        rtOp1.Rtf = dt.Rows[0]["OPTION1"].ToString();
                        rtOp2.Rtf = dt.Rows[0]["OPTION2"].ToString();
                        rtOp3.Rtf = dt.Rows[0]["OPTION3"].ToString();
                        rtOp4.Rtf = dt.Rows[0]["OPTION4"].ToString();
                        rtOp5.Rtf = dt.Rows[0]["OPTION5"].ToString();
                        rtOp6.Rtf = dt.Rows[0]["OPTION6"].ToString();
                        rtOp7.Rtf = dt.Rows[0]["OPTION7"].ToString();
                        rtOp8.Rtf = dt.Rows[0]["OPTION8"].ToString();
                        rbAns1.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER1"].ToString());
                        rbans2.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER2"].ToString());
                        rbAns3.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER3"].ToString());
                        rbAns4.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER4"].ToString());
                        rbAns5.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER5"].ToString());
                        rbAns6.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER6"].ToString());
                        rbans7.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER7"].ToString());
                        rbans8.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER8"].ToString());
                    }

                    else if (type == "Multiple Response")
                    {
                        rtOp1.Rtf = dt.Rows[0]["OPTION1"].ToString();
                        rtOp2.Rtf = dt.Rows[0]["OPTION2"].ToString();
                        rtOp3.Rtf = dt.Rows[0]["OPTION3"].ToString();
                        rtOp4.Rtf = dt.Rows[0]["OPTION4"].ToString();
                        rtOp5.Rtf = dt.Rows[0]["OPTION5"].ToString();
                        rtOp6.Rtf = dt.Rows[0]["OPTION6"].ToString();
                        rtOp7.Rtf = dt.Rows[0]["OPTION7"].ToString();
                        rtOp8.Rtf = dt.Rows[0]["OPTION8"].ToString();
                        chkAns1.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER1"].ToString());
                        chkAns2.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER2"].ToString());
                        chkans3.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER3"].ToString());
                        chkans4.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER4"].ToString());
                        chkans5.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER5"].ToString());
                        chkans6.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER6"].ToString());
                        chkans7.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER7"].ToString());
                        chkans8.Checked = Convert.ToBoolean(dt.Rows[0]["ANSWER8"].ToString());
                    }

                    else if (type == "Fill in the Blank" || type == "Sequence")
                    {
                        // Mirrors btnSave_Click: these types keep their text in the ANSWER
                        // columns, shown again in the rtOp boxes.
                        rtOp1.Rtf = dt.Rows[0]["ANSWER1"].ToString();
                        rtOp2.Rtf = dt.Rows[0]["ANSWER2"].ToString();
                        rtOp3.Rtf = dt.Rows[0]["ANSWER3"].ToString();
                        rtOp4.Rtf = dt.Rows[0]["ANSWER4"].ToString();
                        rtOp5.Rtf = dt.Rows[0]["ANSWER5"].ToString();
                        rtOp6.Rtf = dt.Rows[0]["ANSWER6"].ToString();
                        rtOp7.Rtf = dt.Rows[0]["ANSWER7"].ToString();
                        rtOp8.Rtf = dt.Rows[0]["ANSWER8"].ToString();
                    }

                    else if (type == "Matching" || type == "Word Bank")
                    {
                        rtOp1.Rtf = dt.Rows[0]["OPTION1"].ToString();
                        rtOp2.Rtf = dt.Rows[0]["OPTION2"].ToString();
                        rtOp3.Rtf = dt.Rows[0]["OPTION3"].ToString();
                        rtOp4.Rtf = dt.Rows[0]["OPTION4"].ToString();
                        rtOp5.Rtf = dt.Rows[0]["OPTION5"].ToString();
                        rtOp6.Rtf = dt.Rows[0]["OPTION6"].ToString();
                        rtOp7.Rtf = dt.Rows[0]["OPTION7"].ToString();
                        rtOp8.Rtf = dt.Rows[0]["OPTION8"].ToString();
                        rtAns1.Rtf = dt.Rows[0]["ANSWER1"].ToString();
                        rtAns2.Rtf = dt.Rows[0]["ANSWER2"].ToString();
                        rtAns3.Rtf = dt.Rows[0]["ANSWER3"].ToString();
                        rtAns4.Rtf = dt.Rows[0]["ANSWER4"].ToString();
                        rtAns5.Rtf = dt.Rows[0]["ANSWER5"].ToString();
                        rtAns6.Rtf = dt.Rows[0]["ANSWER6"].ToString();
                        rtAns7.Rtf = dt.Rows[0]["ANSWER7"].ToString();
                        rtAns8.Rtf = dt.Rows[0]["ANSWER8"].ToString();
                    }
                }
                else if (type == "Short Essay" || type == "Question - One Line" || type == "Question - Sort" || type == "Question - Long")
                {
                    rtbAns.Rtf = dt.Rows[0]["ANSWER1"].ToString();
                }
                // Switches to the add/edit tab so the loaded question is in view.
                tabControl1.SelectedIndex = 0;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //search button 
            Cursor.Current = Cursors.WaitCursor;
            // Each filter that is set adds an "and ..." clause; "Where 1=1" in the query lets
            // every clause start with "and" whatever the number of filters, including none.
            string search = "";
            if (lvSQType.SelectedItems.Count > 0)

            {

                // Same count-stripping as on the first tab; an empty result adds no type filter.
                string type = Regex.Replace(lvSQType.SelectedItems[0].Text, @"(?:[0-9]+\.?[0-9]*|\.[0-9]+)", string.Empty).Replace("(", "").Replace(")", "");
                if (!string.IsNullOrEmpty(type))
                {
                    search += " and q.Type = '" + type.Replace("'", "''") + "' ";
                }


            }

            if (!string.IsNullOrEmpty(cmbSChepter.Text.Trim()))
            {
                // Filters compare names, not ids, so a chapter name matches in every subject
                // unless the standard or subject filters are also set. Doubled quotes turn Let's
                // into 'Let''s' inside the literal.
                search += " and ch.Chap_Name = '" + cmbSChepter.Text.Trim().Replace("'", "''") + "' ";
            }

            if (!string.IsNullOrEmpty(cmbSStd.Text.Trim()))
            {
                search += " and st.Std_Name = '" + cmbSStd.Text.Trim().Replace("'", "''") + "' ";
            }

            if (!string.IsNullOrEmpty(cmbSSub.Text.Trim()))
            {
                search += " and sb.Subject_name = '" + cmbSSub.Text.Trim().Replace("'", "''") + "' ";
            }

            if (!string.IsNullOrEmpty(txtSPoint.Text.Trim()))
            {
                // The entered marks are matched exactly; a blank box adds no marks filter.
                search += " and q.Point = '" + txtSPoint.Text.Trim().Replace("'", "''") + "' ";
            }

            // InitializeComponent hides cmbSCertified and selects no item in it, so its text is
            // normally empty and this filter is skipped.
            if (!string.IsNullOrEmpty(cmbSCertified.Text) && cmbSCertified.Text != "All")
            {
                if (cmbSCertified.Text == "Yes")
                {
                    search += " and q.VerifyMode = 'True' ";
                }
                else
                {
                    search += " and q.VerifyMode = 'False' ";
                }
            }

            if (!string.IsNullOrEmpty(cmbSStatus.Text) && cmbSStatus.Text != "All")
            {
                if (cmbSStatus.Text == "Active")
                {
                    search += " and q.Status = 'True' ";
                }

                else
                {
                    search += " and q.Status = 'False' ";
                }


            }

            if (!string.IsNullOrEmpty(cmbSDifficulty.Text) && cmbSDifficulty.Text != "All")
            {
                // First letter of the shown text, so "Medium" becomes 'M', the same letter
                // btnSave_Click writes.
                search += " and q.Level = '" + cmbSDifficulty.Text.Substring(0, 1).Replace("'", "''") + "' ";
            }


            // The status filter alone limits the rows by status: Close finds closed questions and
            // All shows every status.
            dgvQuestions.DataSource = DBM.SelectMethod("SELECT Top(20) q.QUE_ID,q.[TYPE],q.[LEVEL],q.POINT,q.QUE_DETAILS,q.[STATUS] From Questions q inner join CHAPTER ch on ch.Chap_ID=q.Chap_ID inner join Subject sb on sb.Sub_ID = ch.Sub_ID inner join Standard st on st.Std_ID = sb.Std_ID Where 1=1 " + search + " Order by q.Que_ID DESC");
            dgvQuestions.ClearSelection();
            // The count shown is the number of rows returned, at most 20 because of Top(20).
            lbCount.Text = dgvQuestions.Rows.Count.ToString();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The type selected in lvSQType is left as it is, so a later Search still filters by it;
        /// FillData sets the status combo back to Active.
        /// </summary>
        private void btnSClear_Click(object sender, EventArgs e)
        {
            //reset control on search panal
            cmbSCertified.SelectedIndex = -1;
            cmbSChepter.SelectedIndex = -1;
            cmbSDifficulty.SelectedIndex = -1;
            cmbSStatus.SelectedIndex = -1;
            cmbSStd.SelectedIndex = -1;
            cmbSSub.SelectedIndex = -1;
            // A second -1 for the data-bound ones: Mono moves a later item to the first on -1.
            cmbSStd.SelectedIndex = -1; cmbSSub.SelectedIndex = -1; cmbSChepter.SelectedIndex = -1;
            txtSPoint.Text = "";
            cmbSStd.Focus();
            FillData();
        }
        /// <summary>
        /// Runs after every DataSource assignment, from TopTenRecordFill, FillData and
        /// btnSearch_Click, so the name lookups below depend on all three queries selecting these
        /// six columns.
        /// </summary>
        private void dgvQuestions_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // hide column and width of column
            dgvQuestions.Columns["QUE_ID"].Visible = false;
            for (int i = 0; i < dgvQuestions.Rows.Count; i++)
            {
                // Binding creates cells of the column's default type, so each QUE_DETAILS cell is
                // replaced after every new result set.
                DataGridViewRichTextBox.DataGridViewRichTextBoxCell c1 = new
               DataGridViewRichTextBox.DataGridViewRichTextBoxCell();
                dgvQuestions["QUE_DETAILS", i] = c1;
            }
            dgvQuestions.Columns["TYPE"].Width = 60;
            dgvQuestions.Columns["LEVEL"].Width = 60;
            dgvQuestions.Columns["POINT"].Width = 60;
            // The question text takes the width left after the four 60-pixel columns.
            dgvQuestions.Columns["QUE_DETAILS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvQuestions.Columns["QUE_DETAILS"].MinimumWidth = 20;
            dgvQuestions.Columns["STATUS"].Width = 60;
        }
        #endregion

        #region L-V
        /// <summary>
        /// Also fires when the old item is deselected; that call searches with no type filter, and
        /// the following call applies the new type.
        /// </summary>
        private void lvSQType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // selection changed
            btnSearch_Click(sender, e);
        }
        #endregion

        #region Pan Exp All Hide

        /// <summary>
        /// Hides without clearing, so the hint and explanation stay and are saved with the
        /// question.
        /// </summary>
        private void btnCloseAnsHint_Click(object sender, EventArgs e)
        {
            // btn close hint panel
            pnAnsHint.Hide();
        }
        #endregion

        #region Std  +  Sub
        private void cmbStandard_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is the Std_ID bound in FillStandard; the subject list starts with
            // nothing selected, so chapters load only after the user commits a subject.
            cmbSubject.DataSource = DBM.SelectMethod("Select * from Subject Where Std_ID = '" + cmbStandard.SelectedValue.ToString() + "'");
            cmbSubject.DisplayMember = "Subject_Name";
            cmbSubject.ValueMember = "Sub_ID";
            cmbSubject.SelectedIndex = -1;
        }

        private void cmbSubject_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Chapters are bound with Chap_ID as the value, the id btnSave_Click stores with the
            // question.
            cmbChapter.DataSource = DBM.SelectMethod("Select Chap_ID,Chap_Name from Chapter Where Sub_ID = '" + cmbSubject.SelectedValue.ToString() + "'");
            cmbChapter.DisplayMember = "Chap_Name";
            cmbChapter.ValueMember = "Chap_ID";
            cmbChapter.SelectedIndex = -1;
        }

        private void cmbSStd_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same cascade for the search tab; btnSearch_Click reads only the display names of
            // these lists.
            cmbSSub.DataSource = DBM.SelectMethod("Select * from Subject Where Std_ID = '" + cmbSStd.SelectedValue.ToString() + "'");
            cmbSSub.DisplayMember = "Subject_Name";
            cmbSSub.ValueMember = "Sub_ID";
            cmbSSub.SelectedIndex = -1;
        }

        private void cmbSSub_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cmbSChepter.DataSource = DBM.SelectMethod("Select Chap_ID,Chap_Name from Chapter Where Sub_ID = '" + cmbSSub.SelectedValue.ToString() + "'");
            cmbSChepter.DisplayMember = "Chap_Name";
            cmbSChepter.ValueMember = "Chap_ID";
            cmbSChepter.SelectedIndex = -1;
        }
        #endregion

        private void Questions_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees Escape even while a text
            // box has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Exit button; closes the form just as Escape does.
            Close();
        }
    }
}
