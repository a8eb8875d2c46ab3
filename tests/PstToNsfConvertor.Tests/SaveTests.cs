/*
 * Checks the saving features of the main window: an attachment saved to a folder, the entered mail
 * saved as MSG and EML, and a contact saved as vCard. Each test drives the dialogs through Gui's
 * queued answers and then reads the written files with OpenMcdf, MimeKit or plain text. Every test
 * instance writes into its own temporary folder, created by the constructor and deleted with all
 * its contents by Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MimeKit;
using OpenMcdf;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class SaveTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "pst-tests-" + Guid.NewGuid().ToString("N"));

        public SaveTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>Clicks a context menu item, answers its save dialog with the file and returns the message shown.</summary>
        static string SaveThroughMenu(MainForm form, string menuItem, string file)
        {
            string message = null;
            // The file dialog is found by its title and answered by typing the full path, and the
            // message box that follows is read and closed; both are queued before the click.
            Gui.When(f => f.Text == "Save As", f => Gui.AnswerFileDialog(f, file));
            Gui.When(Gui.IsMessageBox, f => { message = Gui.MessageText(f); f.Close(); });
            Gui.Click(form, menuItem);
            Gui.WaitForAnswers();
            return message;
        }

        [Fact]
        public void AttachmentIsListedAndSavedIntoTheChosenFolder()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                Gui.Enter(Gui.Select(form, "Inbox(3)", 3), "Subject", "Quarterly report");
                Gui.Click(form, "toolAttachments");
                Assert.Equal(new[] { "report.txt" }, Gui.Find<ListBox>(form, "lstAttachment").Items.Cast<string>());

                string message = null;
                // The path is set on the dialog before it opens, so pressing OK there accepts it
                // without any typing.
                Gui.Get<FolderBrowserDialog>(form, "folderBrowserDialog2").SelectedPath = folder;
                Gui.When(f => f.Text == "Browse For Folder", f => Gui.AllControls(f).OfType<Button>().First(b => b.Text == "OK").PerformClick());
                Gui.When(Gui.IsMessageBox, f => { message = Gui.MessageText(f); f.Close(); });
                Gui.Find<Button>(form, "btnSaveAttachment").PerformClick();
                Gui.WaitForAnswers();
                Assert.Equal("File Successfully saved at the selected location", message);
                // The file content proves the attachment's bytes were written, not just its name.
                Assert.Equal("quarterly numbers: 42", File.ReadAllText(Path.Combine(folder, "report.txt")));
                Gui.Close(form);
            });
        }

        [Fact]
        public void MailSavesAsMsgAndEml()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                Gui.Enter(Gui.Select(form, "Inbox(3)", 3), "Subject", "Quarterly report");
                string msg = Path.Combine(folder, "report.msg"), eml = Path.Combine(folder, "report.eml");
                Assert.Equal("Successfully saved.", SaveThroughMenu(form, "contextMenuMSG", msg));
                Assert.Equal("Successfully saved.", SaveThroughMenu(form, "contextMenuEML", eml));
                Gui.Close(form);

                // A .msg file is a compound file; the stream named __substg1.0_0037001F holds
                // PR_SUBJECT as a Unicode string.
                using (RootStorage storage = RootStorage.OpenRead(msg, StorageModeFlags.None))
                using (Stream subject = storage.OpenStream("__substg1.0_0037001F"))
                {
                    byte[] text = new byte[subject.Length];
                    subject.Read(text, 0, text.Length);
                    // Trailing NULs are trimmed, so a terminator stored in the stream does not
                    // break the comparison.
                    Assert.Equal("Quarterly report", Encoding.Unicode.GetString(text).TrimEnd('\0'));
                }
                MimeMessage mail = MimeMessage.Load(eml);
                Assert.Equal("Quarterly report", mail.Subject);
                // The EML must keep a single From mailbox, with just the address compared.
                Assert.Equal("alice@example.com", mail.From.Mailboxes.Single().Address);
                Assert.Equal("report.txt", mail.Attachments.OfType<MimePart>().Single().FileName);
            });
        }

        [Fact]
        public void ContactSavesAsVcf()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                Gui.Enter(Gui.Select(form, "Contacts(2)", 2), "FullName", "Alice Example");
                string vcf = Path.Combine(folder, "alice.vcf");
                Assert.Equal("Successfully saved.", SaveThroughMenu(form, "menuVCF", vcf));
                Gui.Close(form);

                string card = File.ReadAllText(vcf);
                // Each expected piece only has to occur somewhere in the card; apart from FN,
                // neither vCard property names nor order are checked.
                foreach (string part in new[] { "FN:Alice Example", "alice@example.com", "+1 555 0100 101", "+1 555 0100 102", "+1 555 0100 301",
                    "Finance Manager", "100 Example Street", "Springfield", "7 Sample Lane", "Shelbyville" })
                    Assert.Contains(part, card);
            });
        }
    }
}
