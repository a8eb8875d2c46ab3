// Replacement of the Aspose.Email library (not served here): an Outlook item read from a PST file
// through libpff, saved as .msg through MsgKit. Only the members that PstToNsfConvertor calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Aspose.Email.Mail;
using Aspose.Email.Outlook.Pst;
using MsgKit;

namespace Aspose.Email.Outlook
{
    public class MapiMessage
    {
        internal Dictionary<uint, object> values = new Dictionary<uint, object>();
        internal readonly Dictionary<uint, object> named = new Dictionary<uint, object>();
        internal readonly List<MailAddress> to = new List<MailAddress>(), cc = new List<MailAddress>(), bcc = new List<MailAddress>();

        private MapiMessage()
        {
            Attachments = new MapiAttachmentCollection();
        }

        /// <summary>Reads the item's properties, recipients and attachments (called under LibPff.Sync).</summary>
        internal MapiMessage(IntPtr item) : this()
        {
            values = LibPff.ReadRecordSet(item, 0, named);
            IntPtr recipients = IntPtr.Zero;
            int count;
            if (LibPff.Found(LibPff.libpff_message_get_recipients(item, ref recipients, ref LibPff.Error)))
            {
                try
                {
                    LibPff.Check(LibPff.libpff_item_get_number_of_record_sets(recipients, out count, ref LibPff.Error));
                    for (int i = 0; i < count; i++)
                    {
                        Dictionary<uint, object> recipient = LibPff.ReadRecordSet(recipients, i, null);
                        object type;
                        recipient.TryGetValue(0x0C15, out type);
                        List<MailAddress> list = Equals(type, 2) ? cc : Equals(type, 3) ? bcc : to;
                        list.Add(new MailAddress(LibPff.Text(recipient, 0x3001), LibPff.First(recipient, 0x39FE, 0x3003)));
                    }
                }
                finally
                {
                    LibPff.Free(recipients);
                }
            }
            if (!LibPff.Found(LibPff.libpff_message_get_number_of_attachments(item, out count, ref LibPff.Error))) return;
            for (int i = 0; i < count; i++)
            {
                IntPtr attachment = IntPtr.Zero;
                LibPff.Check(LibPff.libpff_message_get_attachment(item, i, ref attachment, ref LibPff.Error));
                try
                {
                    Dictionary<uint, object> properties = LibPff.ReadRecordSet(attachment, 0, null);
                    object data;
                    properties.TryGetValue(0x3701, out data);
                    Attachments.Add(new MapiAttachment(LibPff.First(properties, 0x3707, 0x3704, 0x3001), data as byte[] ?? new byte[0]));
                }
                finally
                {
                    LibPff.Free(attachment);
                }
            }
        }

        public string MessageClass
        {
            get { return LibPff.Text(values, 0x001A); }
        }

        /// <summary>PR_MESSAGE_DELIVERY_TIME; items that were never delivered give their creation time.</summary>
        public DateTime DeliveryTime
        {
            get
            {
                object time;
                if (values.TryGetValue(0x0E06, out time) || values.TryGetValue(0x3007, out time)) return ((DateTime)time).ToLocalTime();
                return DateTime.MinValue;
            }
        }

        public string TransportMessageHeaders
        {
            get { return values.ContainsKey(0x007D) ? LibPff.Text(values, 0x007D) : null; }
        }

        /// <summary>
        /// Keys here are bare property ids such as 0x0037, whereas Aspose.Email keys a message's
        /// properties by full tags that include the property type.
        /// </summary>
        public Dictionary<uint, MapiProperty> Properties
        {
            get
            {
                Dictionary<uint, MapiProperty> properties = new Dictionary<uint, MapiProperty>();
                foreach (KeyValuePair<uint, object> value in values) properties[value.Key] = new MapiProperty(value.Key, value.Value);
                return properties;
            }
        }

        public MapiAttachmentCollection Attachments { get; private set; }

        /// <summary>The HTML body (PR_HTML) in the item's code page; "" when there is none.</summary>
        internal string Html
        {
            get
            {
                object html;
                if (!values.TryGetValue(0x1013, out html)) return string.Empty;
                if (!(html is byte[])) return Convert.ToString(html);
                object codePage;
                values.TryGetValue(0x3FDE, out codePage);
                return (codePage is int ? Encoding.GetEncoding((int)codePage) : Encoding.UTF8).GetString((byte[])html);
            }
        }

        /// <summary>An IPM.Contact item gives its MapiContact.</summary>
        public object ToMapiMessageItem()
        {
            // Only IPM.Contact items are converted; any other class gives null in this stub,
            // whereas Aspose.Email also turns items such as appointments and tasks into their own
            // item types.
            return MessageClass.StartsWith("IPM.Contact") ? new MapiContact(values, named) : null;
        }

        public static MapiMessage FromMailMessage(MailMessage message)
        {
            MapiMessage mapi = new MapiMessage();
            mapi.values[0x001A] = "IPM.Note";
            mapi.values[0x0037] = message.Subject;
            mapi.values[0x0E06] = message.Date;
            mapi.values[0x0C1A] = message.From.DisplayName;
            mapi.values[0x0C1F] = message.From.Address;
            mapi.values[0x1000] = message.Body;
            mapi.values[0x1013] = message.HtmlBody;
            mapi.to.AddRange(message.To);
            mapi.cc.AddRange(message.CC);
            mapi.bcc.AddRange(message.Bcc);
            mapi.Attachments.AddRange(message.Attachments);
            return mapi;
        }

