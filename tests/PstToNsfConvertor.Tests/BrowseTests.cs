/*
 * Drives the main window against the sample PST and checks what browsing shows: the grid rows that
 * a folder node or a category button fills, the preview labels and tabs for the entered row, and
 * the search filter. Each test runs on Gui's UI thread and opens the form with sample.pst already
 * chosen. It then waits, through Gui.Select or Gui.Rows, until the grid holds the expected number
 * of rows before reading cells, and ends with Gui.Close. Apart from serial numbers, row order is
 * not asserted, so rows are found by a cell value and whole columns are compared after sorting.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class BrowseTests
    {
        [Fact]
        public void SelectingFoldersListsTheirItems()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                DataGridView grid = Gui.Select(form, "Inbox(3)", 3);
                // Both sides are sorted because the grid's row order is not part of what is
                // checked; only the set of subjects must match.
                Assert.Equal(new[] { "Quarterly report", "Team lunch on Friday", "Password policy reminder" }.OrderBy(s => s), Gui.Column(grid, "Subject").OrderBy(s => s));
                // The row index is looked up by subject so the To and From checks hit the right
                // row whatever order the grid uses.
                int lunch = Gui.Column(grid, "Subject").IndexOf("Team lunch on Friday");
                Assert.Equal("Pat Sample; Carol Demo", grid.Rows[lunch].Cells["To"].Value);
                // StartsWith rather than Equal, so the From cell only has to begin with the
                // sender's name.
                Assert.StartsWith("Bob Tester", (string)grid.Rows[lunch].Cells["From"].Value);

                grid = Gui.Select(form, "Contacts(2)", 2);
                Assert.Equal(new[] { "Alice Example", "Bob Tester" }, Gui.Column(grid, "FullName").OrderBy(s => s));
                DataGridViewRow alice = grid.Rows[Gui.Column(grid, "FullName").IndexOf("Alice Example")];
                // Pins the exact joined form the grid shows for two addresses: the first followed
                // by two spaces, then a comma, a space and the second.
                Assert.Equal("alice@example.com  , alice.private@example.org", alice.Cells["Email"].Value);
                // Several phone numbers of one kind share a cell joined by " , "; the mobile cell
                // below holds only one, so it has no separator.
                Assert.Equal("+1 555 0100 101 , +1 555 0100 102", alice.Cells["BusinessPhoneNo"].Value);
                Assert.Equal("+1 555 0100 201 , +1 555 0100 202", alice.Cells["HomePhoneNo"].Value);
                Assert.Equal("+1 555 0100 301", alice.Cells["MobilePhoneNo"].Value);
                Assert.Equal("Springfield", alice.Cells["WorkAddress_City"].Value);
                Assert.Equal("7 Sample Lane", alice.Cells["HomeAddress_Street"].Value);
                Gui.Close(form);
            });
        }

        [Fact]
        public void EnteringARowPreviewsIt()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                // Selecting the contacts folder first, then the inbox, also checks that the
                // preview labels are refilled when the folder changes.
                DataGridView grid = Gui.Select(form, "Contacts(2)", 2);
                Gui.Enter(grid, "FullName", "Alice Example");
                // For a contact, lblEmail holds the display name and lblSubject the email
                // addresses, so the label names do not match what they show.
                Assert.Equal("Display Name:- Alice Example", Gui.Find<Label>(form, "lblEmail").Text);
                Assert.Equal("Email Address:- <alice@example.com  , alice.private@example.org>", Gui.Find<Label>(form, "lblSubject").Text);

                grid = Gui.Select(form, "Inbox(3)", 3);
                Gui.Enter(grid, "Subject", "Team lunch on Friday");
                Assert.Equal("Sub:- Team lunch on Friday", Gui.Find<Label>(form, "lblSubject").Text);
                Assert.Equal("To:-Pat Sample; Carol Demo", Gui.Find<Label>(form, "lblTo").Text);
                // For a mail, lblEmail holds the sender as "name <address>".
                Assert.Equal("Bob Tester <bob.tester@example.org>", Gui.Find<Label>(form, "lblEmail").Text);

                // a row clicked after sorting previews that row
                grid.Sort(grid.Columns["Subject"], ListSortDirection.Ascending);
                // After Sort the row is again found by value, and the preview must follow that row
                // rather than the row that held its index before sorting.
                Gui.Enter(grid, "Subject", "Password policy reminder");
                Assert.Equal("Sub:- Password policy reminder", Gui.Find<Label>(form, "lblSubject").Text);

                Gui.Close(form);
            });
        }

        [Fact]
        public void PreviewTabsShowBodyHeadersAndMapiProperties()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                DataGridView grid = Gui.Select(form, "Inbox(3)", 3);
                DataGridViewRow report = Gui.Enter(grid, "Subject", "Quarterly report");
                // The Header cell keeps the raw header text; the check below shows that the
                // Headers tab shows it HTML-escaped.
                Assert.Contains("X-Originating-IP: [127.0.0.1]", (string)report.Cells["Header"].Value);

                Gui.Click(form, "toolHeaders");
                string headers = Gui.Get<string>(form, "MHeader");
                Assert.Contains("From: Alice Example &lt;alice@example.com&gt;", headers);
                // No literal "<" may remain, so every angle bracket from the raw header must have
                // been escaped.
                Assert.DoesNotContain("<", headers);
                string additional = (string)report.Cells["Additional"].Value;
                Assert.Contains("<tr><td>IP Address</td><td>[127.0.0.1]</td></tr>", additional);
                // The Additional cell is HTML table rows of property name and value; PR_SUBJECT is
                // asserted absent from it.
                Assert.Contains("<td>PR_MESSAGE_CLASS</td><td>IPM.Note</td>", additional);
                Assert.DoesNotContain("PR_SUBJECT", additional);
                Gui.Click(form, "toolWebPreview");
                Assert.Contains("<", Gui.Get<string>(form, "MPreview"));
                // The web preview shows the Body cell unchanged, HTML included.
                Assert.Equal(report.Cells["Body"].Value, Gui.Get<string>(form, "MPreview"));
                Gui.Close(form);
            });
        }

        [Fact]
        public void CategoryButtonsListAllItemsOfTheirKind()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                // The BrowseForm is queued to be answered a second time because btnAddFile opens
                // the PST chooser again; the wait below then lasts until Mypst is set.
                Gui.ChooseSample();
                Gui.Click(form, "btnAddFile");
                Gui.WaitFor(() => Gui.Get<object>(form, "Mypst") != null);
                Gui.Click(form, "toolMails");
                DataGridView grid = Gui.Rows(form, 4);
                // The mail button lists mails from every folder, so "Re: Quarterly report", which
                // is not in the inbox, appears and the count is 4, not 3.
                Assert.Contains("Re: Quarterly report", Gui.Column(grid, "Subject"));
                // Serial numbers run 1 to 4 in row order, so this is the one place where order is
                // asserted.
                Assert.Equal(new[] { "1", "2", "3", "4" }, Gui.Column(grid, "SNo"));
                Gui.Click(form, "toolcalendar");
                Assert.Equal(new[] { "Dentist appointment", "Project kickoff" }, Gui.Column(Gui.Rows(form, 2), "Subject").OrderBy(s => s));
                Gui.Click(form, "toolTasks");
                Assert.Equal(new[] { "Prepare slides for kickoff", "Submit expense report" }, Gui.Column(Gui.Rows(form, 2), "Subject").OrderBy(s => s));
                Gui.Click(form, "toolJournals");
                grid = Gui.Rows(form, 1);
                Assert.Equal("Phone call with Bob Tester", grid.Rows[0].Cells["Subject"].Value);
                // The journal's Incr cell is compared as text and must be "0".
                Assert.Equal("0", grid.Rows[0].Cells["Incr"].Value);
                Gui.Click(form, "toolContacts");
                Assert.Equal(new[] { "Alice Example", "Bob Tester" }, Gui.Column(Gui.Rows(form, 2), "FullName").OrderBy(s => s));
                Gui.Close(form);
            });
        }

        [Fact]
        public void SearchHidesRowsThatDoNotMatch()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                DataGridView grid = Gui.Select(form, "Inbox(3)", 3);
                ToolStripTextBox search = Gui.Get<ToolStripTextBox>(form, "toolStripTextBox1");
                search.Text = "lun";
                // Typing alone does not filter: all 3 rows stay visible until toolStripButton7 is
                // clicked.
                Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                Gui.Click(form, "toolStripButton7");
                Assert.Equal(new[] { "Team lunch on Friday" }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["Subject"].Value));
                // Once the search button has been clicked, changing the text filters again without
                // another click, and the match ignores case ("password" finds "Password policy
                // reminder").
                search.Text = "password";
                Assert.Equal(new[] { "Password policy reminder" }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["Subject"].Value));
                // Clearing the text shows every row again.
                search.Text = "";
                Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                Gui.Close(form);
            });
        }
    }
}
