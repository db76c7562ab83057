/*
 * Plain data holders with no behavior: clsFolderList groups a TreeNode with two lists, one of
 * LumiSoft Mime messages and one of clsMessageHeader rows, while clsMessageHeader and
 * AttachmentList carry string and flag fields for a message or a file. Every member is a public
 * get/set property over a private field, so nothing is validated or initialized here and both
 * lists stay null until a caller assigns them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LumiSoft.Net.Mime;

namespace EMLtoHTMLConverter
{
    public class clsFolderList
    {
        private TreeNode _TreeNode;
        /// <summary>
        /// Nothing in this class ties entries of MessageList to entries of MessageHeaderList, so
        /// any pairing by index depends on the code that fills them.
        /// </summary>
        private List<Mime> _MessageList;
        private List<clsMessageHeader> _MessageHeaderList;

        public TreeNode TreeNode { get => _TreeNode; set => _TreeNode = value; }
        public List<Mime> MessageList { get => _MessageList; set => _MessageList = value; }
        public List<clsMessageHeader> MessageHeaderList { get => _MessageHeaderList; set => _MessageHeaderList = value; }
    }

    public class clsMessageHeader
    {
        #region property
        private int _no;
        private string _cPath;
        private bool _Att;
        private bool _Mail;
        private string _From;
        private string _Subject;
        /// <summary>
        /// The date is held as a string, so no parsing, validation or date ordering happens here.
        /// </summary>
        private string _Date;
        private string _To;
        private string _Cc;

        public int no { get => _no ; set => _no = value; }
        public string cPath { get => _cPath ; set => _cPath = value; }
        public bool Att { get => _Att ; set => _Att = value; }
        public bool Mail { get => _Mail ; set => _Mail = value; }
        public string From { get => _From ; set => _From = value; }
        public string Subject { get => _Subject ; set => _Subject = value; }
        public string Date { get => _Date ; set => _Date = value; }
        public string To { get => _To ; set => _To = value; }
        public string Cc { get => _Cc ; set => _Cc = value; }

        #endregion
    }

    public class AttachmentList
    {
        private string _fileName;
        private string _filepath;
        public string fileName { get => _fileName ; set => _fileName = value; }
        public string filepath { get => _filepath ; set => _filepath = value; }
    }
}
