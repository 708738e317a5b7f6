/*
 * Checks that SchoolSettings keeps one SCHOOLSETTING row: with the table emptied and stid zeroed,
 * the first save inserts, the second updates that same row, a reopened form shows the saved title,
 * Clear empties the box and Escape closes the form.
 */
using System.Windows.Forms;
using Xunit;

namespace TelsaNix.Tests
{
    public class SchoolSettingsTests
    {
        [Fact]
        public void SaveInsertsThenUpdatesAndLoadShowsTheTitle()
        {
            DBM.ExecuteMethod("delete from SCHOOLSETTING");
            // stid is static, so it is zeroed along with the table; the second save becoming an
            // update shows the first save leaves the new row's id there.
            SchoolSettings.stid = 0;
            var form = Ui.Open<SchoolSettings>("SchoolSettings");
            var title = Ui.Get<TextBox>(form, "txtSchoolTitle");

            title.Text = "St. Mary's School";
            Assert.Equal(new[] { "School Settings Inserted Successfully" }, Ui.Boxes(() => Ui.Call(form, "btnSave_Click")));
            title.Text = "St. Mary's High School";
            Assert.Equal(new[] { "School Settings Updated Successfully" }, Ui.Boxes(() => Ui.Call(form, "btnSave_Click")));
            var rows = DBM.SelectMethod("select SCHOOL from SCHOOLSETTING").Rows;
            Assert.Single(rows);
            Assert.Equal("St. Mary's High School", rows[0][0]);
            form.Close();

            var again = Ui.Open<SchoolSettings>("SchoolSettings");
            title = Ui.Get<TextBox>(again, "txtSchoolTitle");
            Assert.Equal("St. Mary's High School", title.Text);
            Ui.Call(again, "btnClear_Click");
            Assert.Equal("", title.Text);
            Ui.Call(again, "SchoolSettings_KeyPress", new KeyPressEventArgs((char)27));
            Assert.True(again.IsDisposed);
        }
    }
}
