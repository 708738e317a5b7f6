/*
 * Runs Program.Main with each argument list and records which form it opens, closing that form
 * from the idle handler so Main's message loop can end; no arguments opens Questions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelsaNix.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData(new string[0], "Questions")]
        [InlineData(new[] { "SchoolSettings" }, "SchoolSettings")]
        [InlineData(new[] { "TestType" }, "TestType")]
        public void StartOpensTheNamedForm(string[] args, string expected)
        {
            Ui.CloseAll();
            string opened = null;
            EventHandler idle = (s, e) =>
            {
                // Message box windows are skipped so only the started form is named and closed.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name != "MessageBoxForm");
                opened = form?.Name;
                form?.Close();
            };
            Application.Idle += idle;
            Assert.Empty(Ui.Boxes(() => Program.Main(args)));
            Application.Idle -= idle;
            Assert.Equal(expected, opened);
        }
    }
}
