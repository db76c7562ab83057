// Stand-in for the paid MAPI message library, which may not be used. Its licence check always
// refuses, and a message is saved as an HTML page: the header block, the body and the names of
// the attachments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(Stream licenseStream) => throw new InvalidOperationException("This stand-in holds no licence and refuses every one.");
    }
}

namespace Aspose.Email.Mail
{
    public class SaveOptions
    {
        public static SaveOptions DefaultHtml { get; } = new SaveOptions();
    }
}

namespace Aspose.Email.Outlook
{
    [Flags]
    public enum MapiMessageFlags { MSGFLAG_READ = 1 }

    public enum BodyContentType { Html, Rtf, PlainText }

    public enum MapiRecipientType { MAPI_TO = 1, MAPI_CC = 2, MAPI_BCC = 3 }

    public class MapiAttachmentCollection : List<KeyValuePair<string, byte[]>>
    {
        public void Add(string name, byte[] data) => Add(new KeyValuePair<string, byte[]>(name, data));
    }

    public class MapiRecipientCollection : List<(string Address, string DisplayName, MapiRecipientType Type)>
    {
        public void Add(string address, string displayName, MapiRecipientType type) => Add((address, displayName, type));
    }

    public class MapiMessage
    {
        private string body = "";
        private BodyContentType bodyType = BodyContentType.PlainText;

        public MapiAttachmentCollection Attachments { get; } = new MapiAttachmentCollection();
        public MapiRecipientCollection Recipients { get; } = new MapiRecipientCollection();
        public string SenderName { get; set; }
        public string SenderEmailAddress { get; set; }
        public string Subject { get; set; }
        public DateTime DeliveryTime { get; set; }
        public DateTime ClientSubmitTime { get; set; }
        public MapiMessageFlags Flags { get; private set; }

        public void SetMessageFlags(MapiMessageFlags flags) => Flags = flags;

        public void SetBodyContent(string content, BodyContentType contentType)
        {
            body = content;
            bodyType = contentType;
        }

        /// <summary>
        /// The options argument is ignored and the page is always HTML, whereas the library picks
        /// the output format from the save options it is given.
        /// </summary>
        public void Save(string fileName, Mail.SaveOptions options)
        {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table>");
            AppendRow(html, "From", Mailbox(SenderName, SenderEmailAddress));
            AppendRow(html, "Sent", DeliveryTime.ToString());
            AppendRow(html, "To", RecipientList(MapiRecipientType.MAPI_TO));
            AppendRow(html, "Cc", RecipientList(MapiRecipientType.MAPI_CC));
            AppendRow(html, "Subject", Subject);
            html.Append("</table><hr>");
            if (bodyType == BodyContentType.Html)
                html.Append(body);
            else if (bodyType == BodyContentType.Rtf)
                html.Append(new MarkupConverter.MarkupConverter1().ConvertRtfToHtml(body));
            else
                html.Append("<pre>").Append(WebUtility.HtmlEncode(body)).Append("</pre>");
            if (Attachments.Count > 0)
            {
                html.Append("<hr><p>Attachments:</p><ul>");
                foreach (KeyValuePair<string, byte[]> attachment in Attachments)
                    html.Append("<li>").Append(WebUtility.HtmlEncode(attachment.Key)).Append("</li>");
                html.Append("</ul>");
            }
            File.WriteAllText(fileName, html.Append("</body></html>").ToString(), Encoding.UTF8);
        }

        private string RecipientList(MapiRecipientType type) =>
            string.Join("; ", Recipients.Where(r => r.Type == type).Select(r => Mailbox(r.DisplayName, r.Address)));

        private static string Mailbox(string name, string address) =>
            string.IsNullOrEmpty(name) || name == address ? address : string.IsNullOrEmpty(address) ? name : $"{name} <{address}>";

        private static void AppendRow(StringBuilder html, string name, string value) =>
            html.Append("<tr><th align=\"left\">").Append(name).Append(":</th><td>").Append(WebUtility.HtmlEncode(value ?? "")).Append("</td></tr>");
    }
}
