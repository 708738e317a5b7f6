/*
 * Tests the Questions form against the DBM database: the static constructor seeds two standard,
 * subject and chapter chains, helpers insert and read QUESTIONS rows with SQL, and others drive
 * the form's combos, list views and handlers by name. Each test checks both the form's controls
 * and the rows stored. The newest question is found through max(Que_ID), so the tests rely on ids
 * growing with every insert, and since the database and the static Questions.QID are shared,
 * comparisons are limited to rows the test itself made where other tests could add more.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelsaNix.Tests
{
    public class QuestionsTests
    {
        // Two standards, each with a subject and a chapter, made once for the tests of this class.
        static readonly int Std, Sub, Chap, Std2, Sub2, Chap2;

        /// <summary>
        /// A static constructor runs once before the first test of the class, so both chains exist
        /// whatever order the tests run in.
        /// </summary>
        static QuestionsTests()
        {
            (Std, Sub, Chap) = Seed("Class 8", "Science", "Light");
            (Std2, Sub2, Chap2) = Seed("Class 9", "History", "Empires");
        }

        /// <summary>
        /// Inserts one row per level and reads each new id back as the table's largest id, passing
        /// it on as the parent of the next insert; the chapter gets the fixed values 1 and 10.
        /// </summary>
        static (int, int, int) Seed(string standard, string subject, string chapter)
        {
            DBM.ExecuteMethod("insert into STANDARD values(N'" + standard + "')");
            int std = Max("Std_ID", "STANDARD");
            DBM.ExecuteMethod("insert into SUBJECT values(N'" + subject + "', " + std + ")");
            int sub = Max("Sub_ID", "SUBJECT");
            DBM.ExecuteMethod("insert into CHAPTER values(N'" + chapter + "', 1, 10, " + sub + ")");
            return (std, sub, Max("Chap_ID", "CHAPTER"));
        }

        /// <summary>
        /// Reads the first cell of max(column); the table must hold at least one row, since a null
        /// maximum cannot be converted to int.
        /// </summary>
        static int Max(string column, string table) => Convert.ToInt32(DBM.SelectMethod("select max(" + column + ") from " + table).Rows[0][0]);

        /// <summary>
        /// Status and VerifyMode are written as the strings bool gives, "True" or "False", and the
        /// question text is wrapped as RTF so the grid shows it as plain text.
        /// </summary>
        static int Insert(string type, string level, int point, bool status, bool certified, int chapter)
        {
            DBM.ExecuteMethod("insert into QUESTIONS([Type],[Level],[Point],[Que_Details],[Status],[VerifyMode],[Chap_ID]) values(N'" + type + "','" + level + "','" + point + "',N'" + Rtf(type + " question") + "','" + status + "','" + certified + "','" + chapter + "')");
            return Max("Que_ID", "QUESTIONS");
        }

        /// <summary>
        /// For example "Matching question" becomes {\rtf1\ansi Matching question\par}.
        /// </summary>
        static string Rtf(string text) => "{\\rtf1\\ansi " + text + "\\par}";

        /// <summary>
        /// Rows[0] fails when no question has that id.
        /// </summary>
        static DataRow Row(int id) => DBM.SelectMethod("select * from QUESTIONS where Que_ID = " + id).Rows[0];

        static T C<T>(Questions form, string name) => Ui.Get<T>(form, name);

        /// <summary>
        /// Every item is unselected first so exactly one ends up selected; items read as
        /// "Type(count)", so matching the type plus "(" takes the whole type name, and Single fails
        /// on none or several matches.
        /// </summary>
        static void Pick(ListView list, string type)
        {
            foreach (ListViewItem item in list.Items)
            {
                item.Selected = false;
            }
            list.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith(type + "(")).Selected = true;
        }

        /// <summary>
        /// The commit handlers are called by hand because setting SelectedValue in code does not
        /// raise SelectionChangeCommitted, and each one fills the next combo, so standard must come
        /// before subject and subject before chapter.
        /// </summary>
        static void PickChapter(Questions form, int std, int sub, int chap)
        {
            C<ComboBox>(form, "cmbStandard").SelectedValue = std;
            Ui.Call(form, "cmbStandard_SelectionChangeCommitted");
            C<ComboBox>(form, "cmbSubject").SelectedValue = sub;
            Ui.Call(form, "cmbSubject_SelectionChangeCommitted");
            C<ComboBox>(form, "cmbChapter").SelectedValue = chap;
        }

        // The check box nearest to option n's row, whatever its name.
        static CheckBox Beside(Questions form, int n)
        {
            // Option n's top is moved into panleChk's coordinates by subtracting the panel's top,
            // which assumes both share a parent; the check box with the closest top wins, the
            // first one on a tie.
            int top = C<RichTextBox>(form, "rtOp" + n).Top - C<Panel>(form, "panleChk").Top;
            return C<Panel>(form, "panleChk").Controls.OfType<CheckBox>().OrderBy(b => Math.Abs(b.Top - top)).First();
        }

        /// <summary>
        /// Reads the hidden QUE_ID cell of every grid row in display order.
        /// </summary>
        static int[] GridIds(Questions form) =>
            C<DataGridView>(form, "dgvQuestions").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["QUE_ID"].Value).ToArray();

        [Fact]
        public void LoadShowsTheNewestTwentyActiveQuestionsAsTextWithTypeCounts()
        {
            // Twenty-one active questions, one more than the grid shows, then a newer inactive
            // one: the grid must show 20 and put the newest active question first, not the newest
            // overall.
            for (int i = 0; i < 21; i++)
            {
                Insert(i % 2 == 0 ? "Matching" : "Sequence", "E", 1, true, false, Chap);
            }
            int newestActive = Max("Que_ID", "QUESTIONS");
            Insert("Matching", "E", 1, false, false, Chap);

            var form = Ui.Open<Questions>("Questions");
            var grid = C<DataGridView>(form, "dgvQuestions");
            Assert.Equal(20, grid.Rows.Count);
            Assert.Equal("20", C<Label>(form, "lbCount").Text);
            Assert.Equal(newestActive, GridIds(form)[0]);
            // The newest active question has i = 20, which is even, so it is a Matching one, shown
            // as its plain text.
            Assert.Equal("Matching question", grid.Rows[0].Cells["QUE_DETAILS"].FormattedValue.ToString().Trim());
            Assert.False(grid.Columns["QUE_ID"].Visible);
            // Both standard combos list every STANDARD row, including any other tests have added.
            Assert.Equal(DBM.SelectMethod("select Std_ID from STANDARD").Rows.Count, C<ComboBox>(form, "cmbStandard").Items.Count);
            Assert.Equal(C<ComboBox>(form, "cmbStandard").Items.Count, C<ComboBox>(form, "cmbSStd").Items.Count);
            // The count in each type label includes inactive rows, so it is read from the table
            // rather than predicted.
            object matching = DBM.SelectMethod("select count(*) from QUESTIONS where Type = 'Matching'").Rows[0][0];
            Assert.Contains("Matching(" + matching + ")", C<ListView>(form, "lvQtype").Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Contains("Matching(" + matching + ")", C<ListView>(form, "lvSQType").Items.Cast<ListViewItem>().Select(i => i.Text));
            form.Close();
        }

        [Fact]
        public void PickingATypeShowsItsAnswerPanel()
        {
            var form = Ui.Open<Questions>("Questions");
            var list = C<ListView>(form, "lvQtype");
            // Only the visible panels from this list are compared, in this order, so each type
            // must show exactly its own panels and hide the rest.
            var panels = new[] { "pnTrueFalse", "pnlAns", "pnSortEssay", "panleRb", "panleChk", "panleMatching" };
            var expected = new (string type, string[] shown)[]
            {
                ("True/False", new[] { "pnTrueFalse" }),
                ("Multiple Choice", new[] { "pnlAns", "panleRb" }),
                ("Multiple Response", new[] { "pnlAns", "panleChk" }),
                ("Sequence", new[] { "pnlAns" }),
                ("Word Bank", new[] { "pnlAns", "panleMatching" }),
                ("Question - Long", new[] { "pnSortEssay" }),
            };
            foreach (var (type, shown) in expected)
            {
                Pick(list, type);
                Assert.Equal(shown, panels.Where(p => C<Panel>(form, p).Visible).ToArray());
            }
            form.Close();
        }

        [Fact]
        public void StandardSubjectAndChapterCascadeOnBothTabs()
        {
            var form = Ui.Open<Questions>("Questions");
            foreach (var (std, sub, chap) in new[] { ("cmbStandard", "cmbSubject", "cmbChapter"), ("cmbSStd", "cmbSSub", "cmbSChepter") })
            {
                C<ComboBox>(form, std).SelectedValue = Std2;
                Ui.Call(form, std + "_SelectionChangeCommitted");
                Assert.Equal(new[] { "History" }, C<ComboBox>(form, sub).Items.Cast<DataRowView>().Select(r => r["Subject_Name"]).ToArray());
                C<ComboBox>(form, sub).SelectedIndex = 0;
                Ui.Call(form, sub + "_SelectionChangeCommitted");
                Assert.Equal(new object[] { Chap2 }, C<ComboBox>(form, chap).Items.Cast<DataRowView>().Select(r => r["Chap_ID"]).ToArray());
                Assert.Equal(-1, C<ComboBox>(form, chap).SelectedIndex);
            }
            form.Close();
        }

        [Fact]
        public void SavesAQuestionOfEveryKind()
        {
            var form = Ui.Open<Questions>("Questions");
            var list = C<ListView>(form, "lvQtype");
            string[] kinds = { "True/False", "Multiple Choice", "Multiple Response", "Fill in the Blank", "Matching", "Sequence", "Word Bank", "Short Essay", "Question - One Line", "Question - Sort", "Question - Long" };
            PickChapter(form, Std, Sub, Chap);
            C<TextBox>(form, "txtSPoint").Text = "99";
            Ui.Call(form, "btnSearch_Click");
            // Every answer control is filled for every kind, so each case below shows which of
            // them that kind stores and which it ignores.
            foreach (string kind in kinds)
            {
                Pick(list, kind);
                C<editor>(form, "editor1").Value = "What about " + kind + "?";
                C<RadioButton>(form, "rbMedium").Checked = true;
                C<TextBox>(form, "txtPoint").Text = "3";
                C<CheckBox>(form, "chkVans").Checked = true;
                C<RichTextBox>(form, "rtHint").Text = "a hint";
                C<RichTextBox>(form, "rtExplenetion").Text = "because";
                C<RadioButton>(form, "rbFalse").Checked = true;
                C<RichTextBox>(form, "rtOp1").Text = "first option";
                C<RichTextBox>(form, "rtAns1").Text = "first match";
                C<RadioButton>(form, "rbans2").Checked = true;
                C<CheckBox>(form, "chkans3").Checked = true;
                // Multiple Response stores these two check boxes in ANSWER6 and ANSWER8.
                Beside(form, 6).Checked = Beside(form, 8).Checked = true;
                C<RichTextBox>(form, "rtbAns").Text = "model answer";
                // Any box here would mean the save was refused.
                Assert.Empty(Ui.Boxes(() => Ui.Call(form, "btnSave_Click")));
                Assert.Equal(C<DataGridView>(form, "dgvQuestions").Rows.Count.ToString(), C<Label>(form, "lbCount").Text);

                DataRow row = Row(Max("Que_ID", "QUESTIONS"));
                Assert.Equal(kind, row["Type"]);
                Assert.Contains("What about " + kind + "?", (string)row["Que_Details"]);
                // rbMedium is stored as "M", 3 as the point, and chkVans as VerifyMode; a new
                // question comes out active.
                Assert.Equal(new object[] { "M", 3, true, true, "a hint", "because", Chap }, new[] { row["Level"], row["Point"], row["Status"], row["VerifyMode"], row["Hint"], row["Explenetion"], row["Chap_ID"] });
                // The date is kept as text in yyyy-MM-dd form, compared against the test machine's
                // clock.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), row["Date"]);
                string[] answers = Enumerable.Range(1, 3).Select(i => (string)row["ANSWER" + i]).ToArray();
                switch (kind)
                {
                    // rbFalse puts "False" in ANSWER1 and "True" in ANSWER2, with ANSWER3 left
                    // empty.
                    case "True/False":
                        Assert.Equal(new[] { "False", "True", "" }, answers);
                        break;
                    // rbans2 marks the second of the three answers.
                    case "Multiple Choice":
                        Assert.Equal(new[] { "False", "True", "False" }, answers);
                        Assert.Contains("first option", (string)row["OPTION1"]);
                        break;
                    // chkans3 marks the third answer, and the boxes beside options 6 and 8 mark
                    // ANSWER6 and ANSWER8.
                    case "Multiple Response":
                        Assert.Equal(new[] { "False", "False", "True" }, answers);
                        Assert.Equal(new[] { "True", "False", "True" }, new[] { row["ANSWER6"], row["ANSWER7"], row["ANSWER8"] });
                        Assert.Contains("first option", (string)row["OPTION1"]);
                        break;
                    // These kinds keep option 1's text as the answer and leave OPTION1 empty.
                    case "Fill in the Blank":
                    case "Sequence":
                        Assert.Contains("first option", answers[0]);
                        Assert.Equal("", row["OPTION1"]);
                        break;
                    // These kinds keep the option text in OPTION1 and its pair from rtAns1 in
                    // ANSWER1.
                    case "Matching":
                    case "Word Bank":
                        Assert.Contains("first match", answers[0]);
                        Assert.Contains("first option", (string)row["OPTION1"]);
                        break;
                    // The remaining kinds take the model answer from rtbAns into ANSWER1 and leave
                    // the other two answers empty.
                    default:
                        Assert.Contains("model answer", answers[0]);
                        Assert.Equal(new[] { "", "" }, answers.Skip(1));
                        break;
                }
            }
            form.Close();
        }

        [Fact]
        public void SaveRefusesMissingTypeChapterOrQuestionAndClickMap()
        {
            var form = Ui.Open<Questions>("Questions");
            var ep = C<ErrorProvider>(form, "ep");
            // The largest id before any attempt; it must be unchanged at the end, so none of the
            // refused saves inserted a row.
            int before = Max("Que_ID", "QUESTIONS");
            // With no type picked the refusal is a box; the next two refusals are set on the error
            // provider and are read from the control each one marks.
            Assert.Equal(new[] { "Please Select Questions Type" }, Ui.Boxes(() => Ui.Call(form, "btnSave_Click")));

            Pick(C<ListView>(form, "lvQtype"), "Short Essay");
            Ui.Call(form, "btnSave_Click");
            Assert.Equal("Please Select Chapter Name", ep.GetError(C<ComboBox>(form, "cmbChapter")));

            PickChapter(form, Std, Sub, Chap);
            // Whitespace alone is refused like an empty question, with the error placed on panel2
            // rather than on the editor.
            C<editor>(form, "editor1").Value = "  \n ";
            Ui.Call(form, "btnSave_Click");
            Assert.Equal("Please Enter Questions", ep.GetError(C<Panel>(form, "panel2")));

            // Click Map passes the chapter and question checks and is then refused by its type
            // with a box.
            Pick(C<ListView>(form, "lvQtype"), "Click Map");
            C<editor>(form, "editor1").Value = "Where is the river?";
            Assert.Equal(new[] { "Click Map Type Is Not Avalable Please Select Othet Types" }, Ui.Boxes(() => Ui.Call(form, "btnSave_Click")));
            Assert.Equal(before, Max("Que_ID", "QUESTIONS"));
            form.Close();
        }

        [Fact]
        public void HintPanelOpensFromTheLinkAndClosesWithItsButton()
        {
            var form = Ui.Open<Questions>("Questions");
            var panel = C<Panel>(form, "pnAnsHint");
            Ui.Call(form, "linkLabel1_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.True(panel.Visible);
            Ui.Call(form, "btnCloseAnsHint_Click");
            Assert.False(panel.Visible);
            form.Close();
        }

        [Fact]
        public void DoubleClickFillsTheFormAndSaveUpdatesThatRow()
        {
            var form = Ui.Open<Questions>("Questions");
            // A Multiple Choice question is saved under the second chain, then the form is cleared
            // and True/False picked, so the double-click must restore every field rather than find
            // them still set.
            Pick(C<ListView>(form, "lvQtype"), "Multiple Choice");
            PickChapter(form, Std2, Sub2, Chap2);
            C<editor>(form, "editor1").Value = "Which colour?";
            C<RadioButton>(form, "rbHigh").Checked = true;
            C<TextBox>(form, "txtPoint").Text = "4";
            C<RichTextBox>(form, "rtOp1").Text = "Red";
            C<RichTextBox>(form, "rtOp2").Text = "Blue";
            C<RadioButton>(form, "rbans2").Checked = true;
            Ui.Call(form, "btnSave_Click");
            int id = Max("Que_ID", "QUESTIONS");
            Ui.Call(form, "btnCancle_Click");
            Pick(C<ListView>(form, "lvQtype"), "True/False");

            var grid = C<DataGridView>(form, "dgvQuestions");
            // The row is found by id because its position depends on every active question in the
            // table.
            int index = Array.IndexOf(GridIds(form), id);
            grid.CurrentCell = grid.Rows[index].Cells["TYPE"];
            Assert.Empty(Ui.Boxes(() => Ui.Call(form, "dgvQuestions_CellDoubleClick", new DataGridViewCellEventArgs(1, index))));
            // The loaded id is kept in the static QID, which makes the next save an update of that
            // row.
            Assert.Equal(id, Questions.QID);
            Assert.StartsWith("Multiple Choice(", C<ListView>(form, "lvQtype").SelectedItems[0].Text);
            Assert.True(C<Panel>(form, "panleRb").Visible);
            Assert.Equal((object)Std2, C<ComboBox>(form, "cmbStandard").SelectedValue);
            Assert.Equal((object)Sub2, C<ComboBox>(form, "cmbSubject").SelectedValue);
            Assert.Equal((object)Chap2, C<ComboBox>(form, "cmbChapter").SelectedValue);
            Assert.True(C<RadioButton>(form, "rbHigh").Checked);
            Assert.Equal("4", C<TextBox>(form, "txtPoint").Text);
            Assert.Equal("Which colour?", C<editor>(form, "editor1").Value.Trim());
            Assert.Equal("Blue", C<RichTextBox>(form, "rtOp2").Text.Trim());
            Assert.True(C<RadioButton>(form, "rbans2").Checked);

            C<RichTextBox>(form, "rtOp1").Text = "Green";
            // Moving the question to the first chain shows the update writes Chap_ID as well as
            // the option text.
            PickChapter(form, Std, Sub, Chap);
            Assert.Empty(Ui.Boxes(() => Ui.Call(form, "btnSave_Click")));
            // The largest id is unchanged, so the save updated the row in place instead of
            // inserting one.
            Assert.Equal(id, Max("Que_ID", "QUESTIONS"));
            Assert.Contains("Green", (string)Row(id)["OPTION1"]);
            Assert.Equal((object)Chap, Row(id)["Chap_ID"]);
            // After the update QID is back to 0, so a later save inserts again.
            Assert.Equal(0, Questions.QID);
            form.Close();
        }

        [Fact]
        public void SearchFiltersByEachFieldAndClearListsAllActive()
        {
            // Three questions under the second chain differ in type, level, point, status and
            // certification, so each filter below keeps a different subset.
            int easy = Insert("Matching", "E", 2, true, true, Chap2);
            int medium = Insert("Sequence", "M", 5, true, false, Chap2);
            int closed = Insert("Matching", "H", 5, false, false, Chap2);
            int[] mine = { easy, medium, closed };
            var form = Ui.Open<Questions>("Questions");
            // Index 1 is the search tab.
            C<TabControl>(form, "tabControl1").SelectedIndex = 1;
            // Keeps only this test's ids, sorted, so questions other tests saved under the same
            // chain do not disturb the comparisons.
            Func<int[]> found = () => GridIds(form).Intersect(mine).OrderBy(i => i).ToArray();
            Action<string, object> set = (combo, value) => C<ComboBox>(form, combo).SelectedItem = value;

            C<ComboBox>(form, "cmbSStd").SelectedValue = Std2;
            Ui.Call(form, "cmbSStd_SelectionChangeCommitted");
            Ui.Call(form, "btnSearch_Click");
            // Searching by standard alone leaves out the closed question; it appears only with
            // status Close or All.
            Assert.Equal(new[] { easy, medium }, found());
            set("cmbSStatus", "Close");
            Ui.Call(form, "btnSearch_Click");
            Assert.Equal(new[] { closed }, found());
            set("cmbSStatus", "All");
            Ui.Call(form, "btnSearch_Click");
            Assert.Equal(mine, found());

            // Picking a type filters at once, with no search click, and status All still applies,
            // so the closed Matching question stays.
            Pick(C<ListView>(form, "lvSQType"), "Matching");
            Assert.Equal(new[] { easy, closed }, found());
            // Unselecting the type drops that filter for the next search.
            C<ListView>(form, "lvSQType").Items.Cast<ListViewItem>().Single(i => i.Selected).Selected = false;
            C<TextBox>(form, "txtSPoint").Text = "5";
            Ui.Call(form, "btnSearch_Click");
            // Point 5 keeps the medium and closed questions; adding High difficulty keeps only the
            // closed one.
            Assert.Equal(new[] { medium, closed }, found());
            set("cmbSDifficulty", "High");
            Ui.Call(form, "btnSearch_Click");
            Assert.Equal(new[] { closed }, found());
            C<TextBox>(form, "txtSPoint").Text = "";
            set("cmbSDifficulty", "All");
            set("cmbSCertified", "Yes");
            Ui.Call(form, "btnSearch_Click");
            // With point cleared and difficulty back to All, certified Yes keeps only the easy
            // question, the one saved with VerifyMode true.
            Assert.Equal(new[] { easy }, found());
            set("cmbSCertified", "No");
            C<ComboBox>(form, "cmbSSub").SelectedIndex = 0;
            Ui.Call(form, "cmbSSub_SelectionChangeCommitted");
            C<ComboBox>(form, "cmbSChepter").SelectedIndex = 0;
            Ui.Call(form, "btnSearch_Click");
            // Subject and chapter are the only ones under Std2, so with certified No they narrow
            // nothing and the two uncertified questions remain.
            Assert.Equal(new[] { medium, closed }, found());
            C<ComboBox>(form, "cmbSStd").SelectedValue = Std;
            Ui.Call(form, "btnSearch_Click");
            // The standard is changed without its commit handler, so History and its chapter stay
            // selected, yet nothing is found: the standard filter applies on its own.
            Assert.Empty(found());

            C<ComboBox>(form, "cmbSStd").SelectedValue = Std2;
            // Clear unselects all three search combos even with a standard just set, and lists
            // every active question again with the count label to match, so the closed question is
            // left out.
            Ui.Call(form, "btnSClear_Click");
            Assert.Equal(new[] { -1, -1, -1 }, new[] { "cmbSStd", "cmbSSub", "cmbSChepter" }.Select(n => C<ComboBox>(form, n).SelectedIndex));
            // Counted with Status = 'True', the form Insert writes the flag in.
            int active = DBM.SelectMethod("select Que_ID from QUESTIONS where Status = 'True'").Rows.Count;
            Assert.Equal(active, C<DataGridView>(form, "dgvQuestions").Rows.Count);
            Assert.Equal(active.ToString(), C<Label>(form, "lbCount").Text);
            Assert.Equal(new[] { easy, medium }, found());
            form.Close();
        }

        [Fact]
        public void ClearEmptiesTheEntryFormAndExitAndEscClose()
        {
            // A second chapter under Sub, picked through its new largest id, gives the chapter
            // combo a real selection for Clear to reset.
            DBM.ExecuteMethod("insert into CHAPTER values(N'Sound', 2, 10, " + Sub + ")");
            var form = Ui.Open<Questions>("Questions");
            PickChapter(form, Std, Sub, Max("Chap_ID", "CHAPTER"));
            C<editor>(form, "editor1").Value = "Half-written";
            C<TextBox>(form, "txtPoint").Text = "2";
            // QID is set by hand to show Clear resets it to 0 even when no row was loaded.
            Questions.QID = 7;
            Ui.Call(form, "btnCancle_Click");
            Assert.True(C<editor>(form, "editor1").IsClear());
            Assert.Equal("", C<TextBox>(form, "txtPoint").Text);
            Assert.Equal(-1, C<ComboBox>(form, "cmbChapter").SelectedIndex);
            Assert.Equal(0, Questions.QID);
            // Exit disposes the form rather than only hiding it.
            Ui.Call(form, "button1_Click");
            Assert.True(form.IsDisposed);

            var again = Ui.Open<Questions>("Questions");
            // (char)Keys.Escape is character 27, which the key press handler answers by closing
            // the form.
            Ui.Call(again, "Questions_KeyPress", new KeyPressEventArgs((char)Keys.Escape));
            Assert.True(again.IsDisposed);
        }
    }
}
