/*
 * Lets the user pick a PST file, opens it with Aspose.Email's PersonalStorage, and shows its
 * folder tree, with item counts, on the left. Selecting a folder or clicking a category button
 * (Mails, Contacts, Tasks, Journal, Calendar) starts a background thread that reads the folder's
 * messages. That thread hands one row at a time to the grid through Invoke-based delegates. Hidden
 * grid columns (Incr, FolderType, GUID, Body, Header, Additional, DDate) keep the data the preview
 * pane, the save menus and the search box use later. The shared state is Mypst, ReadThread,
 * lstMail and intAllCount. The startup order is: timer1 opens BrowseForm, timer2 waits for
 * GPSTName, then OpenPSTFile builds the tree; Export passes the checked node names and the PST
 * path to ConvertForm.
 */
#region Using Directives
using Aspose.Email.Outlook.Pst;
using Aspose.Email.Outlook;
using Aspose.Email.Mail;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
#endregion

namespace PstToNsfConvertor
{

    #region MainClass
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Delegates
        /// <summary>
        /// Each delegate matches a method that touches a control, so that method can call itself
        /// again through this.Invoke when the reader thread reaches it; the method's InvokeRequired
        /// check decides which path runs.
        /// </summary>
        private delegate void _DisplayMessageDetails(int Index);
        private delegate void _DisplayCombo(string text);
        private delegate void _BindContextMenu(string type);
        private delegate void _BindGridContacts(ContactsClass obj);
        private delegate void _BindGridInboxJournal(InBoxJournalClass obj, string type);
        private delegate void _BindGridCalendar(CalendarClass obj);
        private delegate void _BindGridTasks(TasksClass obj);
        private delegate void _BindGridNotes(NotesClass obj);
        private delegate void _ClearGrid();
        #endregion

        #region All Variable...
        /// <summary>
        /// Holds MailMessage copies in the order they were read. Only the contacts and calendar
        /// branches of CorePartForReadFile add to it, and menuVCF_Click indexes it with a row's
        /// Incr value, so it must be cleared whenever the grid is cleared.
        /// </summary>
        List<MailMessage> lstMail = new List<MailMessage>();
        ArrayList arrFiles = new ArrayList();
        /// <summary>
        /// Backing fields for GPSTName and OldGPSTName, the current and previous PST paths.
        /// </summary>
        string pstName, oldPstName;
        /// <summary>
        /// Set while the tree is built, where "Top of Personal Folders" is turned into an empty
        /// string. AddNode has a parameter with the same name, and inside AddNode that parameter
        /// hides this field.
        /// </summary>
        string ParentFolder = null;
        /// <summary>
        /// The one active reader thread. It is aborted before a new folder read starts, when a new
        /// file is added, and before export; while it is still null, the Abort calls throw and
        /// their catch blocks absorb the error.
        /// </summary>
        System.Threading.Thread ReadThread = null;
        /// <summary>
        /// Receives a FolderInfoClass for every tree node AddNode creates: the node text plus the
        /// folder's full path. It is cleared when a new file is added.
        /// </summary>
        List<FolderInfoClass> lstFolderInfo = new List<FolderInfoClass>();
        /// <summary>
        /// Full folder paths that AddNode classed as mail, meaning none of the
        /// contacts/calendar/tasks/journal/notes/rss words matched. ReadMailFolders reads each of
        /// them in turn.
        /// </summary>
        ArrayList arrMailsFolder = new ArrayList();
        /// <summary>
        /// Running total of ContentCount over the mail folders, shown on the Mails button; for
        /// example, folders of 12 and 30 items give "Mails (42)".
        /// </summary>
        int MailFolderCount = 0;
        /// <summary>
        /// Row numbering mode for mail rows. The value -2 means a single folder, numbered with
        /// CorePartForReadFile's local counter. ReadMailFolders sets 0, and each mail message then
        /// increments this shared field, so numbering carries on across folders: the first message
        /// becomes 1, and a second folder's first message follows the first folder's last.
        /// </summary>
        int intAllCount = -2;


        #endregion


        #region Browse
        /// <summary>
        /// The open storage. Add and Export dispose it and set it to null; ReadTreeViewItem reopens
        /// it from the PST path when it is null.
        /// </summary>
        PersonalStorage Mypst = null;
        /// <summary>
        /// Assigned from Mypst, so both fields refer to one storage object. The attachment, MSG and
        /// EML handlers re-extract messages through this field by their entry id.
        /// </summary>
        PersonalStorage Mypst_Copy = null;
        /// <summary>
        /// The folder that the most recent CorePartForReadFile call resolved.
        /// </summary>
        FolderInfo Global_folderInfo = null;

        /// <summary>
        /// The message whose attachments are listed in lstAttachment. List positions match
        /// Gmsg.Attachments indexes, which btnSaveAttachment_Click relies on.
        /// </summary>
        MapiMessage Gmsg = null;

        /// <summary>
        /// MHeader keeps the last HTML-encoded header text written to the preview, and MPreview the
        /// last body written there.
        /// </summary>
        string MHeader = string.Empty;
        string MPreview = string.Empty;
        #endregion


        #region Property...
        /// <summary>
        /// Path of the PST to open. timer1_Tick empties it before showing BrowseForm, which
        /// receives this form; timer2_Tick opens the file once the value is non-empty.
        /// </summary>
        public string GPSTName
        {
            get
            {
                return pstName;
            }
            set
            {
                pstName = value;
            }
        }

        /// <summary>
        /// Fallback path, used by ReadTreeViewItem and btnSave_Click when GPSTName is empty.
        /// </summary>
        public string OldGPSTName
        {
            get
            {
                return oldPstName;
            }
            set
            {
                oldPstName = value;
            }
        }
        #endregion

        #region Main GUI
        public MainForm()
        {
            InitializeComponent();
        }

        #region something
        /// <summary>
        /// Reads Config.txt from the current directory, XORs every byte with the key through
        /// EncryptDecryptLicense, and passes the result to Aspose.Email's License.SetLicense as a
        /// stream. Any failure, such as a missing file, is swallowed, and the form carries on with
        /// no licence set.
        /// </summary>
        private void ReadEncodedLicenceRead()
        {
            try
            {
                byte[] bt1 = System.IO.File.ReadAllBytes("Config.txt");
                
                int key = 94;
                // decrypt file
               byte[] data = EncryptDecryptLicense(System.IO.File.ReadAllBytes("Config.txt"), key);
              System.IO.MemoryStream mStrm = new System.IO.MemoryStream(data);
                Aspose.Email.License lic = new Aspose.Email.License();
                lic.SetLicense(mStrm);
            }
            catch
            {

            }
        }
        /// <summary>
        /// XORs every byte with key. Because (b ^ k) ^ k == b, the same call both encodes and
        /// decodes; with key 94, a byte of 94 becomes 0 and a byte of 0 becomes 94. Convert.ToByte
        /// throws if a key above 255 gives a result over 255, and the catch then returns null.
        /// </summary>
        public byte[] EncryptDecryptLicense(byte[] licBytes, int key)
        {
            try
            {
                byte[] buffer = new byte[licBytes.Length];
                for (int i = 0; i < licBytes.Length; i++)
                    buffer[i] = Convert.ToByte(licBytes[i] ^ key);
                return buffer;
            }
            catch
            {
                return null;
            }
        }
        #endregion
        /// <summary>
        /// Runs once when the form first shows. It applies the licence before any storage is
        /// opened, sets placeholder header labels, selects the combo's single "Inbox" entry and
        /// fills the grid with blank rows. Every error is ignored.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                ReadEncodedLicenceRead();


                lblDate.Text = string.Empty;
                lblTo.Text = "To:-?";
                lblEmail.Text = "Email Address:-?";
                lblSubject.Text = "Subject:-?";


                toolStripComboBox1.SelectedIndex = 0;

                // The bound i <= 25 adds 26 empty rows so the grid looks populated before a file
                // is loaded. Their Incr cell is null, so dataGridView1_CellEnter returns early for
                // them.
                for (int i = 0; i <= 25; i++)
                {
                    dataGridView1.Rows.Add();
                }
                
