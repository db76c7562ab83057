using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EMLtoHTMLConverter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EMLtoHTMLConverter.Tests
{
    // Drives the program's windows from a test the way a user does: buttons, tree nodes and dialogs.
    static class Ui
    {
        public static IEnumerable<T> Find<T>(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Find<Control>(c))).OfType<T>();

        // Clicks the button with this text, first opening the ribbon tab that holds it.
        public static void Click(Control root, string text)
        {
            Button button = Find<Button>(root).First(b => b.Text == text);
            if (button.Parent.Parent is TabPage page)
                ((TabControl)page.Parent).SelectedTab = page;
            button.PerformClick();
        }

        // Pumps the message loop until the condition holds; fails after ten seconds.
        public static void WaitFor(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            WaitFor(() => DateTime.Now > end);
        }

        public static Form1 ShowMainWindow()
        {
            Form1 form = new Form1();
            form.Show();
            Pump(200);
            return form;
        }

        public static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        // Chooses the folder through Select Folder and its folder dialog, then waits for the tree.
        public static TreeNode SelectFolder(Form1 form, string path)
        {
            ((FolderBrowserDialog)Field(form, "fbdlgSelFolder")).SelectedPath = path;
            bool loaded = false;
            using (new DialogAnswerer(form, dialog =>
            {
                if (dialog.Text == "s3210")
                    loaded = true;
                Find<Button>(dialog).FirstOrDefault(b => b.Text == "OK")?.PerformClick();
            }))
            {
                Click(form, "s10654");
                WaitFor(() => loaded);
            }
            return Find<TreeView>(form).Single().Nodes[0];
        }

        // A folder "mail" holding Inbox, Inbox/Work and Sent, with one file in Inbox.
        public static string MailFolder()
        {
            string mail = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "mail");
            Directory.CreateDirectory(Path.Combine(mail, "Inbox", "Work"));
            Directory.CreateDirectory(Path.Combine(mail, "Sent"));
            File.WriteAllText(Path.Combine(mail, "Inbox", "note.txt"), "note");
            return mail;
        }
    }

    // Offers each form that opens while it runs, once, to the test's handler on the form's own
    // thread, so that modal dialogs and message boxes can be answered.
    sealed class DialogAnswerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public DialogAnswerer(Form mainWindow, Action<Form> answer)
        {
            seen.Add(mainWindow);
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList().Where(seen.Add))
                    dialog.BeginInvoke(new Action(() => answer(dialog)));
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
