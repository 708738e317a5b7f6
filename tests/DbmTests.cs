/*
 * Checks that DBM's select and execute calls, when the statement fails, each show exactly one box
 * with the error text, and that select then returns an empty table rather than null.
 */
using System.Data;
using Xunit;

namespace TelsaNix.Tests
{
    public class DbmTests
    {
        [Fact]
        public void FailingStatementsShowTheServersMessage()
        {
            DataTable rows = null;
            Assert.StartsWith("System Error :", Assert.Single(Ui.Boxes(() => rows = DBM.SelectMethod("select * from Nowhere"))));
            Assert.Empty(rows.Rows);
            Assert.Contains("no such table: Nowhere", Assert.Single(Ui.Boxes(() => DBM.ExecuteMethod("delete from Nowhere"))));
        }
    }
}
