/*
 * Drives the TestType form through its handlers: saving a name inserts a TESTTYPE row, a
 * double-clicked grid row fills the name box and turns the next save into a rename, and delete
 * asks before removing the picked row. Open clears the form before handing it back, and Types
 * reads the table directly so checks do not depend on what the grid shows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelsaNix.Tests
{
    public class TestTypeTests
    {
        static TestType Open(out TextBox name, out DataGridView grid)
        {
            var form = Ui.Open<TestType>("TestType");
            Ui.Call(form, "btnClear_Click");
            name = Ui.Get<TextBox>(form, "txtType");
            grid = Ui.Get<DataGridView>(form, "dgvTestType");
            return form;
        }

        static void Pick(TestType form, DataGridView grid, string type)
        {
            // Finds the row by its Type cell; Single fails if the name is absent or appears twice.
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Type"].Value == type).Index;
            grid.CurrentCell = grid.Rows[row].Cells["Type"];
            // The event's row index and CurrentCell point at the same row.
            Ui.Call(form, "dgvTestType_CellDoubleClick", new DataGridViewCellEventArgs(1, row));
        }

        static string[] Types() => DBM.SelectMethod("select Type from TESTTYPE").Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray();

        [Fact]
        public void AddRenameAndDeleteATestType()
        {
            var form = Open(out TextBox name, out DataGridView grid);
            name.Text = "Unit Test";
            Assert.Empty(Ui.Boxes(() => Ui.Call(form, "btnSave_Click")));
            Assert.False(grid.Columns["Test_ID"].Visible);
            Assert.Contains("Unit Test", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Type"].Value));

            // Picking the row loads its name, so the save below renames that row in place and the
            // old name disappears from the table.
            Pick(form, grid, "Unit Test");
            Assert.Equal("Unit Test", name.Text);
            name.Text = "Weekly Test";
            Ui.Call(form, "btnSave_Click");
            Assert.Contains("Weekly Test", Types());
            Assert.DoesNotContain("Unit Test", Types());

            Pick(form, grid, "Weekly Test");
            // The confirmation is answered Yes, and only then is the row removed.
            Assert.Equal(new[] { "Are you sure delete Test Type?" }, Ui.Boxes(() => Ui.Call(form, "btnDelete_Click"), DialogResult.Yes));
            Assert.DoesNotContain("Weekly Test", Types());
            Ui.Call(form, "TestType_KeyPress", new KeyPressEventArgs('\x1b'));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void RefusesEmptyAndDuplicateNamesAndDeletesOnlyAPickedRowOnYes()
        {
            var form = Open(out TextBox name, out DataGridView grid);
            var ep = Ui.Get<ErrorProvider>(form, "ep");
            Ui.Call(form, "btnSave_Click");
            Assert.Equal("Please Enter Test Type", ep.GetError(name));

            name.Text = "Term Test";
            Ui.Call(form, "btnSave_Click");
            name.Text = "term test";
            Ui.Call(form, "btnSave_Click");
            // The duplicate check ignores case, so "term test" is refused and just one "Term Test"
            // row exists.
            Assert.Equal("Duplicat Type", ep.GetError(name));
            Assert.Single(Types(), t => t == "Term Test");

            // With no row picked, delete shows a box and removes nothing.
            Assert.Equal(new[] { "Select Test Type" }, Ui.Boxes(() => Ui.Call(form, "btnDelete_Click")));
            Pick(form, grid, "Term Test");
            // Answering No to the confirmation keeps the row.
            Ui.Boxes(() => Ui.Call(form, "btnDelete_Click"), DialogResult.No);
            Assert.Contains("Term Test", Types());

            Ui.Call(form, "btnClear_Click");
            Assert.Equal("", name.Text);
            // Clear also puts tid, the picked row's id, back to 0.
            Assert.Equal(0, Ui.Get<int>(form, "tid"));

            // A row picked, then Escape: the next form inserts, and a header double-click picks nothing.
            Pick(form, grid, "Term Test");
            Ui.Call(form, "TestType_KeyPress", new KeyPressEventArgs('\x1b'));
            form = Ui.Open<TestType>("TestType");
            name = Ui.Get<TextBox>(form, "txtType");
            Ui.Call(form, "dgvTestType_CellDoubleClick", new DataGridViewCellEventArgs(0, -1));
            Assert.Equal("", name.Text);
            name.Text = "Final Test";
            Ui.Call(form, "btnSave_Click");
            // Both names in the table show the save inserted; renaming the row picked before
            // Escape would have removed "Term Test".
            Assert.Contains("Term Test", Types());
            Assert.Contains("Final Test", Types());
            form.Close();
        }
    }
}
