// Stand-in for the MIME classes of the mail library that the program was written against, with
// only the members that the program calls. Parsing and writing are handed on to MimeKit.
using System;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;

namespace LumiSoft.Net.Mime
{
    public enum MediaType_enum { Multipart_mixed, Application_octet_stream, Text_plain, Text_html }

    public enum ContentDisposition_enum { Attachment, Inline }

    public enum ContentTransferEncoding_enum { Base64, QuotedPrintable }

    public class Mime
    {
        private readonly MimeMessage message;

        public Mime() : this(new MimeMessage())
        {
        }

        private Mime(MimeMessage message) => this.message = message;

        public static Mime Parse(string path) => new Mime(MimeMessage.Load(path));

        /// <summary>The message's own headers together with its top body entity.</summary>
        public MimeEntity MainEntity => new MimeEntity(message, null, null);

        /// <summary>The main entity, then every entity inside its body.</summary>
        public MimeEntity[] MimeEntities => new[] { MainEntity }.Concat(Descendants(message.Body).Select(e => new MimeEntity(null, e, null))).ToArray();

        public MimeEntity[] Attachments => message.Attachments.Select(e => new MimeEntity(null, e, null)).ToArray();

        public string BodyHtml => message.HtmlBody;

        public string BodyText => message.TextBody;

        public void ToFile(string fileName) => message.WriteTo(fileName);

        private static MimeKit.MimeEntity[] Descendants(MimeKit.MimeEntity entity) =>
            entity is Multipart multipart ? multipart.SelectMany(child => new[] { child }.Concat(Descendants(child))).ToArray() : new MimeKit.MimeEntity[0];
    }

    public class MimeEntity
    {
        private readonly MimeMessage message;
        private MimeKit.MimeEntity entity;
        private readonly Multipart parent;

        internal MimeEntity(MimeMessage message, MimeKit.MimeEntity entity, Multipart parent)
        {
            this.message = message;
            this.entity = entity;
            this.parent = parent;
        }

        private MimeKit.MimeEntity Entity => message != null ? message.Body : entity;

        private HeaderList Headers => message != null ? message.Headers : entity.Headers;

        public AddressList From { get => Addresses(HeaderId.From); set => SetAddresses(HeaderId.From, value); }
        public AddressList To { get => Addresses(HeaderId.To); set => SetAddresses(HeaderId.To, value); }
        public AddressList Cc { get => Addresses(HeaderId.Cc); set => SetAddresses(HeaderId.Cc, value); }
        public AddressList Bcc { get => Addresses(HeaderId.Bcc); set => SetAddresses(HeaderId.Bcc, value); }

        public string Subject { get => Headers[HeaderId.Subject]; set => Headers[HeaderId.Subject] = value; }

        public DateTime Date { get => message.Date.LocalDateTime; set => message.Date = value; }

        /// <summary>
        /// Choosing a multipart type swaps in a new, empty MimeKit multipart and drops the entity's
        /// earlier content, whereas the library only rewrites the Content-Type header.
        /// </summary>
        public MediaType_enum ContentType
        {
            set
            {
                string[] type = value.ToString().ToLowerInvariant().Split(new[] { '_' }, 2);
                if (type[0] == "multipart")
                    Replace(new Multipart(type[1]));
                else
                {
                    Entity.ContentType.MediaType = type[0];
                    Entity.ContentType.MediaSubtype = type[1].Replace('_', '-');
                }
            }
        }

        public ContentDisposition_enum ContentDisposition
        {
            set => Entity.ContentDisposition = new ContentDisposition(value.ToString().ToLowerInvariant());
        }

        public ContentTransferEncoding_enum ContentTransferEncoding
        {
            set => ((MimePart)Entity).ContentTransferEncoding = (ContentEncoding)Enum.Parse(typeof(ContentEncoding), value.ToString());
        }

        public string ContentDisposition_FileName
        {
            get => Entity.ContentDisposition?.FileName;
            set => (Entity.ContentDisposition ?? (Entity.ContentDisposition = new ContentDisposition())).FileName = value;
        }

        /// <summary>The decoded body bytes, or null for an entity that holds other entities.</summary>
        public byte[] Data => Content((content, stream) => content.DecodeTo(stream));

        /// <summary>The body bytes as they stand in the message, still transfer-encoded.</summary>
        public byte[] DataEncoded => Content((content, stream) => content.WriteTo(stream));

        public string DataText
        {
            set
            {
                Entity.ContentType.Charset = "utf-8";
                ((MimePart)Entity).Content = new MimeContent(new MemoryStream(Encoding.UTF8.GetBytes(value)));
            }
        }

        public MimeEntityCollection ChildEntities => new MimeEntityCollection((Multipart)Entity);

        public void DataFromFile(string fileName) => ((MimePart)Entity).Content = new MimeContent(new MemoryStream(File.ReadAllBytes(fileName)));

        private AddressList Addresses(HeaderId id)
        {
            if (message != null)
                return new AddressList(Live(id));
            return entity.Headers.Contains(id) ? new AddressList(InternetAddressList.Parse(entity.Headers[id])) : null;
        }

        private void SetAddresses(HeaderId id, AddressList value)
        {
            InternetAddressList list = Live(id);
            list.Clear();
            list.AddRange(value.List);
            value.List = list;
        }

        private InternetAddressList Live(HeaderId id) =>
            id == HeaderId.From ? message.From : id == HeaderId.To ? message.To : id == HeaderId.Cc ? message.Cc : message.Bcc;

        private void Replace(MimeKit.MimeEntity replacement)
        {
            if (message != null)
                message.Body = replacement;
            else
                parent[parent.IndexOf(entity)] = replacement;
            entity = replacement;
        }

        private byte[] Content(Action<IMimeContent, Stream> write)
        {
            IMimeContent content = (Entity as MimePart)?.Content;
            if (content == null)
                return null;
            using (MemoryStream stream = new MemoryStream())
            {
                write(content, stream);
                return stream.ToArray();
            }
        }
    }

    public class MimeEntityCollection
    {
        private readonly Multipart multipart;

        internal MimeEntityCollection(Multipart multipart) => this.multipart = multipart;

        public MimeEntity Add()
        {
            MimePart part = new MimePart();
            multipart.Add(part);
            return new MimeEntity(null, part, multipart);
        }
    }

    public class AddressList
    {
        public AddressList() : this(new InternetAddressList())
        {
        }

        internal AddressList(InternetAddressList list) => List = list;

        internal InternetAddressList List { get; set; }

        public int Count => List.Count;

        /// <summary>The mailbox at the index, or null where the list holds a group there.</summary>
        public MailboxAddress this[int index] => List[index] is MimeKit.MailboxAddress mailbox ? new MailboxAddress(mailbox) : null;

        public void Add(MailboxAddress address) => List.Add(address.Mailbox);
    }

    public class MailboxAddress
    {
        public MailboxAddress(string address) : this("", address)
        {
        }

        public MailboxAddress(string displayName, string address) : this(new MimeKit.MailboxAddress(displayName, address))
        {
        }

        internal MailboxAddress(MimeKit.MailboxAddress mailbox) => Mailbox = mailbox;

        internal MimeKit.MailboxAddress Mailbox { get; }

        public string DisplayName => Mailbox.Name ?? "";

        public string EmailAddress => Mailbox.Address;

        /// <summary>The mailbox as a header writes it: the display name, if any, then the address.</summary>
        public string MailboxString => Mailbox.ToString();
    }
}
