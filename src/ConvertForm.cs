/*
 * Exports PST folders into a Lotus Notes database. A caller sets Gpst and arr_Selected_Folders
 * before showing the form. Convert validates the input and starts a background thread. That thread
 * opens the PST and a Notes session, resolves each folder path, and passes every message to
 * WriteDocument, which builds one Notes document per message. The worker reports back only through
 * ShowProgress and ShowDone, and both marshal onto the UI thread.
 */
using Aspose.Email.Outlook.Pst;
using Aspose.Email.Outlook;
using Aspose.Email.Mail;
using Domino;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PstToNsfConvertor
{
    public partial class ConvertForm : Form
    {
        /// <summary>
        /// These signatures let ShowProgress and ShowDone pass themselves to Invoke when the worker
        /// thread calls them.
        /// </summary>
        private delegate void _ShowProgress(int value, int maximum, string text);
        private delegate void _ShowDone(string text);

        /// <summary>
        /// Each entry is a folder path whose parts are split on a backslash, and the first part is
        /// skipped when the path is resolved. Load shows the count once, and an empty list stops
        /// Convert.
        /// </summary>
        public List<string> arr_Selected_Folders = new List<string>();
        /// <summary>
        /// Path of the PST file, which the worker opens afresh on every Convert.
        /// </summary>
        public string Gpst = string.Empty;

        public ConvertForm()
        {
            InitializeComponent();
        }

        private void ConvertForm_Load(object sender, EventArgs e)
        {
            lblFolders.Text = "Selected folders: " + arr_Selected_Folders.Count;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) txtDestination.Text = saveFileDialog1.FileName;
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            if (arr_Selected_Folders.Count == 0)
            {
                MessageBox.Show("Please check at least one folder to export.");
                return;
            }
            string destination = txtDestination.Text.Trim();
            if (destination == string.Empty)
            {
                MessageBox.Show("Please choose the NSF file to export to.");
                return;
            }
            // Convert stays disabled until ShowDone re-enables it, so this form runs one export at
            // a time. The destination is read here on the UI thread and captured by the thread
            // delegate.
            btnConvert.Enabled = false;
            System.Threading.Thread ConvertThread = new System.Threading.Thread(delegate() { ConvertFolders(destination); });
            // A background thread does not keep the process alive if the window is closed during
            // an export.
            ConvertThread.IsBackground = true;
            ConvertThread.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Writes each item of the selected folders into the NSF database as one Notes document.</summary>
        void ConvertFolders(string destination)
        {
            try
            {
                int items = 0;
                using (PersonalStorage pst = PersonalStorage.FromFile(Gpst))
                {
                    NotesSession session = new NotesSession();
                    session.Initialize();
                    // The empty server name opens a local database file, and true asks Notes to
                    // create the file when it cannot be opened.
                    NotesDatabase db = session.GetDatabase(string.Empty, destination, true);

                    // A first pass resolves every path and sums ContentCount, so the progress bar
                    // has its full maximum before any item is written. Listing the same path twice
                    // exports its items twice.
                    List<FolderInfo> folders = new List<FolderInfo>();
                    int total = 0;
                    foreach (string path in arr_Selected_Folders)
                    {
                        // find the folder as MainForm does: drop the first part, walk the rest from RootFolder
                        string[] arr1 = path.Split('\\');
                        FolderInfo fbi = pst.RootFolder;
                        for (int d = 1; d < arr1.Length && fbi != null; d++) fbi = fbi.GetSubFolder(arr1[d]);
                        // If any part of the path is not found, the walk stops on null and the
                        // root folder is used instead, so an unknown path exports the root's items
                        // rather than failing.
                        if (fbi == null) fbi = pst.RootFolder;
                        folders.Add(fbi);
                        total += fbi.ContentCount;
                    }

                    foreach (FolderInfo fbi in folders)
                    {
                        // Contents are read in pages of 100. For a folder of 250 items the loop
                        // asks at k = 0, 100 and 200.
                        for (int k = 0; k < fbi.ContentCount; k += 100)
                        {
                            foreach (MessageInfo info in fbi.GetContents(k, 100))
                            {
                                WriteDocument(db, pst.ExtractMessage(info), info, fbi.DisplayName);
                                items++;
                                // Invoke is synchronous, so the worker waits for the UI to show
                                // each update before going on.
                                ShowProgress(items, total, "Converting " + fbi.DisplayName + ": " + items + " of " + total);
                            }
                        }
                    }
                    ShowDone(items + " items of " + folders.Count + " folders were written to " + destination);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole run and reports only its message through ShowDone,
                // which still re-enables Convert. Documents saved before the failure stay in the
                // database.
                ShowDone(ex.Message);
            }
        }

        void WriteDocument(NotesDatabase db, MapiMessage msg, MessageInfo info, string folderName)
        {
            // The interpreted MailMessage supplies From and Body; the other common items come from
            // msg and info.
            MailMessage mailmsg = MailMessageInterpretorFactory.Instance.GetIntepretor(msg.MessageClass).Interpret(msg);
            // The form follows the message class prefix: IPM.Contact gives Person, IPM.Appointment
            // gives Appointment, IPM.Task gives Task, and anything else, such as IPM.Note, stays
            // Memo.
            string form = "Memo";
            if (msg.MessageClass.StartsWith("IPM.Contact")) form = "Person";
            else if (msg.MessageClass.StartsWith("IPM.Appointment")) form = "Appointment";
            else if (msg.MessageClass.StartsWith("IPM.Task")) form = "Task";

            NotesDocument doc = db.CreateDocument();
            doc.ReplaceItemValue("Form", form);
            doc.ReplaceItemValue("Subject", info.Subject);
            doc.ReplaceItemValue("From", Convert.ToString(mailmsg.From));
            doc.ReplaceItemValue("SendTo", info.DisplayTo);
            doc.ReplaceItemValue("PostedDate", msg.DeliveryTime);

            if (form == "Person")
            {
                // If ToMapiMessageItem does not return a MapiContact for this class, the cast
                // throws, and the catch in ConvertFolders ends the run.
                MapiContact contact = (MapiContact)msg.ToMapiMessageItem();
                doc.ReplaceItemValue("FullName", contact.NameInfo.DisplayName);
                doc.ReplaceItemValue("CompanyName", contact.ProfessionalInfo.CompanyName);
                doc.ReplaceItemValue("JobTitle", contact.ProfessionalInfo.Title);
                doc.ReplaceItemValue("Department", contact.ProfessionalInfo.DepartmentName);
                // Empty addresses are dropped, so "one", empty, "two" gives "one, two".
                doc.ReplaceItemValue("MailAddress", Join(contact.ElectronicAddresses.Email1.EmailAddress, contact.ElectronicAddresses.Email2.EmailAddress, contact.ElectronicAddresses.Email3.EmailAddress));
                doc.ReplaceItemValue("OfficePhoneNumber", Join(contact.Telephones.BusinessTelephoneNumber, contact.Telephones.Business2TelephoneNumber));
                doc.ReplaceItemValue("PhoneNumber", Join(contact.Telephones.HomeTelephoneNumber, contact.Telephones.Home2TelephoneNumber));
                doc.ReplaceItemValue("CellPhoneNumber", contact.Telephones.MobileTelephoneNumber);
                doc.ReplaceItemValue("OfficeFAXPhoneNumber", contact.ElectronicAddresses.BusinessFax.FaxNumber);
                doc.ReplaceItemValue("HomeFAXPhoneNumber", contact.ElectronicAddresses.HomeFax.FaxNumber);
                doc.ReplaceItemValue("WebSite", contact.PersonalInfo.BusinessHomePage);
                doc.ReplaceItemValue("OfficeStreetAddress", contact.PhysicalAddresses.WorkAddress.Street);
                doc.ReplaceItemValue("OfficeCity", contact.PhysicalAddresses.WorkAddress.City);
                doc.ReplaceItemValue("OfficeState", contact.PhysicalAddresses.WorkAddress.StateOrProvince);
                doc.ReplaceItemValue("OfficeZIP", contact.PhysicalAddresses.WorkAddress.PostalCode);
                doc.ReplaceItemValue("OfficeCountry", contact.PhysicalAddresses.WorkAddress.Country);
                doc.ReplaceItemValue("StreetAddress", contact.PhysicalAddresses.HomeAddress.Street);
                doc.ReplaceItemValue("City", contact.PhysicalAddresses.HomeAddress.City);
                doc.ReplaceItemValue("State", contact.PhysicalAddresses.HomeAddress.StateOrProvince);
                doc.ReplaceItemValue("Zip", contact.PhysicalAddresses.HomeAddress.PostalCode);
                doc.ReplaceItemValue("Country", contact.PhysicalAddresses.HomeAddress.Country);
            }

            NotesRichTextItem body = doc.CreateRichTextItem("Body");
            body.AppendText(mailmsg.Body);
            // A new GUID-named folder for each document keeps attachment file names from different
            // messages apart. The folder is created only once an attachment exists, and
            // CreateDirectory does nothing when the folder is already there.
            string tempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                foreach (MapiAttachment att in msg.Attachments)
                {
                    Directory.CreateDirectory(tempFolder);
                    // GetFileName keeps only the last part of LongFileName, so the saved file
                    // stays inside tempFolder.
                    string file = Path.Combine(tempFolder, Path.GetFileName(att.LongFileName));
                    att.Save(file);
                    body.EmbedObject(EMBED_TYPE.EMBED_ATTACHMENT, string.Empty, file, att.LongFileName);
                }
                // The Notes folder is named by the PST folder's display name alone, so same-named
                // folders at different depths end up in one Notes folder. The true argument
                // creates the folder if it is missing.
                doc.PutInFolder(folderName, true);
                doc.Save(true, false);
            }
            finally
            {
                // This runs after Save or after any throw, so the temporary attachment copies are
                // removed either way.
                if (Directory.Exists(tempFolder)) Directory.Delete(tempFolder, true);
            }
        }

        /// <summary>
        /// Drops null and empty values before joining the rest with ", ". When every value is empty
        /// the result is an empty string.
        /// </summary>
        static string Join(params string[] values)
        {
            return string.Join(", ", Array.FindAll(values, v => !string.IsNullOrEmpty(v)));
        }

        /// <summary>
        /// Called from the worker, InvokeRequired is true, so the method re-invokes itself on the
        /// UI thread and there takes the else branch.
        /// </summary>
        private void ShowProgress(int value, int maximum, string text)
        {
            if (progressBar1.InvokeRequired)
            {
                _ShowProgress d = new _ShowProgress(ShowProgress);
                this.Invoke(d, new object[] { value, maximum, text });
            }
            else
            {
                // Maximum is set before Value because Value must lie within range. With the
                // default Maximum of 100, setting Value to 150 first would throw.
                progressBar1.Maximum = maximum;
                progressBar1.Value = value;
                lblStatus.Text = text;
            }
        }

        /// <summary>
        /// Runs once per export, on success or failure. The worker waits at Invoke until the user
        /// closes the message box.
        /// </summary>
        private void ShowDone(string text)
        {
            if (lblStatus.InvokeRequired)
            {
                _ShowDone d = new _ShowDone(ShowDone);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                lblStatus.Text = text;
                btnConvert.Enabled = true;
                MessageBox.Show(text);
            }
        }
    }
}
