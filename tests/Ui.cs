using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelsaNix.Tests
{
    /// <summary>Reaches the forms' controls and handlers, and answers their message boxes.</summary>
    public static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

        public static void Call(object owner, string handler, EventArgs e = null) =>
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { owner, e ?? EventArgs.Empty });

        /// <summary>Runs the action, answering each box or dialog it shows; returns their texts.</summary>
        public static List<string> Boxes(Action action, DialogResult answer = DialogResult.OK, DialogResult dialogs = DialogResult.Cancel)
        {
            var texts = new List<string>();
            EventHandler idle = (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A message box gives its text; a file, font or colour dialog gets the dialogs answer.
                    bool message = box.GetType().Name == "MessageBoxForm";
                    texts.Add(message ? (string)box.GetType().GetField("msgbox_text", Any).GetValue(box) : "dialog");
                    box.DialogResult = message ? answer : dialogs;
                }
            };
            Application.Idle += idle;
            try
            {
                action();
            }
            finally
            {
                Application.Idle -= idle;
            }
            return texts;
        }

        /// <summary>Closes the forms that an earlier test left open.</summary>
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
        }

        /// <summary>Opens the form as the start does and shows it, with no message box expected.</summary>
        public static T Open<T>(string name) where T : Form
        {
            CloseAll();
            T form = (T)Program.StartForm(name);
            Assert.Empty(Boxes(() => { form.Show(); Application.DoEvents(); }));
            return form;
        }
    }
}
