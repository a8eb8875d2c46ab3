using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps parallel or repeated runs from sharing one output
        /// file.
        /// </summary>
        readonly string nsf = Path.Combine(Path.GetTempPath(), "pst-tests-" + Guid.NewGuid().ToString("N") + ".nsf");

        public void Dispose()
        {
            File.Delete(nsf);
        }

        /// <summary>Runs Export as a user does: the ConvertForm gets the destination and Convert, and the
        /// message it shows at the end is answered; returns that message.</summary>
        static string Export(MainForm form, string destination)
        {
            string message = null;
            Form convert = null;
            // Both answers are queued before the click so they are given while the program's
            // dialogs are open; WaitForAnswers then pumps until both have run.
            Gui.When(f => f is ConvertForm, f =>
            {
                convert = f;
                Gui.Find<TextBox>(f, "txtDestination").Text = destination;
                Gui.Find<Button>(f, "btnConvert").PerformClick();
            });
            // This answer closes ConvertForm too, so it expects the message box to come after
            // ConvertForm was answered and convert was set.
            Gui.When(Gui.IsMessageBox, f => { message = Gui.MessageText(f); f.Close(); convert.Close(); });
            Gui.Click(form, "btnSave");
            Gui.WaitForAnswers();
            return message;
        }

        [Fact]
        public void ExportWritesCheckedFoldersIntoNsf()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                // Unchecking the top node and checking just two folders limits the export to those
                // two: 3 mails plus 2 contacts gives the expected "5 items of 2 folders".
                Gui.Node(form, "PST File Menu").Checked = false;
                Gui.Node(form, "Inbox(3)").Checked = true;
                Gui.Node(form, "Contacts(2)").Checked = true;
                Assert.Equal("5 items of 2 folders were written to " + nsf, Export(form, nsf));

                // Splitting on the document marker and skipping the first piece drops the header
                // line written when the file was created, leaving one string per saved document.
                string[] documents = File.ReadAllText(nsf).Split(new[] { "[Document]" }, StringSplitOptions.None).Skip(1).ToArray();
                string[] memos = documents.Where(d => d.Contains("Form: Memo")).ToArray();
                Assert.Equal(3, memos.Length);
                Assert.All(memos, d => Assert.Contains("Folder: Inbox", d));
                string report = memos.Single(d => d.Contains("Subject: Quarterly report"));
                Assert.Contains("From: Alice Example <alice@example.com>", report);
                // 21 bytes is the length of the attachment's text "quarterly numbers: 42", read
                // back in SaveTests.
                Assert.Contains("Attachment: report.txt (21 bytes)", report);
                Assert.Contains(memos, d => d.Contains("Subject: Team lunch on Friday") && d.Contains("From: Bob Tester <bob.tester@example.org>"));
                string[] people = documents.Where(d => d.Contains("Form: Person")).ToArray();
                Assert.Equal(2, people.Length);
                string alice = people.Single(d => d.Contains("FullName: Alice Example"));
                // In the exported document several addresses are joined by ", ", unlike the grid's
                // "  , ".
                Assert.Contains("MailAddress: alice@example.com, alice.private@example.org", alice);
                Assert.Contains("OfficePhoneNumber: +1 555 0100 101, +1 555 0100 102", alice);
                Assert.Contains("CellPhoneNumber: +1 555 0100 301", alice);
                Assert.Contains("OfficeCity: Springfield", alice);
                Assert.Contains(people, d => d.Contains("FullName: Bob Tester") && d.Contains("MailAddress: bob.tester@example.org"));

                // the tree reopens the PST that Export closed, attachments included
                Gui.Enter(Gui.Select(form, "Inbox(3)", 3), "Subject", "Quarterly report");
                Gui.Click(form, "toolAttachments");
                Assert.Equal(new[] { "report.txt" }, Gui.Find<ListBox>(form, "lstAttachment").Items.Cast<string>());
                Gui.Close(form);
            });
        }

        [Fact]
        public void ExportRefusesEmptyDestinationAndNoFolder()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                // An empty destination is refused while all folders are still checked, so this
                // message comes from the destination check alone.
                Assert.Equal("Please choose the NSF file to export to.", Export(form, ""));
                Gui.Node(form, "PST File Menu").Checked = false;
                Assert.Equal("Please check at least one folder to export.", Export(form, nsf));
                // Neither refusal may create the output file.
                Assert.False(File.Exists(nsf));
                Gui.Close(form);
            });
        }
    }
}
