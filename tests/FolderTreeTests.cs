/*
 * Drives the main window through the Ui helpers and checks its folder tree. A selected mail folder
 * becomes a root node named by its path, with one node per subfolder, and checking a node checks
 * its descendants. The s10784 ribbon button hands the tree's folders to an ExportOSTtoPSTData
 * window. DialogAnswerer hands each dialog the form opens to a callback, so a test can read, fill
 * or close the dialogs a click raises.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EMLtoHTMLConverter.Tests
{
    public class FolderTreeTests
    {
        /// <summary>
        /// Single throws unless exactly one direct child has that text, which fails the test.
        /// </summary>
        private static TreeNode Child(TreeNode node, string text) => node.Nodes.Cast<TreeNode>().Single(n => n.Text == text);

        [Fact]
        public void SelectFolderShowsSubfoldersByNameAndHandsRealPathsToTheExport()
        {
            string mail = Ui.MailFolder();
            using (Form1 form = Ui.ShowMainWindow())
            {
                Ui.SelectFolder(form, Ui.MailFolder());
                TreeNode root = Ui.SelectFolder(form, mail);
                Assert.Equal(mail, root.Text);
                Assert.Equal(new[] { "Inbox", "Sent" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                TreeNode inbox = Child(root, "Inbox");
                Assert.Equal("Work", inbox.Nodes.Cast<TreeNode>().Single().Text);

                // Only Sent is checked, yet the expected list holds all four folders: the export
                // window gets every folder of the tree, not just the checked ones.
                Child(root, "Sent").Checked = true;
                ExportOSTtoPSTData export = null;
                using (new DialogAnswerer(form, dialog =>
                {
                    export = dialog as ExportOSTtoPSTData;
                    dialog.Close();
                }))
                    Ui.Click(form, "s10784");
                // FullPath joins node texts with the default backslash separator, and the root's
                // text is the folder path itself, so Work gives mail\Inbox\Work, the same as
                // Path.Combine on Windows.
                Assert.Equal(new[] { mail, Path.Combine(mail, "Inbox"), Path.Combine(mail, "Inbox", "Work"), Path.Combine(mail, "Sent") },
                    export.FolderList.Select(f => f.TreeNode.FullPath).OrderBy(p => p));

                clsFolderList inboxFolder = export.FolderList.Single(f => f.TreeNode == inbox);
                using (new DialogAnswerer(form, dialog => dialog.Close()))
                {
                    // Selecting the node makes the form load that folder's messages into
                    // MessageHeaderList. WaitFor pumps until the list is filled, and the answerer
                    // closes any dialog raised meanwhile.
                    inbox.TreeView.SelectedNode = inbox;
                    Ui.WaitFor(() => inboxFolder.MessageHeaderList != null);
                }
                Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f != form));
            }
        }

        [Fact]
        public void CheckingAFolderChecksAndUnchecksItsSubfolders()
        {
            using (Form1 form = Ui.ShowMainWindow())
            {
                TreeNode inbox = Child(Ui.SelectFolder(form, Ui.MailFolder()), "Inbox");
                TreeNode sent = Child(inbox.Parent, "Sent");
                inbox.Checked = true;
                // Checking Inbox checked its child Work but left the sibling Sent alone, and
                // unchecking it clears Work again.
                Assert.True(inbox.Nodes[0].Checked);
                Assert.False(sent.Checked);
                inbox.Checked = false;
                Assert.False(inbox.Nodes[0].Checked);
            }
        }

        [Fact]
        public void ExportMirrorsTheCheckedFoldersUnderTheExportFolder()
        {
            string mail = Ui.MailFolder();
            string target = Path.Combine(Path.GetDirectoryName(mail), "export");
            Directory.CreateDirectory(target);
            List<string> captions = new List<string>();
            string chosen = null;
            bool stop = false;
            using (Form1 form = Ui.ShowMainWindow())
            {
                TreeNode root = Ui.SelectFolder(form, mail);
                string refusal = null;
                using (new DialogAnswerer(form, dialog =>
                {
                    refusal = dialog.GetType().Name;
                    dialog.Close();
                }))
                    Ui.Click(form, "s10784");
                // With no folder checked, the click opens a dialog of type MessageBoxForm instead
                // of the export window.
                Assert.Equal("MessageBoxForm", refusal);

                ExportOSTtoPSTData export = null;
                // Each run opens the export window, sets its private exportPath to chosen and
                // clicks Convert. Other dialogs have their captions recorded and are closed. After
                // a dialog with a caption, the export window is closed too, unless the run is
                // being stopped.
                Action convert = () =>
                {
                    using (new DialogAnswerer(form, dialog =>
                    {
                        if (dialog is ExportOSTtoPSTData)
                        {
                            export = (ExportOSTtoPSTData)dialog;
                            // If the field is renamed, GetField returns null and this line throws,
                            // which fails the test.
                            export.GetType().GetField("exportPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(export, chosen);
                            Ui.Click(export, "Convert");
                            if (stop)
                            {
                                // What Close does once the user confirms it, while the run waits for the window.
                                export.GetType().GetField("stopRequested", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(export, 1);
                                // The continuation may run off the window's thread, so the close
                                // is marshalled back to that thread with BeginInvoke.
                                System.Threading.Tasks.Task.Delay(1000).ContinueWith(t => export.BeginInvoke(new Action(export.Close)));
                            }
                            return;
                        }
                        captions.Add(dialog.Text);
                        dialog.Close();
                        if (dialog.Text != "" && !stop)
                            export.BeginInvoke(new Action(export.Close));
                    }))
                        Ui.Click(form, "s10784");
                };

                // Without an export folder, Convert closes the window and writes nothing.
                root.Checked = true;
                convert();
                Assert.Empty(captions);
                root.Checked = false;

                Child(root, "Inbox").Checked = true;
                chosen = target;
                stop = true;
                // Stopping the run lets one dialog with no caption through and leaves no Inbox
                // folder under the target.
                convert();
                Assert.Equal(new[] { "" }, captions);
                Assert.False(Directory.Exists(Path.Combine(target, "Inbox")));

                captions.Clear();
                stop = false;
                convert();
            }
            // The full run recorded an empty caption and then s22422. Checked Inbox brought its
            // subfolder Work along, and unchecked Sent got no folder.
            Assert.Equal(new[] { "", "s22422" }, captions);
            Assert.True(Directory.Exists(Path.Combine(target, "Inbox", "Work")));
            Assert.False(Directory.Exists(Path.Combine(target, "Sent")));
        }
    }
}