        /// <summary>Writes an Outlook .msg file through MsgKit.</summary>
        public void Save(string fileName)
        {
            // Only the sender, recipients, subject, bodies, date and attachments reach the .msg,
            // and the item's other properties are dropped, whereas Aspose.Email saves the message
            // with its MAPI properties.
            MailMessage mail = MailMessageInterpretorFactory.Instance.GetIntepretor(MessageClass).Interpret(this);
            using (MsgKit.Email email = new MsgKit.Email(new Sender(mail.From.Address, mail.From.DisplayName), mail.Subject))
            {
                foreach (MailAddress address in to) email.Recipients.AddTo(address.Address, address.DisplayName);
                foreach (MailAddress address in cc) email.Recipients.AddCc(address.Address, address.DisplayName);
                foreach (MailAddress address in bcc) email.Recipients.AddBcc(address.Address, address.DisplayName);
                email.BodyText = mail.Body;
                string html = Html;
                if (html != string.Empty) email.BodyHtml = html;
                if (mail.Date != DateTime.MinValue) email.SentOn = mail.Date;
                foreach (MapiAttachment attachment in Attachments) email.Attachments.Add(new MemoryStream(attachment.data), attachment.LongFileName);
                email.Save(fileName);
            }
        }
    }

    public class MapiProperty
    {
        private static readonly Dictionary<uint, string> TagNames = new Dictionary<uint, string>
        {
            { 0x0017, "PR_IMPORTANCE" }, { 0x001A, "PR_MESSAGE_CLASS" }, { 0x0026, "PR_PRIORITY" },
            { 0x0036, "PR_SENSITIVITY" }, { 0x0037, "PR_SUBJECT" }, { 0x0039, "PR_CLIENT_SUBMIT_TIME" },
            { 0x0042, "PR_SENT_REPRESENTING_NAME" }, { 0x0065, "PR_SENT_REPRESENTING_EMAIL_ADDRESS" },
            { 0x0070, "PR_CONVERSATION_TOPIC" }, { 0x0071, "PR_CONVERSATION_INDEX" },
            { 0x007D, "PR_TRANSPORT_MESSAGE_HEADERS" }, { 0x0C1A, "PR_SENDER_NAME" },
            { 0x0C1E, "PR_SENDER_ADDRTYPE" }, { 0x0C1F, "PR_SENDER_EMAIL_ADDRESS" }, { 0x0E03, "PR_DISPLAY_CC" },
            { 0x0E04, "PR_DISPLAY_TO" }, { 0x0E06, "PR_MESSAGE_DELIVERY_TIME" }, { 0x0E07, "PR_MESSAGE_FLAGS" },
            { 0x0E08, "PR_MESSAGE_SIZE" }, { 0x0E1B, "PR_HASATTACH" }, { 0x0E1D, "PR_NORMALIZED_SUBJECT" },
            { 0x1000, "PR_BODY" }, { 0x1009, "PR_RTF_COMPRESSED" }, { 0x1013, "PR_HTML" },
            { 0x1035, "PR_INTERNET_MESSAGE_ID" }, { 0x3007, "PR_CREATION_TIME" },
            { 0x3008, "PR_LAST_MODIFICATION_TIME" }, { 0x3FDE, "PR_INTERNET_CPID" },
        };

        private readonly object value;

        internal MapiProperty(uint id, object value)
        {
            this.value = value;
            string name;
            PropertyTagName = TagNames.TryGetValue(id, out name) ? name : string.Empty;
        }

        /// <summary>The canonical MAPI name of the tag; "" for tags outside the table.</summary>
        public string PropertyTagName { get; private set; }

        public override string ToString()
        {
            byte[] data = value as byte[];
            return data != null ? BitConverter.ToString(data).Replace("-", string.Empty) : Convert.ToString(value);
        }
    }

    public class MapiAttachmentCollection : List<MapiAttachment>
    {
    }

    public class MapiAttachment
    {
        internal readonly byte[] data;

        internal MapiAttachment(string longFileName, byte[] data)
        {
            LongFileName = longFileName;
            this.data = data;
        }

        public string LongFileName { get; private set; }

        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, data);
        }
    }

    public class MailMessageInterpretorFactory
    {
        public static readonly MailMessageInterpretorFactory Instance = new MailMessageInterpretorFactory();

        public MailMessageInterpretor GetIntepretor(string messageClass)
        {
            // The message class is ignored, so every class gets the same interpretor, unlike
            // Aspose.Email, whose factory picks an interpretor by message class.
            return new MailMessageInterpretor();
        }
    }

    public class MailMessageInterpretor
    {
        /// <summary>Builds the MailMessage of an item: sender, recipients, subject, bodies, headers, attachments.</summary>
        public MailMessage Interpret(MapiMessage message)
        {
            MailMessage mail = new MailMessage();
            mail.From = new MailAddress(LibPff.First(message.values, 0x0C1A, 0x0042), LibPff.First(message.values, 0x5D01, 0x0C1F, 0x0065));
            mail.To.AddRange(message.to);
            mail.CC.AddRange(message.cc);
            mail.Bcc.AddRange(message.bcc);
            mail.Subject = LibPff.Subject(message.values);
            mail.Date = message.DeliveryTime;
            mail.Body = LibPff.Text(message.values, 0x1000);
            mail.HtmlBody = message.Html;
            if (mail.HtmlBody == string.Empty && mail.Body != string.Empty)
                mail.HtmlBody = "<html><body>" + WebUtility.HtmlEncode(mail.Body).Replace("\r\n", "\n").Replace("\n", "<br>\n") + "</body></html>";
            if (message.TransportMessageHeaders != null) mail.SetHeaders(message.TransportMessageHeaders);
            mail.Attachments.AddRange(message.Attachments);
            return mail;
        }
    }
}
