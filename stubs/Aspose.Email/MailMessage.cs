// Replacement of the Aspose.Email library (not served here): a mail message, saved as .eml through MimeKit.
// Only the members that PstToNsfConvertor calls.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text.RegularExpressions;
using Aspose.Email.Outlook;
using MimeKit;

namespace Aspose.Email.Mail
{
    public class MailMessage
    {
        internal readonly List<MailAddress> To = new List<MailAddress>(), CC = new List<MailAddress>(), Bcc = new List<MailAddress>();
        internal readonly List<MapiAttachment> Attachments = new List<MapiAttachment>();
        internal string Subject;
        internal DateTime Date;

        public MailMessage()
        {
            Headers = new NameValueCollection();
        }

        public MailAddress From { get; set; }

        public string Body { get; set; }

        public string HtmlBody { get; set; }

        /// <summary>The text of the HTML body, without its tags.</summary>
        public string HtmlBodyText
        {
            get { return WebUtility.HtmlDecode(Regex.Replace(HtmlBody ?? string.Empty, "<[^>]*>", string.Empty)); }
        }

        public NameValueCollection Headers { get; private set; }

        /// <summary>Fills Headers from an item's transport headers: folded lines are joined, and a line that is
        /// no header (such as Exchange's "Microsoft Mail Internet Headers Version 2.0") is passed over.</summary>
        internal void SetHeaders(string transportHeaders)
        {
            string unfolded = Regex.Replace(transportHeaders, "\r?\n[ \t]+", " ");
            foreach (Match header in Regex.Matches(unfolded, "^([!-9;-~]+):[ \t]*(.*?)\r?$", RegexOptions.Multiline))
                Headers.Add(header.Groups[1].Value, header.Groups[2].Value);
        }

        /// <summary>Writes an .eml file through MimeKit.</summary>
        public void Save(string fileName)
        {
            MimeMessage mime = new MimeMessage();
            mime.From.Add(Mailbox(From));
            foreach (MailAddress address in To) mime.To.Add(Mailbox(address));
            foreach (MailAddress address in CC) mime.Cc.Add(Mailbox(address));
            foreach (MailAddress address in Bcc) mime.Bcc.Add(Mailbox(address));
            mime.Subject = Subject;
            if (Date != DateTime.MinValue) mime.Date = Date;
            BodyBuilder body = new BodyBuilder { TextBody = Body, HtmlBody = HtmlBody };
            foreach (MapiAttachment attachment in Attachments) body.Attachments.Add(attachment.LongFileName, attachment.data);
            mime.Body = body.ToMessageBody();
            mime.WriteTo(fileName);
        }

        /// <summary>A mailbox; an address that is not an Internet one (such as an Exchange address) keeps the name alone.</summary>
        private static InternetAddress Mailbox(MailAddress address)
        {
            MailboxAddress mailbox;
            return MailboxAddress.TryParse(address.Address, out mailbox) && mailbox.Address.Contains("@")
                ? new MailboxAddress(address.DisplayName, mailbox.Address)
                : (InternetAddress)new GroupAddress(address.DisplayName);
        }
    }

    public class MailAddress
    {
        internal MailAddress(string displayName, string address)
        {
            DisplayName = displayName;
            Address = address;
        }

        public string DisplayName { get; private set; }

        public string Address { get; private set; }

        public override string ToString()
        {
            return DisplayName == string.Empty ? Address : Address == string.Empty ? DisplayName : DisplayName + " <" + Address + ">";
        }
    }
}