                // Adding rows selects the first one by default; clearing the selection keeps row 0
                // from looking chosen.
                dataGridView1.Rows[0].Selected = false;
            }
            catch
            {
                //ignore
            }
        }
        #endregion


        #region Functional Method
        /// <summary>
        /// Resets all per-file state, stops any reader and releases the current storage, then
        /// re-arms timer1 so its next tick opens BrowseForm. Each step has its own try, so a null
        /// thread or storage on the first call does not stop the later steps.
        /// </summary>
        private void btnAddFile_Click(object sender, EventArgs e)
        {

            try
            {
                intAllCount = -2;
                MailFolderCount = 0;
                lstFolderInfo.Clear();
                arrMailsFolder.Clear();

                try
                {
                    ReadThread.Abort();
                }
                catch
                { }

                try
                {
                    Mypst.Dispose();
                }
                catch
                { }

                try
                {
                    Mypst = null;
                }
                catch
                { }


                #region Browse
                try
                {
                    // timer1_Tick only opens the browse dialog while show is false.
                    show = false;
                    timer1.Enabled = true;


                }
                catch
                {
                }
                #endregion

            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens fileName and rebuilds the tree under one "PST File Menu" root. Selecting that root
        /// raises AfterSelect, which reads the root folder into the grid. Checking it raises
        /// AfterCheck, which cascades the check to every descendant, so by default Export includes
        /// every folder.
        /// </summary>
        private void OpenPSTFile(string fileName)
        {
            try
            {
                try
                {
                    Mypst.Dispose();
                }
                catch
                { }


                // PersonalStorage.FromFile throws on a file that cannot be parsed; the catch below
                // turns that into a message box.
                Mypst = PersonalStorage.FromFile(fileName);
                Mypst_Copy = Mypst;
                ParentFolder = Mypst.RootFolder.DisplayName;



                treeViewLeftMenu.Nodes.Clear();

                // Nodes.Add(key, text) sets both Name and Text. ReadTreeViewItem strips this text
                // from FullPath, and AddCheckedNodes reports the key if the root stays checked.
                treeViewLeftMenu.Nodes.Add("PST File Menu", "PST File Menu");

                // The nodepos argument is recomputed inside MakeTreeViewMenu, so 0 here has no
                // effect.
                MakeTreeViewMenu(Mypst.RootFolder, Mypst, treeViewLeftMenu.Nodes,0);
                treeViewLeftMenu.ExpandAll();
                treeViewLeftMenu.SelectedNode = treeViewLeftMenu.Nodes[0];
                treeViewLeftMenu.Focus();
                treeViewLeftMenu.Nodes[0].Checked = true;
            }
            catch (Exception ex)
            {
                // The library's "not in PST format" message is matched in lower case and replaced
                // with a friendlier text; any other error shows its own message.
                if (ex.Message.ToLower().Contains("the file is not in pst format"))
                {
                    System.Windows.Forms.MessageBox.Show("Your file is highly corrupted. Please contact our support staff at support@bellano.com");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Adds folderInfo, then its subtree, under the last node of the given collection. The loop
        /// indexes node[i] until the index throws, leaving nodepos = Count - 1, so the passed
        /// nodepos is ignored. This works because each folder is added before its children are
        /// walked. For example, the root gets Inbox, then Inbox's children are added under Inbox;
        /// Sent is then added to the root and becomes the last node for its own children.
        /// </summary>
        public void MakeTreeViewMenu(FolderInfo folderInfo, PersonalStorage pst, TreeNodeCollection node,int nodepos)
        {
            int i = 0;
            while (true)
            {
                try
                {
                   string arr= node[i].Text;
                    i++;
                }
                catch
                {
                    nodepos  = i - 1;
                    break;
                }
            }

            // The key is the folder's full path, which later becomes the export name; the text is
            // "DisplayName(ContentCount)", for example "Inbox(12)", and ReadTreeViewItem cuts it
            // back at the last "(".
            AddNode(folderInfo.RetrieveFullPath(), node[nodepos].Nodes, folderInfo.DisplayName + "(" + folderInfo.ContentCount + ")", folderInfo, folderInfo.ContentCount);
            if (folderInfo.HasSubFolders)
            {
                // Get the child items
                ParentFolder = folderInfo.DisplayName;
                if (ParentFolder == "Top of Personal Folders") ParentFolder = string.Empty;

                foreach (FolderInfo subFolderInfo in folderInfo.GetSubFolders())
                {
                    MakeTreeViewMenu(subFolderInfo, pst, node[nodepos].Nodes,nodepos);
                }
            }
            else ParentFolder = string.Empty;

        }
        /// <summary>
        /// Appends one node and sorts the folder into a kind by a lowercase substring test on the
        /// node text. The test order matters: a text containing both "contacts" and "tasks" counts
        /// as contacts. For contacts, calendar, tasks and journal, the folder's full path goes into
        /// the matching bottom button's Tag and the count into its label; if several folders match,
        /// the last one wins. Every other folder becomes a mail folder.
        /// </summary>
        public void AddNode(string ParentFolder, TreeNodeCollection nodes, string value, FolderInfo folderInfo, int count)
        {
            try
            {
                // value always ends with "(count)" when it comes from MakeTreeViewMenu, so it is
                // never empty there.
                if (value.Length > 0)
                {
                    nodes.Add(ParentFolder, value);
                    if (value.ToLower().Trim().Contains("contacts"))
                    {
                        // ImageIndex selects an icon from imageList1; indexes 0 to 6 follow the
                        // order its keys are set in InitializeComponent.
                        nodes[nodes.Count - 1].ImageIndex = 1;
                        toolContacts.Tag = folderInfo.RetrieveFullPath();
                        toolContacts.Text = "Contacts (" + count + ")";
                    }
                    else if (value.ToLower().Trim().Contains("calendar"))
                    {
                        nodes[nodes.Count - 1].ImageIndex = 2;
                        toolcalendar.Tag = folderInfo.RetrieveFullPath();
                        toolcalendar.Text = "Calendar (" + count + ")";
                    }
                    else if (value.ToLower().Trim().Contains("tasks"))
                    {
                        nodes[nodes.Count - 1].ImageIndex = 3;
                        toolTasks.Tag = folderInfo.RetrieveFullPath();
                        toolTasks.Text = "Tasks (" + count + ")";
                    }
                    else if (value.ToLower().Trim().Contains("journal"))
                    {
                        nodes[nodes.Count - 1].ImageIndex = 4;
                        toolJournals.Tag = folderInfo.RetrieveFullPath();
                        toolJournals.Text = "Journals (" + count + ")";
                    }
                    else if (value.ToLower().Trim().Contains("notes"))
                    {
                        // Notes and rss folders only get an icon; no bottom button reads them.
                        nodes[nodes.Count - 1].ImageIndex = 5;
                    }
                    else if (value.ToLower().Trim().Contains("rss"))
                        nodes[nodes.Count - 1].ImageIndex = 6;

                    else
                    {
                        nodes[nodes.Count - 1].ImageIndex = 0;
                        // Only mail folders reach arrMailsFolder, so the Mails button reads every
                        // folder not caught by the tests above, including ones the tree shows
                        // under unrelated names.
                        arrMailsFolder.Add(folderInfo.RetrieveFullPath());
                        MailFolderCount += count;
                        toolMails.Text = "Mails (" + MailFolderCount.ToString() + ")";
                    }

                    FolderInfoClass obj = new FolderInfoClass();
                    obj.FolderName = value;
                    obj.Parent = folderInfo.RetrieveFullPath();
                    lstFolderInfo.Add(obj);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gate for timer1_Tick. False means the browse dialog should open on the next tick; the
        /// tick sets it back to true.
        /// </summary>
        bool show = false;
        #endregion

        #region Read File Methord
        /// <summary>
        /// Stops the running reader and empties the grid before reading the newly selected node.
        /// Abort, ClearGrid and lstMail.Clear share one try, so when no thread exists yet, the
        /// Abort exception skips the two clears for that call.
        /// </summary>
        private void treeViewLeftMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                try
                {
                    ReadThread.Abort();
                    ClearGrid();
                    lstMail.Clear();
                }
                catch
                {
                }
                // Back to single-folder numbering, so rows start again at 1.
                intAllCount = -2;
                ReadTreeViewItem(string.Empty);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns a tree path (or, when path is empty, the selected node's FullPath) into folder
        /// names, walks down from the root to find the folder, and rebuilds the grid columns for
        /// its kind. It then starts a reader thread, which resolves the same folder again from
        /// arrFolders.
        /// </summary>
        void ReadTreeViewItem(string path)
        {
            try
            {

                #region Get Folder Path From Tree View

                // Mypst is null after Add or Export, so the storage is reopened from the PST path,
                // with OldGPSTName as the fallback.
                if (Mypst == null)
                {
                    if (GPSTName == string.Empty && OldGPSTName != string.Empty) GPSTName = OldGPSTName;
                    Mypst = PersonalStorage.FromFile(GPSTName);
                    Mypst_Copy = Mypst;
                }

                string path1 = path;
                if (path1 == string.Empty) path1 = treeViewLeftMenu.SelectedNode.FullPath;

                // Removes the tree's artificial root label, with and without its trailing
                // separator.
                path1 = path1.Replace("PST File Menu\\", string.Empty);
                path1 = path1.Replace("PST File Menu", string.Empty);

                // The "Top of Outlook data file" prefix is removed only for explicit paths; tree
                // paths are handled by the root-name skip below.
                if (path != string.Empty)
                {
                    path1 = path1.Replace("Top of Outlook data file\\", string.Empty);
                    path1 = path1.Replace("Top of Outlook data file", string.Empty);
                }

                string[] arrFileNames = path1.Split('\\');
                ArrayList arrFolders = new ArrayList();
                foreach (string str in arrFileNames)
                {
                    string Folder = str;
                    if (Folder.Trim() != string.Empty)
                    {
                        string FolderName = string.Empty;
                        // The node text "Inbox(12)" becomes "Inbox" by cutting at the last "(", so
                        // a name that itself contains "(" keeps its own part. Segments without "("
                        // are trimmed.
                        if (Folder.Contains("(")) FolderName = Folder.Substring(0, Folder.LastIndexOf("(")); else FolderName = Folder.Trim();
                    
                        // The walk already starts at RootFolder, so the root's own name would send
                        // GetSubFolder looking for a child of that name.
                        if (FolderName == Mypst.RootFolder.DisplayName)
                        {
                            continue;
                        }
                        arrFolders.Add(FolderName);
                    }
                }

                #endregion
                FolderInfo fbi = Mypst.RootFolder;
                foreach (string Folder in arrFolders)
                {
                    // If a lookup returns null before the last segment, the next GetSubFolder call
                    // throws and the outer catch ends the call without starting a reader; a null
                    // on the last step falls back to the root below.
                    fbi = fbi.GetSubFolder(Folder);
                }

                if (fbi == null) fbi = Mypst.RootFolder;
                
                    // Dropping the columns lets the Make*Datatable call below rebuild them in a
                    // known order; their Contains guards would otherwise keep the old layout's
                    // columns and positions.
                    dataGridView1.Columns.Clear();
                    foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                    {
                        dataGridView1.Rows.RemoveAt(0);
                    }
                // Same folder-name tests as CorePartForReadFile. Journal folders, and anything
                // unmatched, get the inbox layout, because the reader's mail branch also handles
                // journals.
                if (fbi.DisplayName.ToLower().Contains("contacts"))
                {
                    MakeContactDatatable();

                }
                else if (fbi.DisplayName.ToLower().Contains("calendar"))
                {
                    MakecalendarDatatable();
                }
                else if (fbi.DisplayName.ToLower().Contains("tasks"))
                {
                    MakeTasksDatatable();
                }
                else if (fbi.DisplayName.ToLower().Contains("notes"))
                {
                    MakeNotesDatatable();
                }
                else
                {
                    MakeInboxDatatable();
                }
                //call CorePartForReadFile using Thread..
                ReadThread = new System.Threading.Thread(delegate() { CorePartForReadFile(arrFolders); });
                // The thread only reaches the grid through the Invoke-based Bind* methods, so the
                // UI thread stays free while large folders load.
                ReadThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the reader thread. It resolves the folder from arrFolders, pages through its
        /// contents, and sends one typed row object per message to the grid. The branch is chosen
        /// by the folder's display name, the same way as in ReadTreeViewItem. A failure on one
        /// message is caught inside the loop, so the remaining messages are still read. After the
        /// first message, DisplayMessageDetails shows grid row 0 and marks Web Preview.
        /// </summary>
        void CorePartForReadFile(ArrayList arrFolders)
        {
            try
            {
                // Once per call, so in Mails mode each folder read shows row 0 again.
                bool IsShown = false;
                FolderInfo fbi = Mypst.RootFolder;
                foreach (string str in arrFolders)
                {
                    fbi = fbi.GetSubFolder(str);
                }
                if (fbi == null) fbi = Mypst.RootFolder;
                // The resolved folder is kept in a field, which any thread may overwrite.
                Global_folderInfo = fbi;

                // Replaces the combo's items with this folder's name; the call is marshalled to
                // the UI thread.
                DisplayCombo(fbi.DisplayName.Trim());


                // Local counters give 1-based serial numbers per call. Only the counter of the
                // branch that runs is used.
                int all = 0;
                int contacts = 0;
                int calendar = 0;
                int tasks = 0;
                int notes = 0;

                int ContentCount = fbi.ContentCount;

                // Pages of 100: for ContentCount 250, k takes 0, 100 and 200, and each
                // GetContents(k, 100) requests up to 100 entries from k. A count of 0 skips the
                // loop, so an empty folder leaves only the column headers.
                for (int k = 0; k < ContentCount; k += 100)
                {
                    MessageInfoCollection messageInfoCollection = fbi.GetContents(k, 100);

                    foreach (MessageInfo info in messageInfoCollection)
                    {
                        try
                        {
                            if (fbi.DisplayName.ToLower().Contains("contacts"))
                            {
                                // Called for every contact so the grid's context menu offers VCF
                                // export instead of MSG/EML.
                                BindContextMenu("contacts");

                                ContactsClass co = new ContactsClass();

                                contacts++;
                                MapiMessage msg1 = Mypst.ExtractMessage(info);
                                // The cast throws for an item that is not a contact; the
                                // per-message catch then skips it without binding a row.
                                MapiContact contact = (MapiContact)msg1.ToMapiMessageItem();
                                string fullName = contact.NameInfo.DisplayName;
                                string company = contact.ProfessionalInfo.CompanyName;
                                string emails = string.Empty;
                                string email1 = contact.ElectronicAddresses.Email1.EmailAddress;
                                string email2 = contact.ElectronicAddresses.Email2.EmailAddress;
                                string email3 = contact.ElectronicAddresses.Email3.EmailAddress;


                                // Null addresses become empty so the string comparisons below pick
                                // one join pattern.
                                if (email1 == null) email1 = string.Empty;
                                if (email2 == null) email2 = string.Empty;
                                if (email3 == null) email3 = string.Empty;


                                // Joins only the non-empty addresses, in order 1, 2, 3. The
                                // separators differ in spacing: all three give "a  , b ,  c", and
                                // 1 and 3 alone give "a  , c". menuVCF_Click later writes the
                                // whole joined string into Email1.
                                if (email1 != string.Empty && email2 != string.Empty && email3 != string.Empty)
                                {
                                    emails = email1 + "  , " + email2 + " ,  " + email3;
                                }
                                else if (email1 != string.Empty && email2 != string.Empty && email3 == string.Empty)
                                    emails = email1 + "  , " + email2;
                                else if (email1 != string.Empty && email2 == string.Empty && email3 != string.Empty)
                                    emails = email1 + "  , " + email3;
                                else if (email1 == string.Empty && email2 != string.Empty && email3 != string.Empty)
                                    emails = email2 + "  , " + email3;
                                else if (email1 != string.Empty && email2 == string.Empty && email3 == string.Empty)
                                    emails = email1;
                                else if (email1 == string.Empty && email2 != string.Empty && email3 == string.Empty)
                                    emails = email2;
                                else if (email1 == string.Empty && email2 == string.Empty && email3 != string.Empty)
                                    emails = email3;
                                else if (email1 == string.Empty && email2 == string.Empty && email3 == string.Empty)
                                    emails = string.Empty;


                                string jobTitle = contact.ProfessionalInfo.Title;
                                string webPage = contact.PersonalInfo.BusinessHomePage;
                                string businessAddress = contact.PhysicalAddresses.WorkAddress.Address;
                                string businessPhone = contact.Telephones.BusinessTelephoneNumber;
                                string businessPhone2 = contact.Telephones.Business2TelephoneNumber;
                                string businessPhones = string.Empty;


                                if (businessPhone == null) businessPhone = string.Empty;
                                if (businessPhone2 == null) businessPhone2 = string.Empty;

                                // Joins two business numbers as "x , y" or keeps the one that is
                                // present; menuVCF_Click splits on ',' and trims, so "111 , 222"
                                // goes back into the two phone fields.
                                if (businessPhone != string.Empty && businessPhone2 != string.Empty) businessPhones = businessPhone + " , " + businessPhone2;
                                else if (businessPhone == string.Empty && businessPhone2 != string.Empty) businessPhones = businessPhone2;
                                if (businessPhone != string.Empty && businessPhone2 == string.Empty) businessPhones = businessPhone;


                                string homePhone = contact.Telephones.HomeTelephoneNumber;
                                string homePhone2 = contact.Telephones.Home2TelephoneNumber;
                                if (homePhone == null) homePhone = string.Empty;
                                if (homePhone2 == null) homePhone2 = string.Empty;


                                string homePhones = string.Empty;
                                // Same two-value join for home phones, reversed by menuVCF_Click
                                // the same way.
                                if (homePhone != string.Empty && homePhone2 != string.Empty) homePhones = homePhone + " , " + homePhone2;
                                else if (homePhone != string.Empty && homePhone2 == string.Empty) homePhones = homePhone;
                                else if (homePhone == string.Empty && homePhone2 != string.Empty) homePhones = homePhone2;

                                string businessFax = contact.ElectronicAddresses.BusinessFax.FaxNumber;
                                string mobilePhone = contact.Telephones.MobileTelephoneNumber;
                                string homeAddress = contact.PhysicalAddresses.HomeAddress.Address;


                                #region Bind GridView
                                #region To Class Contacts
                                // Incr is the 0-based position and SNo the 1-based display number.
                                // For the third contact, Incr = 2 and SNo = 3; Incr also matches
                                // this contact's index in lstMail, which is added below in the
                                // same order.
                                try
                                {
                                    co.Incr = contacts - 1;
                                    co.SNo = contacts;
                                }
                                catch
                                {
                                }
                                // Each property sits in its own try, so a null value (for example
                                // Trim on a missing name) costs only that field, not the whole
                                // contact.
                                try
                                {
                                    co.FullName = fullName.Trim();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.Company = company.Trim();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.Email = emails ;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.JobTitle = jobTitle;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.WebPageAddress = webPage;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.BusinessAddress = businessAddress;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.BusinessPhoneNo = businessPhones;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.HomePhoneNo = homePhones;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.BusinessFaxNo = businessFax;
                                }
                                catch
                                {
                                }
                                // BusinessFaxNo is assigned a second time with the same value, so
                                // the result is unchanged.
                                try
                                {
                                    co.BusinessFaxNo = businessFax;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.MobilePhoneNo = mobilePhone;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.HomeAddress = homeAddress;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.WorkAddress_City = contact.PhysicalAddresses.WorkAddress.City;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.WorkAddress_Address = contact.PhysicalAddresses.WorkAddress.Address;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    co.WorkAddress_Country = contact.PhysicalAddresses.WorkAddress.Country;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.WorkAddress_PostalCode = contact.PhysicalAddresses.WorkAddress.PostalCode;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.WorkAddress_StateOrProvince = contact.PhysicalAddresses.WorkAddress.StateOrProvince;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.WorkAddress_Street = contact.PhysicalAddresses.WorkAddress.Street;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.DepartmentName = contact.ProfessionalInfo.DepartmentName;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    co.HomeAddress_City = contact.PhysicalAddresses.HomeAddress.City;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.HomeAddress_Country = contact.PhysicalAddresses.HomeAddress.Country;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.HomeAddress_PostalCode = contact.PhysicalAddresses.HomeAddress.PostalCode;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.HomeAddress_StateOrProvince = contact.PhysicalAddresses.HomeAddress.StateOrProvince;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    co.HomeAddress_Street = contact.PhysicalAddresses.HomeAddress.Street;
                                }
                                catch
                                {
                                }
                                
                                try
                                {
                                    co.HomeFax = contact.ElectronicAddresses.HomeFax.FaxNumber;
                                }
                                catch
                                {
                                }

                                #endregion

                                // Adds the grid row before lstMail.Add, so if the conversion below
                                // throws, the row exists with no lstMail entry, and later Incr
                                // values no longer match lstMail positions.
                                BindGridContacts(co);
                                #endregion


                                // The factory picks an interpreter from the MAPI message class,
                                // and Interpret turns the message into a MailMessage for lstMail.
                                MailMessageInterpretor mi = MailMessageInterpretorFactory.Instance.GetIntepretor(msg1.MessageClass);
                                MailMessage mailmsg=mi.Interpret(msg1);
                                lstMail.Add(mailmsg);
                            }
                            else if (fbi.DisplayName.ToLower().Contains("calendar"))
                            {
                                // Calendar items are the only other kind added to lstMail, and
                                // they are added before the row is bound.
                                BindContextMenu("other");
                                MapiMessage msg1 = Mypst.ExtractMessage(info);
                                MailMessageInterpretor mi = MailMessageInterpretorFactory.Instance.GetIntepretor(msg1.MessageClass);
                                MailMessage mailmsg = mi.Interpret(msg1);
                                lstMail.Add(mailmsg);
                                calendar++;

                                // ToString runs before the null test, so a null sender throws here
                                // and the per-message catch skips the item.
                                string sname = info.SenderRepresentativeName.ToString();
                                string sub = info.Subject;
                                if (sname == null) sname = string.Empty;
                                if (sub == null) sub = string.Empty;
                                
                                CalendarClass co = new CalendarClass();
                                co.SenderName = sname;
                                co.Incr = calendar - 1;
                                co.SNo = calendar;
                                co.Subject = sub;
                                // HtmlBody goes into the hidden Body cell, which SetMapiProperties
                                // writes to the preview.
                                try { co.Body = mailmsg.HtmlBody; }
                                catch { }
                                try { co.DDate = msg1.DeliveryTime.ToString(); }
                                catch { }
                              
                                BindGridCalendar(co);
                            }
                            else if (fbi.DisplayName.ToLower().Contains("tasks"))
                            {
                                // Task rows are built like calendar rows but are not added to
                                // lstMail.
                                BindContextMenu("other");
                                MapiMessage msg1 = Mypst.ExtractMessage(info);
                                MailMessageInterpretor mi = MailMessageInterpretorFactory.Instance.GetIntepretor(msg1.MessageClass);
                                MailMessage mailmsg = mi.Interpret(msg1);
                                tasks++;

                                string sname = info.SenderRepresentativeName.ToString();
                                string sdisto = info.DisplayTo.ToString();
                                string sub = info.Subject;
                                if (sname == null) sname = string.Empty;
                                if (sdisto == null) sdisto = string.Empty;
                                if (sub == string.Empty) sub = string.Empty;


                                TasksClass co = new TasksClass();
                                co.SenderName = sname;
                                co.SNo = tasks;
                                co.Incr = tasks - 1;
                                co.Subject = sub;

                                try { co.Body = mailmsg.HtmlBody; }
                                catch { }
                                try { co.DDate = msg1.DeliveryTime.ToString(); }
                                catch { }


                                BindGridTasks(co);
                            }
                            else if (fbi.DisplayName.ToLower().Contains("notes"))
                            {
                                // Note rows carry only Subject, Body and date; the subject is
                                // stored even when null.
                                BindContextMenu("other");
                                MapiMessage msg1 = Mypst.ExtractMessage(info);
                                MailMessageInterpretor mi = MailMessageInterpretorFactory.Instance.GetIntepretor(msg1.MessageClass);
                                MailMessage mailmsg = mi.Interpret(msg1);
                                notes++;

                                string sub = info.Subject;
                                NotesClass co = new NotesClass();
                                co.Incr = notes - 1;
                                co.SNo = notes;
                                co.Subject = sub;
                                try { co.Body = mailmsg.HtmlBody; }
                                catch { }
                                try { co.DDate = msg1.DeliveryTime.ToString(); }
                                catch { }
                                
                                BindGridNotes(co);
                            }
                            else
                            {
                                BindContextMenu("other");
                                // Mail and journal messages are extracted by their entry id
                                // string. The same id goes into the hidden GUID cell, so the
                                // attachment, MSG and EML actions can extract the message again
                                // later.
                                MapiMessage msg1 = Mypst.ExtractMessage(info.EntryIdString);

                                MailMessageInterpretor mi = MailMessageInterpretorFactory.Instance.GetIntepretor(msg1.MessageClass);
                                MailMessage mailmsg = mi.Interpret(msg1);

                                // In Mails mode intAllCount is 0 or more and counts across
                                // folders; otherwise the local counter counts this folder only.
                                if (intAllCount > -1) intAllCount++; else all++;

                                #region To Class InBoxClass
                                string a_Subject = string.Empty;
                                string a_DTo = string.Empty;
                                string a_Sender = string.Empty;

                                try { if (!string.IsNullOrEmpty(info.Subject)) a_Subject = info.Subject; }
                                catch { }
                                try { if (!string.IsNullOrEmpty(info.DisplayTo)) a_DTo = info.DisplayTo; }
                                catch { }
                                // The sender comes from the converted MailMessage, while To and
                                // Subject come from the MessageInfo summary.
                                try { if (!string.IsNullOrEmpty(Convert.ToString(mailmsg.From))) a_Sender = Convert.ToString(mailmsg.From); }
                                catch { }

                                InBoxJournalClass co = new InBoxJournalClass();


                                co.To = a_DTo;
                                co.From = a_Sender;
                                co.Subject = a_Subject;
                                try { co.GUID = info.EntryIdString; }
                                catch { }

                                // The label goes into the FolderType cell; SetMapiProperties shows
                                // the preview toolbar only when row 0 holds "Inbox", so journal
                                // rows hide it.
                                string fName = "Inbox";
                                if (fbi.DisplayName.ToLower().Contains("journal")) fName = "journal";

                                try
                                {
                                    // Falls back from HtmlBody to HtmlBodyText and then to the
                                    // plain Body, so the preview gets the first non-empty form; a
                                    // null at any step throws and leaves Body unset.
                                    if (mailmsg.HtmlBody.Trim() == string.Empty) co.Body = mailmsg.HtmlBodyText;
                                    else co.Body = mailmsg.HtmlBody;

                                    if (co.Body.Trim() == string.Empty) co.Body = mailmsg.Body;
                                }
                                catch { }

                                try
                                {
                                    // Messages without transport headers get a fixed placeholder,
                                    // so the Headers view always has text.
                                    if (msg1.TransportMessageHeaders == null) co.Header = "No Header Information Found";
                                    else
                                        co.Header = msg1.TransportMessageHeaders.Trim();
                                }
                                catch
                                {
                                }

                                // Builds the Additional Information table from the message's MAPI
                                // properties, leaving out any tag whose lowercase name contains
                                // body, display, sender, sent, subject, headers, decompressed,
                                // pr_rtf_compressed or pr_html, or is blank.
                                string tb = "<table>";
                                try
                                {
                                    foreach (MapiProperty mp in msg1.Properties.Values)
                                    {
                                        string str = mp.PropertyTagName.ToLower();

                                        if (str.Trim().Contains("body")) continue;
                                        else if (str.Trim().Contains("display")) continue;
                                        else if (str.Trim().Contains("sender")) continue;
                                        else if (str.Trim().Contains("sent")) continue;
                                        else if (str.Trim().Contains("subject")) continue;
                                        else if (str.Trim() == string.Empty) continue;
                                        else if (str.Trim().Contains("decompressed")) continue;
                                        else if (str.Trim().Contains("headers")) continue;
                                        else if (str.Trim().Contains("pr_rtf_compressed")) continue;
                                        else if (str.Trim().Contains("pr_html")) continue;
                                        else tb += "<tr><td>" + mp.PropertyTagName + "</td><td>" + mp.ToString() + "</td></tr>";
                                    }
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // The X-Originating-IP header, when present, is added as a
                                    // last row, HTML-encoded.
                                    if (mailmsg.Headers["X-Originating-IP"] != null)
                                    {
                                        string ip = mailmsg.Headers["X-Originating-IP"].ToString();
                                        tb += "<tr><td>IP Address</td><td>" + System.Net.WebUtility.HtmlEncode(ip.Trim()) + "</td></tr>";
                                    }
                                }
                                catch
                                { }

                                tb += "</table>";
                                try
                                {
                                    co.Additional = tb;
                                }
                                catch
                                {
                                }

                                try
                                {

                                    co.DDate = msg1.DeliveryTime.ToString();
                                }
                                catch
                                {
                                }

                                #endregion

                                // intAllCount > 0 only in Mails mode after the increment above; in
                                // single-folder mode -2 fails the test and the local count is
                                // used. Either way Incr = SNo - 1.
                                if (intAllCount > 0)
                                {
                                    co.SNo = intAllCount;
                                    co.Incr = intAllCount - 1;
                                    BindGridInboxJournal(co, fName);
                                }
                                else
                                {
                                    co.SNo = all;
                                    co.Incr = all - 1;
                                    BindGridInboxJournal(co, fName);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            if (IsShown == false)
                            {
                                // Index 0 shows grid row 0, which this call has just bound when
                                // the grid was cleared first; -1 only resets the preview buttons
                                // so Web Preview is marked.
                                DisplayMessageDetails(0);
                                DisplayMessageDetails(-1);
                                IsShown = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #region Create DataGridView Column
        /// <summary>
        /// Adds the contact columns. After ClearGrid they land at fixed positions, 0 Incr through
        /// 25 HomeFax and 26 FolderType. SetMapiProperties reads cells 7 to 25 by position, so
        /// adding or moving a column before HomeFax shifts those labels. No column is hidden in
        /// this layout.
        /// </summary>
        public void MakeContactDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                    dataGridView1.Columns.Add("Incr", "Incr");

                if (!dataGridView1.Columns.Contains("SNo"))
                    dataGridView1.Columns.Add("SNo", "SNo");

                if (!dataGridView1.Columns.Contains("FullName"))
                    dataGridView1.Columns.Add("FullName", "FullName");

                if (!dataGridView1.Columns.Contains("Company"))
                    dataGridView1.Columns.Add("Company", "Company");

                if (!dataGridView1.Columns.Contains("Email"))
                    dataGridView1.Columns.Add("Email", "Email");

                if (!dataGridView1.Columns.Contains("JobTitle"))
                    dataGridView1.Columns.Add("JobTitle", "JobTitle");

                if (!dataGridView1.Columns.Contains("WebPageAddress"))
                    dataGridView1.Columns.Add("WebPageAddress", "WebPageAddress");

                if (!dataGridView1.Columns.Contains("BusinessAddress"))
                    dataGridView1.Columns.Add("BusinessAddress", "BusinessAddress");

                if (!dataGridView1.Columns.Contains("BusinessPhoneNo"))
                    dataGridView1.Columns.Add("BusinessPhoneNo", "BusinessPhoneNo");

                if (!dataGridView1.Columns.Contains("HomePhoneNo"))
                    dataGridView1.Columns.Add("HomePhoneNo", "HomePhoneNo");

                if (!dataGridView1.Columns.Contains("BusinessFaxNo"))
                    dataGridView1.Columns.Add("BusinessFaxNo", "BusinessFaxNo");

                if (!dataGridView1.Columns.Contains("MobilePhoneNo"))
                    dataGridView1.Columns.Add("MobilePhoneNo", "MobilePhoneNo");

                if (!dataGridView1.Columns.Contains("HomeAddress"))
                    dataGridView1.Columns.Add("HomeAddress", "HomeAddress");

                if (!dataGridView1.Columns.Contains("WorkAddress_City"))
                    dataGridView1.Columns.Add("WorkAddress_City", "WorkAddress_City");

                if (!dataGridView1.Columns.Contains("WorkAddress_Address"))
                    dataGridView1.Columns.Add("WorkAddress_Address", "WorkAddress_Address");

                if (!dataGridView1.Columns.Contains("WorkAddress_Country"))
                    dataGridView1.Columns.Add("WorkAddress_Country", "WorkAddress_Country");

                if (!dataGridView1.Columns.Contains("WorkAddress_PostalCode"))
                    dataGridView1.Columns.Add("WorkAddress_PostalCode", "WorkAddress_PostalCode");

                if (!dataGridView1.Columns.Contains("WorkAddress_StateOrProvince"))
                    dataGridView1.Columns.Add("WorkAddress_StateOrProvince", "WorkAddress_StateOrProvince");

                if (!dataGridView1.Columns.Contains("WorkAddress_Street"))
                    dataGridView1.Columns.Add("WorkAddress_Street", "WorkAddress_Street");

                if (!dataGridView1.Columns.Contains("DepartmentName"))
                    dataGridView1.Columns.Add("DepartmentName", "DepartmentName");

                if (!dataGridView1.Columns.Contains("HomeAddress_City"))
                    dataGridView1.Columns.Add("HomeAddress_City", "HomeAddress_City");

                if (!dataGridView1.Columns.Contains("HomeAddress_Country"))
                    dataGridView1.Columns.Add("HomeAddress_Country", "HomeAddress_Country");

                if (!dataGridView1.Columns.Contains("HomeAddress_PostalCode"))
                    dataGridView1.Columns.Add("HomeAddress_PostalCode", "HomeAddress_PostalCode");

                if (!dataGridView1.Columns.Contains("HomeAddress_StateOrProvince"))
                    dataGridView1.Columns.Add("HomeAddress_StateOrProvince", "HomeAddress_StateOrProvince");

                if (!dataGridView1.Columns.Contains("HomeAddress_Street"))
                    dataGridView1.Columns.Add("HomeAddress_Street", "HomeAddress_Street");

                if (!dataGridView1.Columns.Contains("HomeFax"))
                    dataGridView1.Columns.Add("HomeFax", "HomeFax");

                if (!dataGridView1.Columns.Contains("FolderType"))
                    dataGridView1.Columns.Add("FolderType", "FolderType");


                // Widths are set by position: SNo, FullName, Company and Email.
                dataGridView1.Columns[1].Width = 50;
                dataGridView1.Columns[2].Width = 160;
                dataGridView1.Columns[3].Width = 150;
                dataGridView1.Columns[4].Width = 250;
            }
            catch { }
        }

        /// <summary>
        /// Calendar layout: only SNo, SenderName and Subject stay visible. Incr at 0 and everything
        /// from position 4 (FolderType, Body, DDate) are hidden but still hold data for the
        /// preview.
        /// </summary>
        public void MakecalendarDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                    dataGridView1.Columns.Add("Incr", "Incr");

                if (!dataGridView1.Columns.Contains("SNo"))
                    dataGridView1.Columns.Add("SNo", "SNo");

                if (!dataGridView1.Columns.Contains("SenderName"))
                    dataGridView1.Columns.Add("SenderName", "SenderName");

                if (!dataGridView1.Columns.Contains("Subject"))
                    dataGridView1.Columns.Add("Subject", "Subject");

                if (!dataGridView1.Columns.Contains("FolderType"))
                    dataGridView1.Columns.Add("FolderType", "FolderType");

                if (!dataGridView1.Columns.Contains("Body"))
                    dataGridView1.Columns.Add("Body", "Body");

                if (!dataGridView1.Columns.Contains("DDate"))
                    dataGridView1.Columns.Add("DDate", "DDate");

                dataGridView1.Columns[1].Width = 50;
                dataGridView1.Columns[2].Width = 200;
                dataGridView1.Columns[3].Width = 450;

                dataGridView1.Columns[0].Visible = false;
                for (int i = 4; i < dataGridView1.Columns.Count; i++)
                    dataGridView1.Columns[i].Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Same column order and visibility as the calendar layout, for task rows.
        /// </summary>
        public void MakeTasksDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                    dataGridView1.Columns.Add("Incr", "Incr");

                if (!dataGridView1.Columns.Contains("SNo"))
                    dataGridView1.Columns.Add("SNo", "SNo");

                if (!dataGridView1.Columns.Contains("SenderName"))
                    dataGridView1.Columns.Add("SenderName", "SenderName");

                if (!dataGridView1.Columns.Contains("Subject"))
                    dataGridView1.Columns.Add("Subject", "Subject");

                if (!dataGridView1.Columns.Contains("FolderType"))
                    dataGridView1.Columns.Add("FolderType", "FolderType");

                if (!dataGridView1.Columns.Contains("Body"))
                    dataGridView1.Columns.Add("Body", "Body");

                if (!dataGridView1.Columns.Contains("DDate"))
                    dataGridView1.Columns.Add("DDate", "DDate");

                dataGridView1.Columns[1].Width = 50;
                dataGridView1.Columns[2].Width = 200;
                dataGridView1.Columns[3].Width = 450;

                dataGridView1.Columns[0].Visible = false;
                for (int i = 4; i < dataGridView1.Columns.Count; i++)
                    dataGridView1.Columns[i].Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Notes have no sender, so only SNo and Subject show; positions 3 and above are hidden.
        /// </summary>
        public void MakeNotesDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                    dataGridView1.Columns.Add("Incr", "Incr");

                if (!dataGridView1.Columns.Contains("SNo"))
                    dataGridView1.Columns.Add("SNo", "SNo");

                if (!dataGridView1.Columns.Contains("Subject"))
                    dataGridView1.Columns.Add("Subject", "Subject");

                if (!dataGridView1.Columns.Contains("FolderType"))
                    dataGridView1.Columns.Add("FolderType", "FolderType");

                if (!dataGridView1.Columns.Contains("Body"))
                    dataGridView1.Columns.Add("Body", "Body");

                if (!dataGridView1.Columns.Contains("DDate"))
                    dataGridView1.Columns.Add("DDate", "DDate");

                dataGridView1.Columns[1].Width = 50;
                dataGridView1.Columns[2].Width = 500;

                dataGridView1.Columns[0].Visible = false;
                for (int i = 3; i < dataGridView1.Columns.Count; i++)
                    dataGridView1.Columns[i].Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Mail and journal layout: SNo, To, From and Subject show. GUID, Body, Header, Additional,
        /// DDate and FolderType, from position 5 on, stay hidden for the preview buttons and save
        /// menus.
        /// </summary>
        public void MakeInboxDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                    dataGridView1.Columns.Add("Incr", "Incr");

                if (!dataGridView1.Columns.Contains("SNo"))
                    dataGridView1.Columns.Add("SNo", "SNo");

                if (!dataGridView1.Columns.Contains("To"))
                    dataGridView1.Columns.Add("To", "To");

                if (!dataGridView1.Columns.Contains("From"))
                    dataGridView1.Columns.Add("From", "From");

                if (!dataGridView1.Columns.Contains("Subject"))
                    dataGridView1.Columns.Add("Subject", "Subject");

                if (!dataGridView1.Columns.Contains("GUID"))
                    dataGridView1.Columns.Add("GUID", "GUID");

                if (!dataGridView1.Columns.Contains("Body"))
                    dataGridView1.Columns.Add("Body", "Body");

                if (!dataGridView1.Columns.Contains("Header"))
                    dataGridView1.Columns.Add("Header", "Header");

                if (!dataGridView1.Columns.Contains("Additional"))
                    dataGridView1.Columns.Add("Additional", "Additional");

                if (!dataGridView1.Columns.Contains("DDate"))
                    dataGridView1.Columns.Add("DDate", "DDate");

                if (!dataGridView1.Columns.Contains("FolderType"))
                    dataGridView1.Columns.Add("FolderType", "FolderType");

                dataGridView1.Columns[1].Width = 40;
                dataGridView1.Columns[2].Width = 150;
                dataGridView1.Columns[3].Width = 150;
                dataGridView1.Columns[4].Width = 250;

                dataGridView1.Columns[0].Visible = false;
                for (int i = 5; i < dataGridView1.Columns.Count; i++)
                    dataGridView1.Columns[i].Visible = false;

            }
            catch { }
        }
        #endregion






        #endregion

        #region Left TreeView Menu Event
        /// <summary>
        /// Copies a node's check state to its direct children. Setting a child's Checked raises
        /// AfterCheck again for that child, so the change runs down the whole subtree.
        /// </summary>
        private void treeViewLeftMenu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode tn in e.Node.Nodes) // loop through the selected nodes' children
            {
                tn.Checked = e.Node.Checked; // set the node's checked state
            }
        }

        #endregion

        #region DataGridView1 Event
        /// <summary>
        /// Column 0 is Incr in every layout, and after a sort it equals the row's position, so it
        /// is used as the row index to preview. Blank placeholder rows have a null Incr and are
        /// ignored.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {


try{
                if (dataGridView1.Rows[e.RowIndex].Cells[0].Value == null) return;

                int i = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
                DisplayMessageDetails(i);

                SetButtonStyle(ref toolWebPreview);
            }
            catch
            {
            }
        }
        

        #region Display MAPI Message Properties
        /// <summary>
        /// -1 only marks Web Preview; any other value fills the header labels and preview from that
        /// grid row. The method calls itself through Invoke when reached from the reader thread.
        /// </summary>
        private void DisplayMessageDetails(int Index)
        {
            try
            {
                if (lblTextBody.InvokeRequired)
                {
                    _DisplayMessageDetails d = new _DisplayMessageDetails(DisplayMessageDetails);
                    this.Invoke(d, new object[] { Index });
                }
                else
                {
                    if (Index == -1)
                    {
                        SetButtonStyle(ref toolWebPreview);
                    }
                    else
                    {
                        SetMapiProperties(Index);
                    }
                }
            }
            catch
            {
                //ignore 
            }
        }

        /// <summary>
        /// Replaces the combo contents with the current folder's name. label1 is used only for the
        /// thread check.
        /// </summary>
        private void DisplayCombo(string text)
        {
            try
            {
                if (label1.InvokeRequired)
                {
                    _DisplayCombo d = new _DisplayCombo(DisplayCombo);
                    this.Invoke(d, new object[] { text });
                }
                else
                {
                    toolStripComboBox1.Items.Clear();
                    toolStripComboBox1.Items.Add(text);
                    toolStripComboBox1.SelectedIndex = 0;
                }
            }
            catch
            {
                //ignore 
            }
        }

        /// <summary>
        /// contextMenuStrip2 holds the VCF entry, used for contact rows; contextMenuStrip1 holds
        /// MSG and EML, used for every other kind.
        /// </summary>
        private void BindContextMenu(string type)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindContextMenu d = new _BindContextMenu(BindContextMenu);
                    this.Invoke(d, new object[] { type });
                }
                else
                {
                    if(type=="contacts")
                    dataGridView1.ContextMenuStrip = contextMenuStrip2;
                    else dataGridView1.ContextMenuStrip = contextMenuStrip1;
                }
            }
            catch
            {
                //ignore 
            }
        }

        /// <summary>
        /// Fills the header labels and preview for one row. The folder kind is read from row 0's
        /// FolderType, which holds because every row of one read gets the same value. A null
        /// FolderType in row 0 throws and the method exits without changing the preview.
        /// </summary>
        private void SetMapiProperties(int RowIndex)
        {
            try
            {
                #region Get Message Body From Datagridview Selected Row
                DataGridViewRow row = dataGridView1.Rows[RowIndex];

                picAttachment.Visible = false;
                lblAttachment.Visible = false; toolStrip2.Visible = true;
                if (dataGridView1.Rows[0].Cells["FolderType"].Value.ToString() != "Inbox") toolStrip2.Visible = false;
                #endregion
                if (dataGridView1.Rows[0].Cells["FolderType"].Value.ToString() == "Contacts")
                {
                    lblDate.Text = string.Empty;
                    lblAttachment.Visible = false;
                    picAttachment.Visible = false;
                    lblTo.Text = string.Empty;
                    lblEmail.Text = "Display Name:- " + Convert.ToString(row.Cells["FullName"].Value);
                    lblSubject.Text = "Email Address:- <" + Convert.ToString(row.Cells["Email"].Value) + ">";

                    System.Text.StringBuilder strbody = new System.Text.StringBuilder();
                    // Contacts get a one-column HTML table with one row per non-empty field, in
                    // column order.
                    strbody.Append("<body style=\"background-color:#FFFFFF; font-size:small;\"><table border=1 cellpadding=5 cellspacing=5 width=\"100%\" style=\"font-family:arial;\" >");
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["FullName"].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("FullName:- " + Convert.ToString(row.Cells["FullName"].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["Company"].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Company:- " + Convert.ToString(row.Cells["Company"].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["Email"].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Email:- " + Convert.ToString(row.Cells["Email"].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["JobTitle"].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Job Title:- " + Convert.ToString(row.Cells["JobTitle"].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["WebPageAddress"].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Web Page Address:- " + Convert.ToString(row.Cells["WebPageAddress"].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    // Positional cells from 7 on follow MakeContactDatatable's order: 7
                    // BusinessAddress through 25 HomeFax.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[7].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Business Address:- " + Convert.ToString(row.Cells[7].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[8].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Business Phone No:- " + Convert.ToString(row.Cells[8].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[9].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("HomePhoneNo:- " + Convert.ToString(row.Cells[9].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[10].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("BusinessFaxNo:- " + Convert.ToString(row.Cells[10].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[11].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("MobilePhoneNo:- " + Convert.ToString(row.Cells[11].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[12].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("HomeAddress:- " + Convert.ToString(row.Cells[12].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[13].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Work Address City:- " + Convert.ToString(row.Cells[13].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[14].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Work Address:- " + Convert.ToString(row.Cells[14].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[15].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Work Address Country:- " + Convert.ToString(row.Cells[15].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[16].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Work Address Postal Code:- " + Convert.ToString(row.Cells[16].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[17].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Work Address State:- " + Convert.ToString(row.Cells[17].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[18].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Work Address Street:- " + Convert.ToString(row.Cells[18].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[19].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Department:- " + Convert.ToString(row.Cells[19].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[20].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Home Address City:- " + Convert.ToString(row.Cells[20].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[21].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Home Address Country:- " + Convert.ToString(row.Cells[21].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[22].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Home Address Postal Code:- " + Convert.ToString(row.Cells[22].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[23].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Home Address State:- " + Convert.ToString(row.Cells[23].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[24].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Home Address Street:- " + Convert.ToString(row.Cells[24].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[25].Value)))
                    {
                        strbody.Append("<tr>");
                        strbody.Append("<td>");
                        strbody.Append("Home Fax:- " + Convert.ToString(row.Cells[25].Value));
                        strbody.Append("</td>");
                        strbody.Append("</tr>");
                    }
                    strbody.Append("</table></body>");
                    // Navigating to about:blank gives the control a document that OpenNew then
                    // replaces and Write fills.
                    lblTextBody.Navigate("about:blank");
                    lblTextBody.Document.OpenNew(false);
                    lblTextBody.Document.Write(strbody.ToString());
                    lblTextBody.Refresh();
                }
                else
                {
                    #region Read Message Details
                    string body = string.Empty;
                    // Each cell read has its own try, so a column missing in this layout, such as
                    // To for a calendar row, leaves that value empty.
                    try { body = dataGridView1.Rows[RowIndex].Cells["Body"].Value.ToString(); }
                    catch { }

                    string sub = string.Empty;
                    try { sub = dataGridView1.Rows[RowIndex].Cells["Subject"].Value.ToString(); }
                    catch { }

                    string date = string.Empty;
                    try { date = dataGridView1.Rows[RowIndex].Cells["DDate"].Value.ToString(); }
                    catch { }

                    string to = string.Empty;
                    try { to = dataGridView1.Rows[RowIndex].Cells["To"].Value.ToString(); }
                    catch { }

                    string from = string.Empty;
                    try { from = dataGridView1.Rows[RowIndex].Cells["From"].Value.ToString(); }
                    catch { }
                    #endregion

                    #region Write Message Details
                    try
                    {
                        lblDate.Text = date;
                    }
                    catch { }
                    try
                    {
                        lblTo.Text = "To:-" + to;
                        // The To label is moved to a fixed position on every mail preview.
                        lblTo.Location = new System.Drawing.Point(23, 95);
                    }
                    catch { }
                    try
                    {
                        // An empty sender keeps the previous text in lblEmail.
                        if (!string.IsNullOrEmpty(from)) lblEmail.Text = from;
                    }
                    catch { }
                    try
                    {
                        lblSubject.Text = "Sub:- " + sub;
                    }
                    catch { }
                    #endregion

                    // The stored Body is written as HTML, so HTML bodies render and plain text is
                    // shown as markup text.
                    MPreview = body;
                    lblTextBody.Navigate("about:blank");
                    lblTextBody.Document.OpenNew(false);
                    lblTextBody.Document.Write(body);
                    lblTextBody.Refresh();
                }
            }
            catch { }
        }
        #endregion
        #endregion

        #region Timer
        /// <summary>
        /// The first tick after load, or after Add re-arms it, shows BrowseForm modally. timer2 is
        /// started first, so it keeps ticking in the dialog's message loop and can open the file as
        /// soon as GPSTName is set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            if (show == false)
            {
                GPSTName = string.Empty;
                timer1.Enabled = false;
                timer2.Enabled = true;
                show = true;
                BrowseForm bF = new BrowseForm(this);
                bF.ShowDialog();
            }
        }

        /// <summary>
        /// Polls until a PST path appears, then stops itself and opens the file once.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (GPSTName != null && GPSTName != string.Empty)
            {
                timer2.Enabled = false;
                OpenPSTFile(GPSTName);

            }
        }
        #endregion

        #region Web Preview Style
        /// <summary>
        /// Makes the four preview buttons act as a group, with only btn checked, and hides the
        /// attachment box each time the view changes.
        /// </summary>
        private void SetButtonStyle(ref ToolStripButton btn)
        {
            toolHeaders.Checked = false;
            toolAttachments.Checked = false;
            toolWebPreview.Checked = false;
            toolAdditionalInformation.Checked = false;
                btn.Checked = true;
            grpAttachment.Visible = false;
        }
        #endregion

        #region Save Attachment Methord/Button Click Event/All Toolbar Event

        /// <summary>
        /// Saves the attachment selected in lstAttachment into a folder the user picks. With
        /// nothing selected, SelectedIndex is -1, the indexer throws and the catch ends the call
        /// silently.
        /// </summary>
        private void btnSaveAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog2.ShowDialog() != DialogResult.OK) return;
                string path = folderBrowserDialog2.SelectedPath;
                MapiAttachmentCollection Atc = Gmsg.Attachments;
                MapiAttachment MAtt = Atc[lstAttachment.SelectedIndex];
                // Path.GetFileName drops any directory part of the stored name, so "dir\a.txt"
                // becomes "a.txt".
                string fileName = Path.GetFileName(MAtt.LongFileName);
                if (string.IsNullOrEmpty(fileName)) return;
                string baseDir = Path.GetFullPath(path + "\\");
                string target = Path.GetFullPath(path + "\\" + fileName);
                // The full target path must start with the chosen folder and be longer than it.
                // With base "C:\Out\", "a.txt" gives "C:\Out\a.txt" and is saved, while ".." gives
                // "C:\" and the method returns without saving.
                if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || target.Length <= baseDir.Length) return;
                MAtt.Save(target);
                MessageBox.Show("File Successfully saved at the selected location");
            }
            catch
            {
            }
        }

        private void btnMails_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Resets the grid and the reader before a category button loads a new set. ClearGrid and
        /// lstMail.Clear come before Abort in the shared try, so they still run when no thread
        /// exists. The five category buttons are unchecked here; the caller checks its own.
        /// </summary>
        private void uncheckAll()
        {

            try
            {
                ClearGrid();
                lstMail.Clear();
                ReadThread.Abort();
            }
            catch { }
            intAllCount = -2;

            toolcalendar.Checked = false;
            toolContacts.Checked = false;
            toolJournals.Checked = false;
            toolMails.Checked = false;
            toolTasks.Checked = false;
        }

        /// <summary>
        /// Hides every row in which no cell, hidden columns included, contains the lowercased
        /// search text. An empty box shows all rows again. Null cells throw inside their own try
        /// and count as no match.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                string filterText = toolStripTextBox1.Text.ToLower().Trim();
                if (filterText == string.Empty)
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                        {
                            try { dgvr.Visible = true; }
                            catch { }
                        }
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                        {
                            try
                            {
                                bool IsShow = false;

                                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                                {
                                    try { if (dgvr.Cells[i].Value.ToString().ToLower().Contains(filterText)) IsShow = true; }
                                    catch { }
                                }


                                dgvr.Visible = IsShow;
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
                    
            }
            catch
            {
            }
          
        }

        /// <summary>
        /// Renumbers after a sort: the third row shown gets Incr "2" and SNo "3". That keeps Incr
        /// equal to the row position for dataGridView1_CellEnter, but it is no longer the read
        /// order that lstMail follows.
        /// </summary>
        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            int i = 1;
            foreach (DataGridViewRow dgvr in dataGridView1.Rows)
            {
                dgvr.Cells[0].Value = (i - 1).ToString();
                dgvr.Cells[1].Value = i.ToString();
                i++;
            }
        }

        /// <summary>
        /// Reads the calendar folder recorded in the button's Tag. Splitting the path on '\' and
        /// dropping the first segment gives the names CorePartForReadFile walks from the root. With
        /// no calendar folder the Tag is null and the catch leaves the grid empty.
        /// </summary>
        private void toolcalendar_Click(object sender, EventArgs e)
        {
            try
            {
                uncheckAll();
                MakecalendarDatatable();
                string[] arr1 = toolcalendar.Tag.ToString().Split('\\');
                ArrayList arr = new ArrayList();
                for (int d = 1; d < arr1.Length; d++) arr.Add(arr1[d]);
                toolcalendar.Checked = true;
                ReadThread = new System.Threading.Thread(delegate() { CorePartForReadFile(arr); });
                ReadThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as the calendar button, with the contact layout and the contacts folder path
        /// from the Tag.
        /// </summary>
        private void toolContacts_Click(object sender, EventArgs e)
        {
            try
            {
                uncheckAll();
                MakeContactDatatable();

                string[] arr1 = toolContacts.Tag.ToString().Split('\\');
                ArrayList arr = new ArrayList();
                for (int d = 1; d < arr1.Length; d++) arr.Add(arr1[d]);
                toolContacts.Checked = true;
                ReadThread = new System.Threading.Thread(delegate() { CorePartForReadFile(arr); });
                ReadThread.Start();
            }
            catch
            {
            }


        }

        /// <summary>
        /// Journals use the inbox layout because the reader's mail branch handles them and stores
        /// "journal" as FolderType.
        /// </summary>
        private void toolJournals_Click(object sender, EventArgs e)
        {
            try
            {

                uncheckAll();
                MakeInboxDatatable();
                string[] arr1 = toolJournals.Tag.ToString().Split('\\');
                ArrayList arr = new ArrayList();
                for (int d = 1; d < arr1.Length; d++) arr.Add(arr1[d]);
                toolJournals.Checked = true;
                ReadThread = new System.Threading.Thread(delegate() { CorePartForReadFile(arr); });
                ReadThread.Start();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Mails has no single Tag path: ReadMailFolders reads every folder collected in
        /// arrMailsFolder on one thread, with continuous numbering.
        /// </summary>
        private void toolMails_Click(object sender, EventArgs e)
        {
            try
            {


                uncheckAll();
                MakeInboxDatatable();

                ReadThread = new System.Threading.Thread(delegate() { ReadMailFolders(); });
                ReadThread.Start();

                toolMails.Checked = true;
            }
            catch
            {
            }




        }

        /// <summary>
        /// Same flow as the calendar button, with the tasks layout and path.
        /// </summary>
        private void toolTasks_Click(object sender, EventArgs e)
        {
            try
            {
                uncheckAll();
                MakeTasksDatatable();

                string[] arr1 = toolTasks.Tag.ToString().Split('\\');
                ArrayList arr = new ArrayList();
                for (int d = 1; d < arr1.Length; d++) arr.Add(arr1[d]);
                toolTasks.Checked = true;
                ReadThread = new System.Threading.Thread(delegate() { CorePartForReadFile(arr); });
                ReadThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets cross-folder numbering (intAllCount = 0) and reads each mail folder in sequence on
        /// the calling thread. Paths are split like the button Tags, dropping the first segment. A
        /// folder that throws outside the per-message catch ends the loop through the outer catch.
        /// </summary>
        void ReadMailFolders()
        {
            try
            {
                intAllCount = 0;
                foreach (string str in arrMailsFolder)
                {
                    string[] arr1 = str.Trim().Split('\\');
                    ArrayList arr = new ArrayList();
                    for (int d = 1; d < arr1.Length; d++) arr.Add(arr1[d]);
                    CorePartForReadFile(arr);
                }
            }
            catch
            {
            }
        }

        private void btnHeaders_Click(object sender, EventArgs e)
        {
            try
            {
                // The headers are HTML-encoded, so the browser shows them as literal text instead
                // of parsing them. With no selected row or no Header column, the catch leaves the
                // view as it was.
                MHeader = System.Net.WebUtility.HtmlEncode(dataGridView1.SelectedRows[0].Cells["Header"].Value.ToString());
                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);
                lblTextBody.Document.Write(MHeader);
                lblTextBody.Refresh();
                SetButtonStyle(ref toolHeaders);
            }
            catch
            { }
        }

        /// <summary>
        /// Writes the selected row's stored Body back to the preview and marks Web Preview.
        /// </summary>
        private void btnWebPreview_Click(object sender, EventArgs e)
        {
            try
            {
                MPreview = dataGridView1.SelectedRows[0].Cells["Body"].Value.ToString();
                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);
                lblTextBody.Document.Write(MPreview);
                lblTextBody.Refresh();
                SetButtonStyle(ref toolWebPreview);
            }
            catch
            { }

        }

        /// <summary>
        /// Extracts the selected mail again by its GUID cell, lists its attachment names, and shows
        /// the attachment box if there are any. Otherwise it writes a "No Attachment Found" note.
        /// Rows without a GUID column throw at the first read, and the catch keeps the previous
        /// Gmsg and list.
        /// </summary>
        private void Load_Attachment()
        {
            try
            {
                SetButtonStyle(ref toolAttachments);
                #region Finding and Discovering Gmsg
                string GUID = dataGridView1.SelectedRows[0].Cells["GUID"].Value.ToString();
                Gmsg = Mypst_Copy.ExtractMessage(GUID);
                lstAttachment.Items.Clear();
                foreach (MapiAttachment att in Gmsg.Attachments)
                {
                    try
                    {
                        lstAttachment.Items.Add(att.LongFileName);

                        picAttachment.Visible = true;
                        lblAttachment.Visible = true;
                        lblAttachment.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                }
                #endregion

                // Selecting the first name means Save Attachment works without a click in the
                // list.
                if (lstAttachment.Items.Count > 0) lstAttachment.SelectedIndex = 0;

                if (lstAttachment.Items.Count > 0) grpAttachment.Visible = true;
                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);
                if (lstAttachment.Items.Count == 0) lblTextBody.Document.Write("<h2 style='color:green'><center>No Attachment Found<center></h2>");

                lblTextBody.Refresh();
            }
            catch
            { }
        }
        /// <summary>
        /// Shows the attachment view for the selected mail row.
        /// </summary>
        private void btnAttachments_Click(object sender, EventArgs e)
        {
            try
            {
                Load_Attachment();
            }
            catch (Exception ex)
            {
                try
                {
                    Load_Attachment();

                }
                catch
                {
                    lstAttachment.Items.Clear();
                    lblTextBody.Document.Write("<h2 style='color:red'><center>Some issue in loading attachment. Please try again.<center></h2>");

                }
            }

        }

        /// <summary>
        /// The last Additional Information table written to the preview.
        /// </summary>
        string LBL_Additional_Information = string.Empty;
        private void btnAdditionalInformation_Click(object sender, EventArgs e)
        {
            try
            {
                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);

                LBL_Additional_Information = dataGridView1.SelectedRows[0].Cells["Additional"].Value.ToString();
                lblTextBody.Document.Write(LBL_Additional_Information);

                lblTextBody.Refresh();
            }
            catch
            { }
            // Runs outside the try, so the button is marked even when the row has no Additional
            // cell.
            SetButtonStyle(ref toolAdditionalInformation);
        }
        #endregion


        #region Bind DATA
        /// <summary>
        /// Appends one contact row on the UI thread. The new row's index is Rows.Count - 1 because
        /// AllowUserToAddRows is false, so no placeholder new-row sits at the end. FolderType
        /// "Contacts" selects the contact preview in SetMapiProperties.
        /// </summary>
        private void BindGridContacts(ContactsClass obj)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridContacts d = new _BindGridContacts(BindGridContacts);
                    this.Invoke(d, new object[] { obj });
                }
                else
                {
                    if (obj == null) { return; }
                    dataGridView1.Rows.Add();
                    // Incr and SNo stay ints here, while the other Bind methods store strings;
                    // Convert.ToInt32 in dataGridView1_CellEnter accepts both.
                    int i = dataGridView1.Rows.Count;
                    dataGridView1.Rows[i - 1].Cells["FolderType"].Value = "Contacts";
                    dataGridView1.Rows[i - 1].Cells["Incr"].Value = obj.Incr;
                    dataGridView1.Rows[i - 1].Cells["SNo"].Value = obj.SNo;
                    dataGridView1.Rows[i - 1].Cells["FullName"].Value = obj.FullName;
                    dataGridView1.Rows[i - 1].Cells["Company"].Value = obj.Company;
                    dataGridView1.Rows[i - 1].Cells["Email"].Value = obj.Email;
                    dataGridView1.Rows[i - 1].Cells["JobTitle"].Value = obj.JobTitle;
                    dataGridView1.Rows[i - 1].Cells["WebPageAddress"].Value = obj.WebPageAddress;
                    dataGridView1.Rows[i - 1].Cells["BusinessAddress"].Value = obj.BusinessAddress;
                    dataGridView1.Rows[i - 1].Cells["BusinessPhoneNo"].Value = obj.BusinessPhoneNo;
                    dataGridView1.Rows[i - 1].Cells["HomePhoneNo"].Value = obj.HomePhoneNo;
                    dataGridView1.Rows[i - 1].Cells["BusinessFaxNo"].Value = obj.BusinessFaxNo;
                    dataGridView1.Rows[i - 1].Cells["MobilePhoneNo"].Value = obj.MobilePhoneNo;
                    dataGridView1.Rows[i - 1].Cells["HomeAddress"].Value = obj.HomeAddress;
                    dataGridView1.Rows[i - 1].Cells["WorkAddress_City"].Value = obj.WorkAddress_City;
                    dataGridView1.Rows[i - 1].Cells["WorkAddress_Address"].Value = obj.WorkAddress_Address;
                    dataGridView1.Rows[i - 1].Cells["WorkAddress_Country"].Value = obj.WorkAddress_Country;
                    dataGridView1.Rows[i - 1].Cells["WorkAddress_PostalCode"].Value = obj.WorkAddress_PostalCode;
                    dataGridView1.Rows[i - 1].Cells["WorkAddress_StateOrProvince"].Value = obj.WorkAddress_StateOrProvince;
                    dataGridView1.Rows[i - 1].Cells["WorkAddress_Street"].Value = obj.WorkAddress_Street;
                    dataGridView1.Rows[i - 1].Cells["DepartmentName"].Value = obj.DepartmentName;
                    dataGridView1.Rows[i - 1].Cells["HomeAddress_City"].Value = obj.HomeAddress_City;
                    dataGridView1.Rows[i - 1].Cells["HomeAddress_Country"].Value = obj.HomeAddress_Country;
                    dataGridView1.Rows[i - 1].Cells["HomeAddress_PostalCode"].Value = obj.HomeAddress_PostalCode;
                    dataGridView1.Rows[i - 1].Cells["HomeAddress_StateOrProvince"].Value = obj.HomeAddress_StateOrProvince;
                    dataGridView1.Rows[i - 1].Cells["HomeAddress_Street"].Value = obj.HomeAddress_Street;

                    dataGridView1.Rows[i - 1].Cells["HomeFax"].Value = obj.HomeFax;



                }

            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Same row-append pattern for mail and journal rows. type becomes FolderType, and the
        /// hidden GUID, Body, Header, Additional and DDate cells feed the preview buttons and save
        /// menus.
        /// </summary>
        private void BindGridInboxJournal(InBoxJournalClass obj, string type)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridInboxJournal d = new _BindGridInboxJournal(BindGridInboxJournal);
                    this.Invoke(d, new object[] { obj, type });
                }
                else
                {
                    if (obj == null) { return; }
                    dataGridView1.Rows.Add();
                    int i = dataGridView1.Rows.Count;
                    dataGridView1.Rows[i - 1].Cells["FolderType"].Value = type;
                    dataGridView1.Rows[i - 1].Cells["Incr"].Value = obj.Incr.ToString();
                    dataGridView1.Rows[i - 1].Cells["SNo"].Value = obj.SNo.ToString();
                    dataGridView1.Rows[i - 1].Cells["To"].Value = obj.To;
                    dataGridView1.Rows[i - 1].Cells["Subject"].Value = obj.Subject;

                    dataGridView1.Rows[i - 1].Cells["From"].Value = obj.From;
                    dataGridView1.Rows[i - 1].Cells["GUID"].Value = obj.GUID;
                    dataGridView1.Rows[i - 1].Cells["Body"].Value = obj.Body;
                    dataGridView1.Rows[i - 1].Cells["Header"].Value = obj.Header;
                    dataGridView1.Rows[i - 1].Cells["Additional"].Value = obj.Additional;

                    dataGridView1.Rows[i - 1].Cells["DDate"].Value = obj.DDate;
                }
            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Appends a calendar row; a null object is ignored.
        /// </summary>
        private void BindGridCalendar(CalendarClass obj)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridCalendar d = new _BindGridCalendar(BindGridCalendar);
                    this.Invoke(d, new object[] { obj });
                }
                else
                {
                    if (obj == null) { return; }
                    dataGridView1.Rows.Add();
                    int i = dataGridView1.Rows.Count;
                    dataGridView1.Rows[i - 1].Cells["FolderType"].Value = "Calendar";
                    dataGridView1.Rows[i - 1].Cells["Incr"].Value = obj.Incr.ToString();
                    dataGridView1.Rows[i - 1].Cells["SNo"].Value = obj.SNo.ToString();
                    dataGridView1.Rows[i - 1].Cells["SenderName"].Value = obj.SenderName;
                    dataGridView1.Rows[i - 1].Cells["Subject"].Value = obj.Subject;
                    dataGridView1.Rows[i - 1].Cells["Body"].Value = obj.Body;

                    dataGridView1.Rows[i - 1].Cells["DDate"].Value = obj.DDate;
                }
            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Appends a task row; it has the same cells as a calendar row.
        /// </summary>
        private void BindGridTasks(TasksClass obj)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridTasks d = new _BindGridTasks(BindGridTasks);
                    this.Invoke(d, new object[] { obj });
                }
                else
                {
                    if (obj == null) { return; }
                    dataGridView1.Rows.Add();
                    int i = dataGridView1.Rows.Count;
                    dataGridView1.Rows[i - 1].Cells["FolderType"].Value = "Tasks";
                    dataGridView1.Rows[i - 1].Cells["Incr"].Value = obj.Incr.ToString();
                    dataGridView1.Rows[i - 1].Cells["SNo"].Value = obj.SNo.ToString();
                    dataGridView1.Rows[i - 1].Cells["SenderName"].Value = obj.SenderName;
                    dataGridView1.Rows[i - 1].Cells["Subject"].Value = obj.Subject;
                    dataGridView1.Rows[i - 1].Cells["Body"].Value = obj.Body;
                    dataGridView1.Rows[i - 1].Cells["DDate"].Value = obj.DDate;
                }
            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Appends a note row; it has no sender cell.
        /// </summary>
        private void BindGridNotes(NotesClass obj)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridNotes d = new _BindGridNotes(BindGridNotes);
                    this.Invoke(d, new object[] { obj });
                }
                else
                {
                    if (obj == null) { return; }
                    dataGridView1.Rows.Add();
                    int i = dataGridView1.Rows.Count;
                    dataGridView1.Rows[i - 1].Cells["FolderType"].Value = "Notes";
                    dataGridView1.Rows[i - 1].Cells["Incr"].Value = obj.Incr.ToString();
                    dataGridView1.Rows[i - 1].Cells["SNo"].Value = obj.SNo.ToString();
                    dataGridView1.Rows[i - 1].Cells["Subject"].Value = obj.Subject;
                    dataGridView1.Rows[i - 1].Cells["Body"].Value = obj.Body;
                    dataGridView1.Rows[i - 1].Cells["DDate"].Value = obj.DDate;
                }
            }
            catch
            {
                //ignore 
            }
        }

        /// <summary>
        /// Removes all columns and rows on the UI thread, so the next Make*Datatable call starts
        /// from position 0.
        /// </summary>
        private void ClearGrid()
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _ClearGrid d = new _ClearGrid(ClearGrid);
                    this.Invoke(d, new object[] { });
                }
                else
                {
                    dataGridView1.Columns.Clear();
                    dataGridView1.Rows.Clear();
                }
            }
            catch
            { }
        }
        #endregion

        /// <summary>
        /// Extracts the selected mail again by its GUID and saves it with MapiMessage.Save to the
        /// chosen path. Any result other than Cancel goes ahead. Rows without a GUID, such as
        /// calendar rows that share this menu, end in the "Issue while saving" message.
        /// </summary>
        private void contextMenuMSG_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = saveFileDialog1.ShowDialog();
                if (result != DialogResult.Cancel)
                {
                    try
                    {
                        string GUID = dataGridView1.SelectedRows[0].Cells["GUID"].Value.ToString();
                        MapiMessage msg = Mypst_Copy.ExtractMessage(GUID);
                        msg.Save(saveFileDialog1.FileName.Trim());
                        System.Windows.Forms.MessageBox.Show("Successfully saved.");
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Issue while saving. Please try again");
                    }


                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// Same as the MSG save, but the message is first turned into a MailMessage and saved to
        /// the name picked in saveFileDialog2, whose filter offers eml and emlx.
        /// </summary>
        private void contextMenuEML_Click(object sender, EventArgs e)
        {
            DialogResult result = saveFileDialog2.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                try
                {
                    string GUID = dataGridView1.SelectedRows[0].Cells["GUID"].Value.ToString();
                    MapiMessage msg = Mypst_Copy.ExtractMessage(GUID);


                    MailMessageInterpretor mailInterpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(msg.MessageClass);
                    MailMessage mailmsg = mailInterpretor.Interpret(msg);

                    mailmsg.Save(saveFileDialog2.FileName.Trim());
                    System.Windows.Forms.MessageBox.Show("Successfully saved.");
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Issue while saving. Please try again");
                }
            }
        }

        /// <summary>
        /// Builds a new MapiContact from the selected row's cells and saves it to the chosen path.
        /// Incr is read first to find the matching lstMail entry; an Incr outside lstMail throws
        /// and the outer catch drops the whole save.
        /// </summary>
        private void menuVCF_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = saveFileDialog3.ShowDialog();
                if (result != DialogResult.Cancel)
                {
                    #region Getting Selected Row Item;
                    int i = dataGridView1.SelectedRows[0].Index;
                    int ii = Convert.ToInt32(dataGridView1.Rows[i].Cells[0].Value);
                    MapiMessage msg2 = MapiMessage.FromMailMessage(lstMail[ii]);
                    #endregion

                    #region Create and Save Vcf file on given location
                    MapiContact contact = new MapiContact();
                    try { contact.NameInfo.DisplayName = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["FullName"].Value.ToString(); }
                    catch { }

                    try { contact.ProfessionalInfo.CompanyName = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["Company"].Value.ToString(); }
                    catch { }

                    try { contact.ElectronicAddresses.Email1.EmailAddress = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["Email"].Value.ToString(); }
                    catch { }

                    try { contact.ProfessionalInfo.Title = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["JobTitle"].Value.ToString(); }
                    catch { }

                    try { contact.PersonalInfo.BusinessHomePage = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WebPageAddress"].Value.ToString(); }
                    catch { }

                    // WorkAddress.Address is written here from BusinessAddress and again below
                    // from WorkAddress_Address. The reader filled both cells from the same
                    // property, so the second write sets the same text.
                    try { contact.PhysicalAddresses.WorkAddress.Address = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["BusinessAddress"].Value.ToString(); }
                    catch { }

                    try
                    {
                        string businessPhones = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["BusinessPhoneNo"].Value.ToString();
                        // Reverses the "x , y" join made while reading: it splits on ',' and trims
                        // each part into the first and second numbers.
                        string[] arr = businessPhones.Split(',');
                        if (arr.Length > 0) contact.Telephones.BusinessTelephoneNumber = arr[0].Trim();
                        if (arr.Length > 1) contact.Telephones.Business2TelephoneNumber = arr[1].Trim();
                    }
                    catch { }

                    try
                    {
                        string homePhones = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomePhoneNo"].Value.ToString();
                        string[] arr = homePhones.Split(',');
                        if (arr.Length > 0) contact.Telephones.HomeTelephoneNumber = arr[0].Trim();
                        if (arr.Length > 1) contact.Telephones.Home2TelephoneNumber = arr[1].Trim();
                    }
                    catch { }

                    try { contact.ElectronicAddresses.BusinessFax.FaxNumber = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["BusinessFaxNo"].Value.ToString(); }
                    catch { }

                    try { contact.Telephones.MobileTelephoneNumber = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["MobilePhoneNo"].Value.ToString(); }
                    catch { }

                    try { contact.PhysicalAddresses.HomeAddress.Address = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress"].Value.ToString(); }
                    catch { }

                    #region

                    try
                    {
                        contact.PhysicalAddresses.WorkAddress.City = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_City"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        contact.PhysicalAddresses.WorkAddress.Address = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_Address"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        contact.PhysicalAddresses.WorkAddress.Country = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_Country"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        contact.PhysicalAddresses.WorkAddress.PostalCode = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_PostalCode"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        contact.PhysicalAddresses.WorkAddress.StateOrProvince = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_StateOrProvince"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        contact.PhysicalAddresses.WorkAddress.Street = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_Street"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        contact.ProfessionalInfo.DepartmentName = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["DepartmentName"].Value.ToString();
                    }
                    catch { }


                    try
                    {
                        contact.PhysicalAddresses.HomeAddress.City = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_City"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        contact.PhysicalAddresses.HomeAddress.Country = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_Country"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        contact.PhysicalAddresses.HomeAddress.PostalCode = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_PostalCode"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        contact.PhysicalAddresses.HomeAddress.StateOrProvince = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_StateOrProvince"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        contact.PhysicalAddresses.HomeAddress.Street = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_Street"].Value.ToString();
                    }
                    catch { }


                    try
                    {
                        contact.ElectronicAddresses.HomeFax.FaxNumber = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeFax"].Value.ToString();
                    }
                    catch { }
                    #endregion

                    string path = saveFileDialog3.FileName;
                    contact.Save(path);
                    MessageBox.Show("Successfully saved.");
                    # endregion
                }
            }
            catch
            {
            }


        }
        #region Export Button Panel1 Start
        /// <summary>
        /// Names of the checked tree nodes, which are the folders' full paths plus the root key
        /// "PST File Menu" if it is checked, handed to ConvertForm.
        /// </summary>
        List<string> arrSelectedFolders = new List<string>();
        /// <summary>
        /// Stops reading and releases the storage before ConvertForm takes the PST path; Mypst is
        /// left null so a later tree selection reopens it. All three steps share one try, so with
        /// no reader thread yet the Abort exception skips the dispose as well. Checked nodes are
        /// then gathered and passed on, with the PST path (or OldGPSTName) and a modal ConvertForm.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
            ReadThread.Abort();
            Mypst.Dispose();
            Mypst= null;
            }
            catch
            {
            }
    
            arrSelectedFolders.Clear();
            AddCheckedFolders(treeViewLeftMenu);



            ConvertForm c = new ConvertForm();
            c.arr_Selected_Folders = arrSelectedFolders;
            
            if (GPSTName == string.Empty && OldGPSTName != string.Empty) c.Gpst = OldGPSTName;
            else c.Gpst = GPSTName;
            c.ShowDialog();
        }

        /// <summary>
        /// Walks the subtree depth-first, parents before children, and records each checked node's
        /// Name, whatever the parent's state.
        /// </summary>
        void AddCheckedNodes(TreeNode treeNode)
        {
            try
            {
            if (treeNode.Checked) arrSelectedFolders.Add(treeNode.Name);

            foreach (TreeNode tn in treeNode.Nodes)
            {
                try { AddCheckedNodes(tn); }
                catch { }
            }
                }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the walk from every top-level node; the tree built by OpenPSTFile has only "PST
        /// File Menu".
        /// </summary>
        void AddCheckedFolders(TreeView treeView)
        {
            try
            {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                try { AddCheckedNodes(n); }
                catch { }
            }
                }
            catch
            {
            }
        }

        #endregion Export Button Panel1 End
        /// <summary>
        /// Live version of the search button's filter. It filters only when the trimmed text has
        /// more than three characters, so "abcd" filters, while "abc" leaves rows as they were
        /// until the box is emptied.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string filterText = toolStripTextBox1.Text.ToLower().Trim();
                if (filterText == string.Empty)
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                        {
                            try { dgvr.Visible = true; }
                            catch { }
                        }
                    }
                    catch { }
                }
                else if(toolStripTextBox1.Text.Trim().Length >3)
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                        {
                            try
                            {
                                bool IsShow = false;

                                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                                {
                                    try { if (dgvr.Cells[i].Value.ToString().ToLower().Contains(filterText)) IsShow = true; }
                                    catch { }
                                }


                                dgvr.Visible = IsShow;
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
                    
            }
            catch
            {
            }
           
        }





        /// <summary>
        /// Shows the About form modally.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                About ab = new About();
                ab.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the purchase web page through the shell; a failure to start the browser is
        /// ignored.
        /// </summary>
        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.bellano.com/buy-pst-to-nsf-converter");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the user-guide web page through the shell.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.bellano.com/pst-to-nsf-converter/user-guide");
            }
            catch
            {
            }

        }

        /// <summary>
        /// Opens the support contact web page through the shell.
        /// </summary>
        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.bellano.com/contact-us");
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Export menu item runs the same export flow as the toolbar button.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave_Click(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the live-chat web page through the shell.
        /// </summary>
        private void liveChatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.bellano.com/online-chat-support");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same user-guide page as the Help toolbar button.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.bellano.com/pst-to-nsf-converter/user-guide");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows Feedback without blocking and hides this form instead of closing it.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Feedback feed = new Feedback();
                feed.Show();
                this.Hide();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same purchase page as the File menu's Buy now.
        /// </summary>
        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.bellano.com/buy-pst-to-nsf-converter");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same support page as the File menu's Support.
        /// </summary>
        private void btnSupport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.bellano.com/contact-us");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same live-chat page as the About menu's Live Chat.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.bellano.com/online-chat-support");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the Exit menu item: Feedback is shown and this form is hidden.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                Feedback feed = new Feedback();
                feed.Show();
                this.Hide();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every close request is cancelled, so the form is only hidden while a Feedback form
        /// opens.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                e.Cancel = true;
                Feedback feed = new Feedback();
                feed.Show();
                this.Hide();
            }
            catch
            {
            }
        }
    }
    #endregion
}
