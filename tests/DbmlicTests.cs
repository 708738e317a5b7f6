/*
 * Exercises DBMLIC against its own file, BravoBex.dat in the program folder: after Connection,
 * create, insert, select and GetLastID all work on that file, whose first 16 bytes must differ
 * from the plain SQLite header. Select failures are shown as boxes starting with DB002 and still
 * return an empty table.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TelsaNix.Tests
{
    public class DbmlicTests
    {
        [Fact]
        public void ConnectionOpensAnEncryptedFileThatTheCallsUse()
        {
            string file = Path.Combine(Application.StartupPath, "BravoBex.dat");
            // Deleting the file first means the table created next starts empty, so the id checks
            // below see only this test's rows.
            File.Delete(file);
            DBMLIC.Connection();
            DBMLIC.ExecuteMethod("create table Marks(Mark_ID integer, Name text)");
            // GetLastID gives one more than the column's largest value: 1 on the empty table, then
            // 42 once ids 41 and 7 exist.
            Assert.Equal(1, DBMLIC.GetLastID("Marks", "Mark_ID"));
            DBMLIC.ExecuteMethod("insert into Marks values(41, 'first'), (7, 'second')");

            var rows = DBMLIC.SelectMethod("select Name from Marks order by Mark_ID").Rows;
            Assert.Equal(new object[] { "second", "first" }, new[] { rows[0][0], rows[1][0] });
            Assert.Equal(42, DBMLIC.GetLastID("Marks", "Mark_ID"));
            byte[] head = new byte[16];
            // FileShare.ReadWrite lets the header be read while the open connection may still hold
            // the file.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Read(head, 0, 16);
            }
            Assert.NotEqual("SQLite format 3\0", Encoding.ASCII.GetString(head));
        }

        [Fact]
        public void SelectReportsAMissingHistoryAsAnActivationProblemAndOtherErrorsWithTheirMessage()
        {
            DBMLIC.Connection();
            System.Data.DataTable rows = null;
            // For History1 the box carries only the fixed activation text, while the other missing
            // table below gets the server's message after the prefix.
            Assert.Equal(new[] { "DB002 Activation Problem" }, Ui.Boxes(() => rows = DBMLIC.SelectMethod("select * from History1")));
            Assert.Empty(rows.Rows);
            var boxes = Ui.Boxes(() => rows = DBMLIC.SelectMethod("select * from Nowhere"));
            Assert.StartsWith("DB002 ", Assert.Single(boxes));
            Assert.Contains("no such table: Nowhere", boxes[0]);
            Assert.Empty(rows.Rows);
        }
    }
}
