using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using BrightIdeasSoftware;
using LumiSoft.Net.Mime;
using Microsoft.Win32;
using Welbelix;

namespace EMLtoHTMLConverter
{ 
    public class Form1 : Form
    {
        private static readonly byte[] KeySalt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

        string sourceOSTPath;
        string softwareAs;
        string planType;

        string tempPath;
        string selectedFolderPath;
        string activationKey;
        string registryLicense;
        string destinationStoreName;
        string currentFolderPath;

        ImageList attachmentIconsSmall;
        ImageList attachmentIconsLarge;
        IconListManager iconManager;

        InitSetting initSetting;
        List<clsFolderList> listFolder;
        List<Mime> listmessage;
        List<clsMessageHeader> listmessageheader;

        clsFolderList currentFolder;

        string MESSAGELIST_EMAIL_SORT_ORDER;

        string licenseRegistryKey;

        public Lisense lc;


        #region form_contorl
        private IContainer components;
        private SplitContainer splitContainer1;
        private TreeView treeFolders;
        private SplitContainer splitContainer2;
        private WebBrowser wbctrlMess;
        private StatusStrip statusStrip1;
        private ImageList imageSmall;
        private FolderBrowserDialog fbdlgSelFolder;
        private OpenFileDialog openFileDialog1;
        private SplitContainer splitContainer3;
        private ListView lstAttachment;
        private ToolStripProgressBar tlproGarLoad;
        private ToolStripStatusLabel lblPerDone;
        private ToolStripStatusLabel lblStatus;
        private Ribbon ribbCtrl;
        private RibbonTab ribbMessageTab;
        private RibbonTab ribbOptnetTab;
        private RibbonPanel ribpnFileTools;
        private RibbonPanel ribpnFile;
        private RibbonPanel ribpnSupport;
        private RibbonPanel ribpnHelp;
        private RibbonButton ribbSelFolder;
        private RibbonSeparator ribbonSeparator3;
        private RibbonButton ribbExportData;
        private RibbonSeparator ribbonSeparator4;
        private RibbonButton ribbActivate;
        private RibbonSeparator ribbonSeparator8;
        private RibbonButton ribbHelp;
        private RibbonButton ribbExit;
        private RibbonButton ribbSupport;
        private RibbonButton ribbUserGuide;
        private RibbonSeparator ribbonSeparator13;
        private RibbonButton ribbAbout;
        private RibbonSeparator ribbonSeparator14;
        private RibbonButton ribbClose;
        private FastObjectListView olvMesList;
        private OLVColumn olvsno;
        private OLVColumn olvcAttachment;
        private OLVColumn olvcInBox;
        private OLVColumn olvcFrom;
        private OLVColumn olvcSubject;
        private OLVColumn olvcDate;
        private ImageList imageListsmall;
        private Panel panCompMess;
        private Label lbCompStat;
        private Label label18;
        private Label lblBrand;
        private Label lblCc;
        private Label label21;
        private Label lblTo;
        private Label label4;
        private Label lblInbox;
        private Label lblFrom;
        private Label label15;
        private Label lblSubject;
        private Label lblDate;
        private Label label3;

        #endregion


        public Form1()
        {
            this.sourceOSTPath = "";
            this.softwareAs = ss.ss1(0);
            this.planType = ss.ss1(12);
            this.activationKey = "";
            this.registryLicense = "";
            this.destinationStoreName = "";
            this.currentFolderPath = "";
            this.attachmentIconsSmall = new ImageList();
            this.attachmentIconsLarge = new ImageList();
            this.iconManager = null;
            this.initSetting = new InitSetting();
            this.listFolder = new List<clsFolderList>();
            this.listmessage = new List<Mime>();
            this.listmessageheader = new List<clsMessageHeader>();
            this.currentFolder = null;

            this.MESSAGELIST_EMAIL_SORT_ORDER = ss.ss1(26);
            this.licenseRegistryKey = ss.ss1(72);
            this.lc = new Lisense();
            this.selectedFolderPath = "";
            this.components = null;
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.treeFolders.Invoke(new MethodInvoker(this.AssignTreeImages));
            try
            {
                this.attachmentIconsSmall.ColorDepth = ColorDepth.Depth32Bit;
                this.attachmentIconsLarge.ColorDepth = ColorDepth.Depth32Bit;
                this.attachmentIconsSmall.ImageSize = new Size(16, 16);
                this.attachmentIconsLarge.ImageSize = new Size(16, 16);
                this.iconManager = new IconListManager(this.attachmentIconsSmall, this.attachmentIconsLarge);
                this.lstAttachment.LargeImageList = this.attachmentIconsLarge;
                this.lstAttachment.SmallImageList = this.attachmentIconsSmall;
            }
            catch
            {
            }
            this.lblStatus.Text = "";
            this.tempPath = Path.GetTempPath();
            this.CheckActivationAsync();
            this.SetupColumnImages();
        }

        private void SetupColumnImages()
        {
            this.olvcAttachment.ImageKey = ss.ss1(120);
            this.olvcInBox.ImageKey = ss.ss1(144);
            this.olvcAttachment.ImageGetter = new ImageGetterDelegate(this.AttachmentImageGetter);
            this.olvcInBox.ImageGetter = new ImageGetterDelegate(this.InboxImageGetter);
        }

        private void ToggleSelectedChecks()
        {
            foreach (OLVListItem selectedItem in this.olvMesList.SelectedItems)
                selectedItem.Checked = !selectedItem.Checked;
        }

        private object AttachmentImageGetter(object rowObject)
        {
            if (rowObject == null)
                return -1;
            clsMessageHeader header = (clsMessageHeader)rowObject;
            if (header == null)
                return -1;
            return header.Att ? (object)ss.ss1(120) : -1;
        }

        private object InboxImageGetter(object rowObject) => rowObject != null ? ss.ss1(160) : ss.ss1(172);

        private void CheckActivationAsync()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(this.CheckActivation_DoWork);
            worker.RunWorkerAsync();
        }

        private void CheckActivation_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((Delegate)new MethodInvoker(this.ApplyActivationState));
            }
            else
            {
                if (this.software_activation())
                {
                    try
                    {
                        this.softwareAs = ss.ss1(188);
                        this.Text = ss.ss1(200);
                    }
                    catch (Exception ex)
                    {
                        int num = (int)MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        this.softwareAs = ss.ss1(0);
                        this.Text = ss.ss1(324);
                    }
                    catch (Exception ex)
                    {
                        int num = (int)MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void ApplyActivationState()
        {
            if (this.software_activation())
            {
                try
                {
                    this.softwareAs = ss.ss1(188);
                    this.Text = ss.ss1(200);
                }
                catch (Exception ex)
                {
                    int num = (int)MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    this.softwareAs = ss.ss1(0);
                    this.Text = ss.ss1(324);
                }
                catch (Exception ex)
                {
                    int num = (int)MessageBox.Show(ex.Message);
                }
            }
        }

        private void ShowActivationDialog()
        {
            ActivationForm activationForm = new ActivationForm();
            activationForm.Owner = this;
            activationForm.StartPosition = FormStartPosition.CenterScreen;
            activationForm.ShowDialog();
        }

        private bool IsTrialExpired(string key)
        {
            bool flag = false;
            string str = "";
            int num1 = 0;
            if (this.activationKey != "" && this.activationKey.Length == 38)
            {
                string activationKey = this.activationKey;
                str = (activationKey.Replace(this.activationKey.Substring(0, 8), "")).Replace(this.activationKey.Substring(10, 8), "").Replace(this.activationKey.Substring(20, 8), "").Replace(this.activationKey.Substring(30, 8), "");
            }
            if (str != "")
            {
                num1 = int.Parse((DateTime.Now.Date - DateTime.ParseExact(str, ss.ss1(448), (IFormatProvider)null)).TotalDays.ToString());
            }
            if (this.planType == ss.ss1(12))
            {
                if (num1 > 15)
                    flag = true;
            }
            else if (this.planType == ss.ss1(188))
            {
                if (num1 > 365)
                    flag = true;
            }
            else
                flag = true;
            return flag;
        }

        private bool IsInternetAvailable()
        {
            try
            {
                string address = ss.ss1(464);
                byte[] data = null;
                try
                {
                    using (System.Net.WebClient webClient = new System.Net.WebClient())
                    {
                        data = webClient.DownloadData(address);
                    }
                }
                catch
                {
                }
                return data != null;
            }
            catch
            {
                return false;
            }
        }

        public bool software_activation()
        {
            string str5 = "";
            string str6 = "";
            string str8 = "";
            foreach (ManagementObject managementObject in new ManagementObjectSearcher(ss.ss1(512)).Get())
                str8 = managementObject[ss.ss1(574)].ToString();
            string licenseRegistryKey = this.licenseRegistryKey;
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(licenseRegistryKey);
            if (registryKey == null)
                return false;
            foreach (string name in registryKey.GetValueNames())
            {
                object obj = registryKey.GetValue(name);
                if (name == ss.ss1(602))
                    this.registryLicense = obj.ToString();
            }
            try
            {
                str5 = this.registryLicense;
                str5 = Decompress(DecryptString(str5));
            }
            catch
            {
            }
            if (str5 == "")
                return false;
            if (str5 != null)
            {
                try
                {
                    XDocument xdocument = XDocument.Parse(str5);
                    if (xdocument != null)
                    {
                        foreach (XElement element in xdocument.Root.Elements((XName)ss.ss1(618)))
                        {
                            this.lc.Product = element.Element((XName)ss.ss1(636)).Value.ToString();
                            this.lc.Plan = element.Element((XName)ss.ss1(654)).Value.ToString();
                            this.lc.email_id = element.Element((XName)ss.ss1(666)).Value.ToString();
                            this.lc.machine_id = element.Element((XName)ss.ss1(686)).Value.ToString();
                            this.lc.serial_no = element.Element((XName)ss.ss1(710)).Value.ToString();
                            this.lc.start_date = element.Element((XName)ss.ss1(732)).Value.ToString();
                            this.lc.expire_date = element.Element((XName)ss.ss1(756)).Value.ToString();
                            this.lc.STATUS = element.Element((XName)ss.ss1(782)).Value.ToString();
                            this.lc.signature = element.Element((XName)ss.ss1(798)).Value.ToString();
                            str6 = ss.ss1(820) + this.lc.Product + this.lc.serial_no + this.lc.start_date + this.lc.expire_date + ss.ss1(820);
                            string upper = this.GetMd5Hash(str6.ToLower()).ToUpper();
                            DateTime d1 = DateTime.Parse(this.lc.start_date);
                            DateTime d2 = DateTime.Parse(this.lc.expire_date);
                            DateTime now = DateTime.Now;
                            if (this.lc.STATUS == ss.ss1(826) && this.lc.signature == upper && !this.IsWithinPeriod(now, d1, d2))
                                this.lc.STATUS = ss.ss1(842);
                        }
                    }
                }
                catch
                {
                }
            }
            return this.lc.STATUS == ss.ss1(826);
        }

        private static string DecryptString(string cipherText)
        {
            string s = ss.ss1(860);
            cipherText = cipherText.Replace(ss.ss1(916), ss.ss1(922));
            byte[] buffer = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            {
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(s, KeySalt);
                aes.Key = rfc2898DeriveBytes.GetBytes(32);
                aes.IV = rfc2898DeriveBytes.GetBytes(16);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(buffer, 0, buffer.Length);
                        cryptoStream.Close();
                    }
                    cipherText = Encoding.Unicode.GetString(memoryStream.ToArray());
                }
            }
            return cipherText;
        }

        private string GetMd5Hash(string input)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder stringBuilder = new StringBuilder();
            for (int index = 0; index < hash.Length; ++index)
                stringBuilder.Append(hash[index].ToString(ss.ss1(928)));
            return stringBuilder.ToString();
        }

        internal void SaveLicenseKey(string device_id)
        {
            Registry.CurrentUser.DeleteSubKey(this.licenseRegistryKey, false);
            Registry.CurrentUser.CreateSubKey(this.licenseRegistryKey).SetValue(ss.ss1(602), (object)device_id, RegistryValueKind.String);
        }

        private bool IsWithinPeriod(DateTime CreatedDate, DateTime StartDate, DateTime EndTime) => StartDate <= CreatedDate && CreatedDate <= EndTime;

        private static string Decompress(string compressedText)
        {
            byte[] buffer = Convert.FromBase64String(compressedText);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                int length = BitConverter.ToInt32(buffer, 0);
                memoryStream.Write(buffer, 4, buffer.Length - 4);
                byte[] data = new byte[length];
                memoryStream.Position = 0L;
                using (GZipStream gzipStream = new GZipStream((Stream)memoryStream, CompressionMode.Decompress))
                {
                    gzipStream.Read(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(data);
            }
        }

        private static string EncryptString(string cipherText)
        {
            string s = ss.ss1(860);
            byte[] buffer = Encoding.Unicode.GetBytes(cipherText);
            using (Aes aes = Aes.Create())
            {
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(s, KeySalt);
                aes.Key = rfc2898DeriveBytes.GetBytes(32);
                aes.IV = rfc2898DeriveBytes.GetBytes(16);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(buffer, 0, buffer.Length);
                        cryptoStream.Close();
                    }
                    cipherText = Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            return cipherText;
        }

        private void ribbRefresh_Click(object sender, EventArgs e)
        {
        }

        private void AddPathToTree(TreeView treeView, string path, char separator)
        {
            TreeNode treeNode = null;
            string key = string.Empty;
            int imageIndex = 0;
            foreach (string folderName in path.Split(separator))
            {
                key = key + folderName + separator;
                TreeNode[] found = treeView.Nodes.Find(key, true);
                if (found.Length == 0)
                {
                    if (folderName == ss.ss1(936))
                        imageIndex = 0;
                    else if (folderName == ss.ss1(1012))
                        imageIndex = 3;
                    else if (folderName == ss.ss1(1026))
                        imageIndex = 10;
                    else if (folderName == ss.ss1(1038))
                        imageIndex = 9;
                    else if (folderName == ss.ss1(1082))
                        imageIndex = 7;
                    else if (folderName == ss.ss1(1102))
                        imageIndex = 5;
                    else if (folderName == ss.ss1(1116))
                        imageIndex = 10;
                    else if (folderName == ss.ss1(1138))
                        imageIndex = 4;
                    else if (folderName == ss.ss1(1154))
                        imageIndex = 2;
                    else if (folderName == ss.ss1(1174))
                        imageIndex = 1;
                    else if (folderName == ss.ss1(1194))
                        imageIndex = 10;
                    else if (folderName == ss.ss1(1204))
                        imageIndex = 9;
                    else if (folderName == ss.ss1(1220))
                        imageIndex = 9;
                    else if (folderName == ss.ss1(1238))
                        imageIndex = 10;
                    else if (folderName == ss.ss1(1258))
                        imageIndex = 10;
                    else if (folderName == ss.ss1(1282))
                        imageIndex = 10;
                    else
                        imageIndex = 10;
                    treeNode = treeNode != null ? treeNode.Nodes.Add(key, folderName, imageIndex, imageIndex) : treeView.Nodes.Add(key, folderName, imageIndex, imageIndex);
                }
                else
                    treeNode = found[0];
            }
        }

        private void treeFolders_AfterCheck(object sender, TreeViewEventArgs e)
        {
            this.treeFolders.Invoke(new MethodInvoker(this.BeginTreeUpdate));
            if (e.Node.Checked)
                this.CheckChildNodes(e.Node, true);
            else
                this.CheckChildNodes(e.Node, false);
            this.treeFolders.Invoke(new MethodInvoker(this.EndTreeUpdate));
        }

        private bool CheckChildNodes(TreeNode parentNode, bool isChecked)
        {
            if (parentNode.Nodes.Count == 0)
                return false;
            foreach (TreeNode node in parentNode.Nodes)
            {
                node.Checked = isChecked;
                if (this.CheckChildNodes(node, isChecked))
                    return true;
            }
            return false;
        }

        private void treeFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                TreeNode selectedNode = this.treeFolders.SelectedNode;
                string str = "";
                this.currentFolderPath = "";
                if (selectedNode.FullPath != null)
                    str = selectedNode.FullPath;
                this.currentFolder = null;
                foreach (clsFolderList folder in this.listFolder)
                {
                    if (folder.TreeNode == selectedNode)
                    {
                        this.currentFolder = folder;
                        break;
                    }
                }
                if (this.currentFolder != null)
                {
                    this.olvMesList.ClearObjects();
                    this.listmessageheader = new List<clsMessageHeader>();
                    this.listmessage = new List<Mime>();
                    if (this.currentFolder.MessageHeaderList == null)
                    {
                        BackgroundWorker worker = new BackgroundWorker();
                        worker.DoWork += new DoWorkEventHandler(this.LoadMessages_DoWork);
                        worker.RunWorkerAsync();
                    }
                    else
                    {
                        this.treeFolders.Enabled = false;
                        this.olvMesList.AddObjects(this.currentFolder.MessageHeaderList);
                        this.treeFolders.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadMessages_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.treeFolders.InvokeRequired)
                this.treeFolders.Invoke(new MethodInvoker(this.DisableTree));
            else
                this.treeFolders.Enabled = false;
            this.LoadFolderMessages(this.currentFolder);
            if (this.treeFolders.InvokeRequired)
            {
                this.treeFolders.Invoke(new MethodInvoker(this.FinishLoading));
            }
            else
            {
                this.treeFolders.Enabled = true;
                this.tlproGarLoad.Value = 0;
                this.treeFolders.ExpandAll();
                this.lblStatus.Text = "";
            }
        }

        private void LoadFolderMessages(clsFolderList folder)
        {
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(folder.TreeNode.FullPath);
                if (dirInfo.GetFiles().Count() > 0)
                {
                    int filecount = dirInfo.GetFiles().Count();
                    if (filecount > 0)
                    {
                        if (this.lblInbox.InvokeRequired)
                        {
                            this.lblInbox.Invoke(new MethodInvoker(() =>
                            {
                                this.tlproGarLoad.Maximum = filecount + 1;
                                this.lblStatus.Text = ss.ss1(1304) + folder.TreeNode.FullPath + ss.ss1(1350);
                            }));
                        }
                        else
                        {
                            this.tlproGarLoad.Maximum = filecount + 1;
                            this.lblStatus.Text = ss.ss1(1304) + folder.TreeNode.FullPath + ss.ss1(1350);
                        }
                        if (filecount > 0)
                        {
                            int j = 0;
                            foreach (FileInfo fileInfo in dirInfo.GetFiles())
                            {
                                string extension = fileInfo.Extension;
                                if (extension == ss.ss1(1358))
                                {
                                    try
                                    {                                        
                                        Mime message = Mime.Parse(fileInfo.FullName);
                                        clsMessageHeader header = new clsMessageHeader();
                                        string from = "";
                                        string cc = "";
                                        string bcc = "";
                                        string subject = "";
                                        string to = "";
                                        string date = "";
                                        MimeEntity[] mimeEntities = message.MimeEntities;
                                        if (mimeEntities != null)
                                        {
                                            foreach (MimeEntity mimeEntity in mimeEntities)
                                            {
                                                if (mimeEntity.From != null)
                                                {
                                                    try
                                                    {
                                                        AddressList fromList = mimeEntity.From;
                                                        for (int count = 0; count < fromList.Count; ++count)
                                                        {
                                                            if (fromList[count] != null)
                                                            {
                                                                try
                                                                {
                                                                    MailboxAddress mailboxAddress = (MailboxAddress)fromList[count];
                                                                    if (mailboxAddress != null)
                                                                        from = from + mailboxAddress.MailboxString + ss.ss1(1370);
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                                if (mimeEntity.Cc != null)
                                                {
                                                    try
                                                    {
                                                        AddressList ccList = mimeEntity.Cc;
                                                        for (int count = 0; count < ccList.Count; ++count)
                                                        {
                                                            if (ccList[count] != null)
                                                            {
                                                                try
                                                                {
                                                                    MailboxAddress mailboxAddress = (MailboxAddress)ccList[count];
                                                                    if (mailboxAddress != null)
                                                                        cc = cc + mailboxAddress.MailboxString + ss.ss1(1370);
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                                if (mimeEntity.Bcc != null)
                                                {
                                                    try
                                                    {
                                                        AddressList bccList = mimeEntity.Bcc;
                                                        for (int count = 0; count < bccList.Count; ++count)
                                                        {
                                                            if (bccList[count] != null)
                                                            {
                                                                try
                                                                {
                                                                    MailboxAddress mailboxAddress = (MailboxAddress)bccList[count];
                                                                    if (mailboxAddress != null)
                                                                        bcc = bcc + mailboxAddress.MailboxString + ss.ss1(1370);
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                                if (mimeEntity.To != null)
                                                {
                                                    try
                                                    {
                                                        AddressList toList = mimeEntity.To;
                                                        for (int count = 0; count < toList.Count; ++count)
                                                        {
                                                            if (toList[count] != null)
                                                            {
                                                                try
                                                                {
                                                                    MailboxAddress mailboxAddress = (MailboxAddress)toList[count];
                                                                    if (mailboxAddress != null)
                                                                        to = to + mailboxAddress.MailboxString + ss.ss1(1370);
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                                if (mimeEntity.Subject != null)
                                                    subject = mimeEntity.Subject;
                                            }
                                            date = message.MainEntity.Date.ToString();
                                        }
                                        header.Att = false;
                                        int length = message.Attachments.Length;
                                        for (int index = 0; index < length; ++index)
                                        {
                                            if (message.Attachments[index].ContentDisposition_FileName != null)
                                                header.Att = true;
                                        }
                                        header.no = j;
                                        header.Date = date;
                                        header.From = from;
                                        header.Subject = subject;
                                        header.To = to;
                                        header.Cc = cc;
                                        if (this.olvMesList.InvokeRequired)
                                        {
                                            this.olvMesList.Invoke(new MethodInvoker(() =>
                                            {
                                                this.tlproGarLoad.Value = j;
                                                this.olvMesList.AddObject(header);
                                            }));
                                        }
                                        else
                                        {
                                            this.tlproGarLoad.Value = j;
                                            this.olvMesList.AddObject(header);
                                        }
                                        this.listmessage.Add(message);
                                        this.listmessageheader.Add(header);
                                        ++j;
                                        if (this.lblInbox.InvokeRequired)
                                        {
                                            this.label15.Invoke(new MethodInvoker(() =>
                                            {
                                                this.tlproGarLoad.Value = j;
                                                this.lblStatus.Text = ss.ss1(1376) + j + ss.ss1(1418) + filecount + ss.ss1(1424) + message.MainEntity.Subject.ToString() + ss.ss1(1350);
                                            }));
                                        }
                                        else
                                        {
                                            this.lblStatus.Text = ss.ss1(1376) + j + ss.ss1(1418) + filecount + ss.ss1(1424) + message.MainEntity.Subject.ToString() + ss.ss1(1350);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                    folder.MessageList = this.listmessage;
                    folder.MessageHeaderList = this.listmessageheader;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private string Base64Decode(string base64EncodedData)
        {
            byte[] bytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(bytes);
        }

        private string Encode(string encode)
        {
            string str = "";
            return str;
        }

        private static string GetFirstValue(object o)
        {
            if (o == null)
                return ss.ss1(1436);
            return ((object[])o)[0].ToString();
        }

        private string CleanHtml(string a)
        {
            try
            {
                string result = a.Replace(ss.ss1(1448), ss.ss1(916));
                result = result.Replace(ss.ss1(1454), ss.ss1(916));
                result = result.Replace(ss.ss1(1460), string.Empty);
                result = Regex.Replace(result, ss.ss1(1466), ss.ss1(916));
                result = Regex.Replace(result, ss.ss1(1478), ss.ss1(1516), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(1532), ss.ss1(1582), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(1600), string.Empty, RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(1642), ss.ss1(1684), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(1704), ss.ss1(1758), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(1780), string.Empty, RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(1830), ss.ss1(1870), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(1888), ss.ss1(1940), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(1960), string.Empty, RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2006), ss.ss1(1460), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2040), ss.ss1(1448), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2068), ss.ss1(1448), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2096), ss.ss1(2132), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2140), ss.ss1(2132), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2174), ss.ss1(2132), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2206), string.Empty, RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(916), ss.ss1(916), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2224), ss.ss1(2240), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2250), ss.ss1(2270), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2276), ss.ss1(2296), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2302), ss.ss1(2320), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2332), ss.ss1(1418), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2350), ss.ss1(2270), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2362), ss.ss1(2296), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2374), ss.ss1(2390), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2400), ss.ss1(2414), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2424), string.Empty, RegexOptions.IgnoreCase);
                result = result.Replace(ss.ss1(1454), ss.ss1(1448));
                result = Regex.Replace(result, ss.ss1(2448), ss.ss1(2132), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2472), ss.ss1(2496), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2504), ss.ss1(2528), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2536), ss.ss1(2560), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2568), ss.ss1(2132), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, ss.ss1(2592), ss.ss1(2560), RegexOptions.IgnoreCase);
                string breaks = ss.ss1(2610);
                string tabs = ss.ss1(2620);
                for (int index = 0; index < result.Length; index++)
                {
                    result = result.Replace(breaks, ss.ss1(2132));
                    result = result.Replace(tabs, ss.ss1(2634));
                    breaks += ss.ss1(1448);
                    tabs += ss.ss1(1460);
                }
                return result;
            }
            catch
            {
                MessageBox.Show(ss.ss1(2646));
                return a;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) => this.Close();

        private string ComputeMd5(string str)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.Default.GetBytes(str));
            StringBuilder stringBuilder = new StringBuilder();
            for (int index = 0; index < hash.Length; ++index)
                stringBuilder.Append(hash[index].ToString(ss.ss1(928)));
            return stringBuilder.ToString();
        }

        private void panCompMess_Click(object sender, EventArgs e)
        {
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ribbRefresh_Click(null, null);
        }

        private void ribbSelFolder_Click(object sender, EventArgs e)
        {            
            if (this.fbdlgSelFolder.ShowDialog() != DialogResult.OK)
                return;
            this.selectedFolderPath = this.fbdlgSelFolder.SelectedPath;
            this.treeFolders.Invoke(new MethodInvoker(this.ClearTree));
            this.listFolder.Clear();
            this.treeFolders.Invoke(new MethodInvoker(this.EnableTree));
            this.olvMesList.Invoke(new MethodInvoker(this.ClearMessageList));
            try
            {
                try
                {
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(this.LoadFolderTree_DoWork);
                    worker.RunWorkerAsync();
                }
                catch
                {
                }
                this.lblStatus.Text = ss.ss1(2660);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private int GetFolderImageIndex(string pc, string lc1)
        {
            int imageIndex1 = 0;
            if (pc == ss.ss1(2686))
                imageIndex1 = 0;
            else if (pc == ss.ss1(1012) || pc == ss.ss1(2750))
                imageIndex1 = 3;
            else if (pc == ss.ss1(1026) || pc == ss.ss1(2780))
                imageIndex1 = 10;
            else if (pc == ss.ss1(1038))
                imageIndex1 = 9;
            else if (pc == ss.ss1(1082))
                imageIndex1 = 7;
            else if (pc == ss.ss1(1102))
                imageIndex1 = 5;
            else if (pc == ss.ss1(1116))
                imageIndex1 = 10;
            else if (pc == ss.ss1(1138))
                imageIndex1 = 4;
            else if (pc == ss.ss1(1154) || lc1.Contains(ss.ss1(2804)) || lc1.Contains(ss.ss1(2830)))
                imageIndex1 = 2;
            else if (pc == ss.ss1(1174) || lc1.Contains(ss.ss1(2856)) || lc1.Contains(ss.ss1(2890)))
                imageIndex1 = 1;
            else if (pc == ss.ss1(2924) || lc1.Contains(ss.ss1(2938)) || lc1.Contains(ss.ss1(2970)))
                imageIndex1 = 8;
            else if (pc == ss.ss1(3002) || lc1.Contains(ss.ss1(3020)) || lc1.Contains(ss.ss1(3046)))
                imageIndex1 = 6;
            else if (pc == ss.ss1(1194))
                imageIndex1 = 10;
            else if (pc == ss.ss1(1220) || pc == ss.ss1(1204) || (pc == ss.ss1(3072) || lc1.Contains(ss.ss1(3084))) || lc1.Contains(ss.ss1(3104)))
                imageIndex1 = 9;
            else if (pc == ss.ss1(1238))
                imageIndex1 = 10;
            else if (pc == ss.ss1(1258))
                imageIndex1 = 10;
            else if (pc == ss.ss1(1282))
                imageIndex1 = 10;
            else
                imageIndex1 = 10;
            return imageIndex1;
        }

        private void LoadFolderTree_DoWork(object sender, DoWorkEventArgs e)
        {
            TreeNode rootNode = null;
            if (Directory.Exists(this.selectedFolderPath))
            {
                int imageIndex = 10;
                if (this.treeFolders.InvokeRequired)
                {
                    this.treeFolders.Invoke(new MethodInvoker(() => rootNode = this.treeFolders.Nodes.Add(this.selectedFolderPath, this.selectedFolderPath, imageIndex, imageIndex)));
                }
                else
                    rootNode = this.treeFolders.Nodes.Add(this.selectedFolderPath);
                try
                {
                    this.SetAsposeLicense();
                    this.AddRootFolder(this.selectedFolderPath, rootNode);
                }
                catch
                {
                }
            }
            if (this.treeFolders.InvokeRequired)
            {
                this.treeFolders.Invoke(new MethodInvoker(() =>
                {
                    this.tlproGarLoad.Value = 0;
                    if (rootNode != null)
                        rootNode.Expand();
                }));
            }
            else
            {
                this.tlproGarLoad.Value = 0;
                if (rootNode != null)
                    rootNode.Expand();
            }
            MessageBox.Show(ss.ss1(3124), ss.ss1(3210));
        }

        private void AddRootFolder(string dir, TreeNode CurrentNodeTree)
        {
            try
            {
                clsFolderList rootFolder = new clsFolderList();
                rootFolder.TreeNode = CurrentNodeTree;
                this.listFolder.Add(rootFolder);
                this.PopulateFolderTreeView(dir, CurrentNodeTree);
                if (this.treeFolders.InvokeRequired)
                {
                    this.treeFolders.Invoke(new MethodInvoker(() =>
                    {
                        if (CurrentNodeTree != null)
                        {
                            CurrentNodeTree.Expand();
                            this.treeFolders.SelectedNode = CurrentNodeTree;
                        }
                    }));
                }
                else
                {
                    if (CurrentNodeTree == null)
                        return;
                    CurrentNodeTree.Expand();
                    this.treeFolders.SelectedNode = CurrentNodeTree;
                }
            }
            catch (Exception)
            {
            }
        }

        public void PopulateFolderTreeView(string directoryValue, TreeNode parentNode)
        {
            try
            {
                string[] directories = Directory.GetDirectories(directoryValue);
                if (directories.Count() == 0)
                    return;
                foreach (string directoryPath in directories)
                {
                    try
                    {
                        string text = directoryPath.Substring(directoryPath.LastIndexOf(Path.DirectorySeparatorChar) + 1, directoryPath.Length - directoryPath.LastIndexOf(Path.DirectorySeparatorChar) - 1);
                        TreeNode myNode = new TreeNode(text);
                        myNode.ImageIndex = 10;
                        myNode.StateImageIndex = 10;
                        myNode.SelectedImageIndex = 10;
                        clsFolderList folderItem = new clsFolderList();
                        folderItem.TreeNode = myNode;
                        this.listFolder.Add(folderItem);
                        if (this.treeFolders.InvokeRequired)
                        {
                            this.treeFolders.Invoke(new MethodInvoker(() => parentNode.Nodes.Add(myNode)));
                        }
                        else
                            parentNode.Nodes.Add(myNode);
                        try
                        {
                            this.PopulateFolderTreeView(directoryPath, myNode);
                        }
                        catch
                        {
                        }
                    }
                    catch (UnauthorizedAccessException)
                    {
                        this.treeFolders.Invoke(new MethodInvoker(() => parentNode.Nodes.Add(ss.ss1(3284))));
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                this.treeFolders.Invoke(new MethodInvoker(() => parentNode.Nodes.Add(ss.ss1(3284))));
            }
        }

        private void ribbExportData_Click(object sender, EventArgs e)
        {
            if (this.treeFolders.Nodes.Count == 0 || this.CountCheckedLeafNodes(this.treeFolders.Nodes[0].Nodes) == 0)
            {
                MessageBox.Show(ss.ss1(3314));
            }
            else
            {
                ExportOSTtoPSTData exportForm = new ExportOSTtoPSTData();
                exportForm.Owner = this;
                exportForm.tempPath = this.tempPath;
                exportForm.treeView = this.treeFolders;
                exportForm.SoftwareAs = this.softwareAs;
                exportForm.SourceOSTPath = this.sourceOSTPath;
                exportForm.FolderList = this.listFolder;
                exportForm.DestinationStoreName = this.destinationStoreName;
                exportForm.StartPosition = FormStartPosition.CenterScreen;
                exportForm.FormClosed += new FormClosedEventHandler(ExportForm_FormClosed);
                exportForm.ShowDialog();
            }
        }

        private static void ExportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ribbExit_Click(object sender, EventArgs e) => this.Close();

        private void ribbActivate_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            ActivationForm activationForm = new ActivationForm();
            activationForm.Owner = this;
            activationForm.lc = this.lc;
            activationForm.StartPosition = FormStartPosition.CenterScreen;
            activationForm.FormClosed += (s, args) => this.Enabled = true;
            activationForm.ShowDialog();
            this.CheckActivationAsync();
        }

        private void ribbAbout_Click(object sender, EventArgs e)
        {
            AboutBox aboutForm = new AboutBox();
            aboutForm.Owner = this;
            aboutForm.SetSettings(this.initSetting);
            aboutForm.SetActivationKey(this.activationKey);
            aboutForm.SetEdition(this.softwareAs);
            aboutForm.SetLicense(this.lc);
            aboutForm.StartPosition = FormStartPosition.CenterScreen;
            aboutForm.ShowDialog();
            this.CheckActivationAsync();
        }

        private void ribbBuy_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(ss.ss1(3420));
            }
            catch (Exception)
            {
            }
        }

        private void ribbClose_Click(object sender, EventArgs e) => this.Close();

        private void SetAsposeLicense()
        {
            try
            {
                string licenseText = ss.ss1(3440);
                Aspose.Email.License license = new Aspose.Email.License();
                licenseText = DecryptString(licenseText);
                string licenseXml = Decompress(licenseText);
                Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(licenseXml));
                stream.Seek(0L, SeekOrigin.Begin);
                license.SetLicense(stream);
                stream.Close();
            }
            catch
            {
            }
        }

        private void ribbHelp_Click(object sender, EventArgs e)
        {
            Process.Start(ss.ss1(8870));
        }

        private void ribbUserGuide_Click(object sender, EventArgs e)
        {
            Process.Start(ss.ss1(8870));
        }

        private void ribbSupport_Click(object sender, EventArgs e)
        {
            Process.Start(ss.ss1(9006));
        }

        private bool WriteFile(string FILE_NAME, byte[] FCONTENT)
        {
            try
            {
                using (System.IO.FileStream fileStream = new System.IO.FileStream(FILE_NAME, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    fileStream.Write(FCONTENT, 0, FCONTENT.Length);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ss.ss1(9090), (object)ex.ToString());
            }
            return false;
        }

        private static string AttachmentFileName(string name)
        {
            int index = name.LastIndexOfAny(new char[] { '\\', '/', ':' });
            return index >= 0 ? name.Substring(index + 1) : name;
        }

        private int CountCheckedLeafNodes(TreeNodeCollection nodes)
        {
            int num = 0;
            if (nodes != null)
            {
                foreach (TreeNode node in nodes)
                {
                    if (node.Nodes.Count == 0 && node.Checked)
                        ++num;
                    else if (node.Nodes.Count > 0)
                        num += this.CountCheckedLeafNodes(node.Nodes);
                }
            }
            return num;
        }

        private string ConvertRtfToHtml(string RtfContent)
        {
            return new MarkupConverter.MarkupConverter1().ConvertRtfToHtml(RtfContent);
        }

        private void olvMesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.olvMesList.SelectedObject == null)
                return;
            clsMessageHeader selected = (clsMessageHeader)this.olvMesList.SelectedObject;
            if (selected == null)
                return;
            try
            {
                int index = selected.no;
                Mime message = this.currentFolder.MessageList[index];
                clsMessageHeader header = this.currentFolder.MessageHeaderList[index];
                this.lblFrom.Text = header.From;
                this.lblSubject.Text = header.Subject;
                this.lblDate.Text = header.Date;
                this.lblTo.Text = header.To;
                this.lblCc.Text = header.Cc;
                this.lstAttachment.Items.Clear();
                string previewPath = "";
                try
                {
                    this.lstAttachment.Items.Clear();
                    int length = message.Attachments.Length;
                    for (int i = 0; i < length; ++i)
                    {
                        if (message.Attachments[i].ContentDisposition_FileName != null)
                        {
                            string attachmentName = message.Attachments[i].ContentDisposition_FileName.Replace(ss.ss1(1460), "");
                            string path = this.tempPath + AttachmentFileName(attachmentName);
                            try
                            {
                                if (message.Attachments[i].Data != null)
                                    this.WriteFile(path, message.Attachments[i].Data);
                            }
                            catch (Exception)
                            {
                                try
                                {
                                    if (message.Attachments[i].DataEncoded != null)
                                        this.WriteFile(path, message.Attachments[i].DataEncoded);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            try
                            {
                                this.lstAttachment.Items.Add(attachmentName, this.iconManager.AddFileIcon(path));
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    if (message.BodyHtml != null)
                    {
                        previewPath = this.tempPath + ss.ss1(9158);
                        if (File.Exists(previewPath))
                            File.Delete(previewPath);
                        using (StreamWriter streamWriter = new StreamWriter(previewPath, false, Encoding.UTF8))
                        {
                            streamWriter.Write("<!-- saved from url=(0014)about:internet -->\r\n");
                            streamWriter.Write(message.BodyHtml);
                            streamWriter.Close();
                        }
                    }
                    else if (message.BodyText != null)
                    {
                        previewPath = this.tempPath + ss.ss1(9180);
                        if (File.Exists(previewPath))
                            File.Delete(previewPath);
                        using (StreamWriter streamWriter = new StreamWriter(previewPath, false, Encoding.UTF8))
                        {
                            streamWriter.Write(message.BodyText);
                            streamWriter.Close();
                        }
                    }
                    else
                    {
                        previewPath = this.tempPath + ss.ss1(9180);
                        if (File.Exists(previewPath))
                            File.Delete(previewPath);
                        int partCount = message.MimeEntities.Length;
                        if (partCount > 0)
                        {
                            for (int i = 0; i < partCount; ++i)
                            {
                                MimeEntity mimeEntity = message.MimeEntities[i];
                                if (mimeEntity.Data != null)
                                {
                                    byte[] data = mimeEntity.Data;
                                    using (System.IO.FileStream fileStream = new System.IO.FileStream(previewPath, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                                        fileStream.Write(data, 0, data.Length);
                                }
                            }
                        }
                        else
                        {
                            using (StreamWriter streamWriter = new StreamWriter(previewPath, false, Encoding.UTF8))
                            {
                                streamWriter.Write("");
                                streamWriter.Close();
                            }
                        }
                    }
                    if (previewPath != "")
                    {
                        if (File.Exists(previewPath))
                            this.wbctrlMess.Url = new Uri(previewPath);
                    }
                }
                catch (Exception)
                {
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.splitContainer1 = new SplitContainer();
            this.treeFolders = new TreeView();
            this.splitContainer2 = new SplitContainer();
            this.olvMesList = new FastObjectListView();
            this.olvsno = new OLVColumn();
            this.olvcAttachment = new OLVColumn();
            this.olvcInBox = new OLVColumn();
            this.olvcFrom = new OLVColumn();
            this.olvcSubject = new OLVColumn();
            this.olvcDate = new OLVColumn();
            this.imageListsmall = new ImageList(this.components);
            this.splitContainer3 = new SplitContainer();
            this.lblCc = new Label();
            this.label21 = new Label();
            this.lblTo = new Label();
            this.label4 = new Label();
            this.lblInbox = new Label();
            this.lblFrom = new Label();
            this.label15 = new Label();
            this.lblSubject = new Label();
            this.lblDate = new Label();
            this.label3 = new Label();
            this.lstAttachment = new ListView();
            this.wbctrlMess = new WebBrowser();
            this.statusStrip1 = new StatusStrip();
            this.tlproGarLoad = new ToolStripProgressBar();
            this.lblPerDone = new ToolStripStatusLabel();
            this.lblStatus = new ToolStripStatusLabel();
            this.imageSmall = new ImageList(this.components);
            this.fbdlgSelFolder = new FolderBrowserDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.ribbCtrl = new Ribbon();
            this.ribbMessageTab = new RibbonTab();
            this.ribpnFileTools = new RibbonPanel();
            this.ribbSelFolder = new RibbonButton();
            this.ribbonSeparator3 = new RibbonSeparator();
            this.ribbExportData = new RibbonButton();
            this.ribbonSeparator4 = new RibbonSeparator();
            this.ribbActivate = new RibbonButton();
            this.ribbonSeparator8 = new RibbonSeparator();
            this.ribbHelp = new RibbonButton();
            this.ribpnFile = new RibbonPanel();
            this.ribbExit = new RibbonButton();
            this.ribbOptnetTab = new RibbonTab();
            this.ribpnSupport = new RibbonPanel();
            this.ribbSupport = new RibbonButton();
            this.ribpnHelp = new RibbonPanel();
            this.ribbUserGuide = new RibbonButton();
            this.ribbonSeparator13 = new RibbonSeparator();
            this.ribbAbout = new RibbonButton();
            this.ribbonSeparator14 = new RibbonSeparator();
            this.ribbClose = new RibbonButton();
            this.panCompMess = new Panel();
            this.lbCompStat = new Label();
            this.label18 = new Label();
            this.lblBrand = new Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)this.olvMesList).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panCompMess.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.BackgroundImage = (Image)resources.GetObject(ss.ss1(9200));
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 113);
            this.splitContainer1.Name = ss.ss1(9266);
            this.splitContainer1.Panel1.Controls.Add(this.treeFolders);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(1047, 508);
            this.splitContainer1.SplitterDistance = 218;
            this.splitContainer1.TabIndex = 3;
            // 
            // treeFolders
            // 
            this.treeFolders.BorderStyle = BorderStyle.FixedSingle;
            this.treeFolders.CheckBoxes = true;
            this.treeFolders.Dock = DockStyle.Fill;
            this.treeFolders.FullRowSelect = true;
            this.treeFolders.HotTracking = true;
            this.treeFolders.Location = new Point(0, 0);
            this.treeFolders.Name = ss.ss1(9300);
            this.treeFolders.PathSeparator = Path.DirectorySeparatorChar.ToString();
            this.treeFolders.ShowNodeToolTips = true;
            this.treeFolders.Size = new Size(218, 508);
            this.treeFolders.TabIndex = 0;
            this.treeFolders.AfterCheck += new TreeViewEventHandler(this.treeFolders_AfterCheck);
            this.treeFolders.AfterSelect += new TreeViewEventHandler(this.treeFolders_AfterSelect);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = ss.ss1(9322);
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.olvMesList);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new Size(825, 508);
            this.splitContainer2.SplitterDistance = 159;
            this.splitContainer2.TabIndex = 0;
            // 
            // olvMesList
            // 
            this.olvMesList.AllColumns.Add(this.olvsno);
            this.olvMesList.AllColumns.Add(this.olvcAttachment);
            this.olvMesList.AllColumns.Add(this.olvcInBox);
            this.olvMesList.AllColumns.Add(this.olvcFrom);
            this.olvMesList.AllColumns.Add(this.olvcSubject);
            this.olvMesList.AllColumns.Add(this.olvcDate);
            this.olvMesList.AllowColumnReorder = true;
            this.olvMesList.AllowDrop = true;
            this.olvMesList.CellEditUseWholeCell = false;
            this.olvMesList.CheckBoxes = true;
            this.olvMesList.Columns.AddRange(new ColumnHeader[] { this.olvsno, this.olvcAttachment, this.olvcInBox, this.olvcFrom, this.olvcSubject, this.olvcDate });
            this.olvMesList.Cursor = Cursors.Default;
            this.olvMesList.Dock = DockStyle.Fill;
            this.olvMesList.FullRowSelect = true;
            this.olvMesList.GridLines = true;
            this.olvMesList.HeaderUsesThemes = true;
            this.olvMesList.HeaderWordWrap = true;
            this.olvMesList.HideSelection = false;
            this.olvMesList.HighlightBackgroundColor = Color.Empty;
            this.olvMesList.HighlightForegroundColor = Color.Empty;
            this.olvMesList.IncludeColumnHeadersInCopy = true;
            this.olvMesList.LargeImageList = this.imageListsmall;
            this.olvMesList.Location = new Point(0, 0);
            this.olvMesList.Name = ss.ss1(9356);
            this.olvMesList.ShowGroups = false;
            this.olvMesList.ShowImagesOnSubItems = true;
            this.olvMesList.Size = new Size(825, 159);
            this.olvMesList.SmallImageList = this.imageListsmall;
            this.olvMesList.TabIndex = 2;
            this.olvMesList.TriStateCheckBoxes = true;
            this.olvMesList.UseCompatibleStateImageBehavior = false;
            this.olvMesList.UseSubItemCheckBoxes = true;
            this.olvMesList.View = View.Details;
            this.olvMesList.VirtualMode = true;
            this.olvMesList.SelectedIndexChanged += new EventHandler(this.olvMesList_SelectedIndexChanged);
            // 
            // olvsno
            // 
            this.olvsno.AspectName = "";
            this.olvsno.ButtonMaxWidth = 222;
            this.olvsno.Groupable = false;
            this.olvsno.HeaderCheckBox = true;
            this.olvsno.HeaderForeColor = Color.FromArgb(192, 192, 255);
            this.olvsno.Text = "";
            this.olvsno.Width = 50;
            // 
            // olvcAttachment
            // 
            this.olvcAttachment.AspectName = "";
            this.olvcAttachment.ButtonMaxWidth = 333;
            this.olvcAttachment.HeaderImageKey = ss.ss1(120);
            this.olvcAttachment.ImageAspectName = "";
            this.olvcAttachment.Text = "";
            this.olvcAttachment.ToolTipText = ss.ss1(120);
            this.olvcAttachment.Width = 49;
            // 
            // olvcInBox
            // 
            this.olvcInBox.AspectName = "";
            this.olvcInBox.Groupable = false;
            this.olvcInBox.HeaderImageKey = ss.ss1(144);
            this.olvcInBox.ImageAspectName = "";
            this.olvcInBox.Sortable = false;
            this.olvcInBox.Text = "";
            this.olvcInBox.TextAlign = HorizontalAlignment.Center;
            this.olvcInBox.Width = 42;
            // 
            // olvcFrom
            // 
            this.olvcFrom.AspectName = ss.ss1(9390);
            this.olvcFrom.Text = ss.ss1(9390);
            this.olvcFrom.Width = 260;
            // 
            // olvcSubject
            // 
            this.olvcSubject.AspectName = ss.ss1(9402);
            this.olvcSubject.FillsFreeSpace = true;
            this.olvcSubject.Text = ss.ss1(9402);
            this.olvcSubject.Width = 260;
            // 
            // olvcDate
            // 
            this.olvcDate.AspectName = ss.ss1(9420);
            this.olvcDate.Text = ss.ss1(9420);
            this.olvcDate.Width = 170;
            // 
            // imageListsmall
            // 
            this.imageListsmall.ImageStream = (ImageListStreamer)resources.GetObject(ss.ss1(9432));
            this.imageListsmall.TransparentColor = Color.Transparent;
            this.imageListsmall.Images.SetKeyName(0, ss.ss1(144));
            this.imageListsmall.Images.SetKeyName(1, ss.ss1(160));
            this.imageListsmall.Images.SetKeyName(2, ss.ss1(120));
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.FixedPanel = FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Name = ss.ss1(9480);
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.BackgroundImage = (Image)resources.GetObject(ss.ss1(9514));
            this.splitContainer3.Panel1.Controls.Add(this.lblCc);
            this.splitContainer3.Panel1.Controls.Add(this.label21);
            this.splitContainer3.Panel1.Controls.Add(this.lblTo);
            this.splitContainer3.Panel1.Controls.Add(this.label4);
            this.splitContainer3.Panel1.Controls.Add(this.lblInbox);
            this.splitContainer3.Panel1.Controls.Add(this.lblFrom);
            this.splitContainer3.Panel1.Controls.Add(this.label15);
            this.splitContainer3.Panel1.Controls.Add(this.lblSubject);
            this.splitContainer3.Panel1.Controls.Add(this.lblDate);
            this.splitContainer3.Panel1.Controls.Add(this.label3);
            this.splitContainer3.Panel2.Controls.Add(this.lstAttachment);
            this.splitContainer3.Panel2.Controls.Add(this.wbctrlMess);
            this.splitContainer3.Size = new Size(825, 345);
            this.splitContainer3.SplitterDistance = 84;
            this.splitContainer3.TabIndex = 11;
            // 
            // lblCc
            // 
            this.lblCc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCc.BackColor = Color.Transparent;
            this.lblCc.Location = new Point(53, 64);
            this.lblCc.Name = ss.ss1(9594);
            this.lblCc.Size = new Size(486, 13);
            this.lblCc.TabIndex = 51;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new System.Drawing.Font(ss.ss1(9610), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label21.Location = new Point(0, 64);
            this.label21.Name = ss.ss1(9654);
            this.label21.Size = new Size(26, 13);
            this.label21.TabIndex = 50;
            this.label21.Text = ss.ss1(9670);
            // 
            // lblTo
            // 
            this.lblTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTo.BackColor = Color.Transparent;
            this.lblTo.Location = new Point(53, 46);
            this.lblTo.Name = ss.ss1(9680);
            this.lblTo.Size = new Size(486, 13);
            this.lblTo.TabIndex = 49;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new System.Drawing.Font(ss.ss1(9610), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(0, 46);
            this.label4.Name = ss.ss1(9696);
            this.label4.Size = new Size(26, 13);
            this.label4.TabIndex = 48;
            this.label4.Text = ss.ss1(9712);
            // 
            // lblInbox
            // 
            this.lblInbox.AutoSize = true;
            this.lblInbox.BackColor = Color.Transparent;
            this.lblInbox.Font = new System.Drawing.Font(ss.ss1(9610), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblInbox.Location = new Point(0, 5);
            this.lblInbox.Name = ss.ss1(9722);
            this.lblInbox.Size = new Size(42, 13);
            this.lblInbox.TabIndex = 44;
            this.lblInbox.Text = ss.ss1(9738);
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblFrom.BackColor = Color.Transparent;
            this.lblFrom.Location = new Point(48, 5);
            this.lblFrom.Name = ss.ss1(9754);
            this.lblFrom.Size = new Size(491, 13);
            this.lblFrom.TabIndex = 46;
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new System.Drawing.Font(ss.ss1(9610), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label15.Location = new Point(545, 5);
            this.label15.Name = ss.ss1(9768);
            this.label15.Size = new Size(38, 13);
            this.label15.TabIndex = 42;
            this.label15.Text = ss.ss1(9784);
            // 
            // lblSubject
            // 
            this.lblSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSubject.BackColor = Color.Transparent;
            this.lblSubject.Location = new Point(53, 28);
            this.lblSubject.Name = ss.ss1(9798);
            this.lblSubject.Size = new Size(486, 13);
            this.lblSubject.TabIndex = 47;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = Color.Transparent;
            this.lblDate.Location = new Point(588, 5);
            this.lblDate.Name = ss.ss1(9818);
            this.lblDate.Size = new Size(19, 13);
            this.lblDate.TabIndex = 43;
            this.lblDate.Text = ss.ss1(9832);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new System.Drawing.Font(ss.ss1(9610), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(0, 28);
            this.label3.Name = ss.ss1(9844);
            this.label3.Size = new Size(54, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = ss.ss1(9860);
            // 
            // lstAttachment
            // 
            this.lstAttachment.Alignment = ListViewAlignment.Left;
            this.lstAttachment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lstAttachment.BackColor = Color.White;
            this.lstAttachment.BorderStyle = BorderStyle.None;
            this.lstAttachment.Location = new Point(637, 0);
            this.lstAttachment.Name = ss.ss1(9880);
            this.lstAttachment.Scrollable = false;
            this.lstAttachment.Size = new Size(185, 254);
            this.lstAttachment.TabIndex = 18;
            this.lstAttachment.UseCompatibleStateImageBehavior = false;
            this.lstAttachment.View = View.Tile;
            // 
            // wbctrlMess
            // 
            this.wbctrlMess.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.wbctrlMess.Location = new Point(0, 0);
            this.wbctrlMess.MinimumSize = new Size(20, 20);
            this.wbctrlMess.Name = ss.ss1(9902);
            this.wbctrlMess.Size = new Size(636, 255);
            this.wbctrlMess.TabIndex = 0;
            this.wbctrlMess.Url = new Uri("", UriKind.Relative);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tlproGarLoad, this.lblPerDone, this.lblStatus });
            this.statusStrip1.Location = new Point(0, 667);
            this.statusStrip1.Name = ss.ss1(9928);
            this.statusStrip1.Size = new Size(1048, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = ss.ss1(9946);
            // 
            // tlproGarLoad
            // 
            this.tlproGarLoad.Name = ss.ss1(9972);
            this.tlproGarLoad.Size = new Size(300, 16);
            // 
            // lblPerDone
            // 
            this.lblPerDone.Name = ss.ss1(10000);
            this.lblPerDone.Size = new Size(0, 17);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = ss.ss1(10028);
            this.lblStatus.Size = new Size(71, 17);
            this.lblStatus.Text = ss.ss1(10074);
            // 
            // imageSmall
            // 
            this.imageSmall.ImageStream = (ImageListStreamer)resources.GetObject(ss.ss1(10104));
            this.imageSmall.TransparentColor = Color.Transparent;
            this.imageSmall.Images.SetKeyName(0, ss.ss1(10152));
            this.imageSmall.Images.SetKeyName(1, ss.ss1(10172));
            this.imageSmall.Images.SetKeyName(2, ss.ss1(10200));
            this.imageSmall.Images.SetKeyName(3, ss.ss1(10228));
            this.imageSmall.Images.SetKeyName(4, ss.ss1(10254));
            this.imageSmall.Images.SetKeyName(5, ss.ss1(10276));
            this.imageSmall.Images.SetKeyName(6, ss.ss1(10298));
            this.imageSmall.Images.SetKeyName(7, ss.ss1(10324));
            this.imageSmall.Images.SetKeyName(8, ss.ss1(10352));
            this.imageSmall.Images.SetKeyName(9, ss.ss1(10374));
            this.imageSmall.Images.SetKeyName(10, ss.ss1(10394));
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = ss.ss1(10422);
            this.openFileDialog1.FileName = ss.ss1(10436);
            // 
            // ribbCtrl
            // 
            this.ribbCtrl.CaptionBarVisible = false;
            this.ribbCtrl.Font = new System.Drawing.Font(ss.ss1(10470), 9f);
            this.ribbCtrl.Location = new Point(0, 0);
            this.ribbCtrl.Minimized = false;
            this.ribbCtrl.Name = ss.ss1(10490);
            this.ribbCtrl.OrbDropDown.BorderRoundness = 8;
            this.ribbCtrl.OrbDropDown.Location = new Point(0, 0);
            this.ribbCtrl.OrbDropDown.Name = "";
            this.ribbCtrl.OrbDropDown.Size = new Size(527, 447);
            this.ribbCtrl.OrbDropDown.TabIndex = 0;
            this.ribbCtrl.OrbImage = null;
            this.ribbCtrl.OrbStyle = RibbonOrbStyle.Office_2010;
            this.ribbCtrl.OrbVisible = false;
            this.ribbCtrl.RibbonTabFont = new System.Drawing.Font(ss.ss1(10508), 9f);
            this.ribbCtrl.Size = new Size(1048, 112);
            this.ribbCtrl.TabIndex = 8;
            this.ribbCtrl.Tabs.Add(this.ribbMessageTab);
            this.ribbCtrl.Tabs.Add(this.ribbOptnetTab);
            this.ribbCtrl.TabsMargin = new Padding(12, 2, 20, 0);
            this.ribbCtrl.Text = ss.ss1(10490);
            this.ribbCtrl.ThemeColor = RibbonTheme.Blue;
            // 
            // ribbMessageTab
            // 
            this.ribbMessageTab.Panels.Add(this.ribpnFileTools);
            this.ribbMessageTab.Panels.Add(this.ribpnFile);
            this.ribbMessageTab.Text = ss.ss1(10536);
            // 
            // ribpnFileTools
            // 
            this.ribpnFileTools.ButtonMoreEnabled = false;
            this.ribpnFileTools.ButtonMoreVisible = false;
            this.ribpnFileTools.Items.Add(this.ribbSelFolder);
            this.ribpnFileTools.Items.Add(this.ribbonSeparator3);
            this.ribpnFileTools.Items.Add(this.ribbExportData);
            this.ribpnFileTools.Items.Add(this.ribbonSeparator4);
            this.ribpnFileTools.Items.Add(this.ribbActivate);
            this.ribpnFileTools.Items.Add(this.ribbonSeparator8);
            this.ribpnFileTools.Items.Add(this.ribbHelp);
            this.ribpnFileTools.Text = "";
            // 
            // ribbSelFolder
            // 
            this.ribbSelFolder.Image = (Image)resources.GetObject(ss.ss1(10548));
            this.ribbSelFolder.SmallImage = (Image)resources.GetObject(ss.ss1(10596));
            this.ribbSelFolder.Text = ss.ss1(10654);
            this.ribbSelFolder.Click += new EventHandler(this.ribbSelFolder_Click);
            // 
            // ribbExportData
            // 
            this.ribbExportData.Image = (Image)resources.GetObject(ss.ss1(10666));
            this.ribbExportData.SmallImage = (Image)resources.GetObject(ss.ss1(10720));
            this.ribbExportData.Text = ss.ss1(10784);
            this.ribbExportData.Click += new EventHandler(this.ribbExportData_Click);
            // 
            // ribbActivate
            // 
            this.ribbActivate.Image = (Image)resources.GetObject(ss.ss1(10802));
            this.ribbActivate.SmallImage = (Image)resources.GetObject(ss.ss1(10858));
            this.ribbActivate.Text = ss.ss1(10924);
            this.ribbActivate.Click += new EventHandler(this.ribbActivate_Click);
            // 
            // ribbHelp
            // 
            this.ribbHelp.Image = (Image)resources.GetObject(ss.ss1(10944));
            this.ribbHelp.SmallImage = (Image)resources.GetObject(ss.ss1(10994));
            this.ribbHelp.Text = ss.ss1(11054);
            this.ribbHelp.Click += new EventHandler(this.ribbHelp_Click);
            // 
            // ribpnFile
            // 
            this.ribpnFile.ButtonMoreEnabled = false;
            this.ribpnFile.ButtonMoreVisible = false;
            this.ribpnFile.Items.Add(this.ribbExit);
            this.ribpnFile.Text = "";
            // 
            // ribbExit
            // 
            this.ribbExit.Image = (Image)resources.GetObject(ss.ss1(11066));
            this.ribbExit.SmallImage = (Image)resources.GetObject(ss.ss1(11114));
            this.ribbExit.Text = ss.ss1(11172);
            this.ribbExit.Click += new EventHandler(this.ribbExit_Click);
            // 
            // ribbOptnetTab
            // 
            this.ribbOptnetTab.Panels.Add(this.ribpnSupport);
            this.ribbOptnetTab.Panels.Add(this.ribpnHelp);
            this.ribbOptnetTab.Text = ss.ss1(11054);
            // 
            // ribpnSupport
            // 
            this.ribpnSupport.ButtonMoreEnabled = false;
            this.ribpnSupport.ButtonMoreVisible = false;
            this.ribpnSupport.Items.Add(this.ribbSupport);
            this.ribpnSupport.Text = "";
            // 
            // ribbSupport
            // 
            this.ribbSupport.Image = (Image)resources.GetObject(ss.ss1(11184));
            this.ribbSupport.SmallImage = (Image)resources.GetObject(ss.ss1(11238));
            this.ribbSupport.Text = ss.ss1(11302);
            this.ribbSupport.Click += new EventHandler(this.ribbSupport_Click);
            // 
            // ribpnHelp
            // 
            this.ribpnHelp.ButtonMoreVisible = false;
            this.ribpnHelp.Items.Add(this.ribbUserGuide);
            this.ribpnHelp.Items.Add(this.ribbonSeparator13);
            this.ribpnHelp.Items.Add(this.ribbAbout);
            this.ribpnHelp.Items.Add(this.ribbonSeparator14);
            this.ribpnHelp.Items.Add(this.ribbClose);
            this.ribpnHelp.Text = "";
            // 
            // ribbUserGuide
            // 
            this.ribbUserGuide.Image = (Image)resources.GetObject(ss.ss1(11324));
            this.ribbUserGuide.SmallImage = (Image)resources.GetObject(ss.ss1(11380));
            this.ribbUserGuide.Text = ss.ss1(11446);
            this.ribbUserGuide.Click += new EventHandler(this.ribbUserGuide_Click);
            // 
            // ribbAbout
            // 
            this.ribbAbout.Image = (Image)resources.GetObject(ss.ss1(11466));
            this.ribbAbout.SmallImage = (Image)resources.GetObject(ss.ss1(11516));
            this.ribbAbout.Text = ss.ss1(11576);
            this.ribbAbout.Click += new EventHandler(this.ribbAbout_Click);
            // 
            // ribbClose
            // 
            this.ribbClose.Image = (Image)resources.GetObject(ss.ss1(11590));
            this.ribbClose.SmallImage = (Image)resources.GetObject(ss.ss1(11640));
            this.ribbClose.Text = ss.ss1(11172);
            this.ribbClose.Click += new EventHandler(this.ribbClose_Click);
            // 
            // panCompMess
            // 
            this.panCompMess.BackColor = Color.Transparent;
            this.panCompMess.Controls.Add(this.lbCompStat);
            this.panCompMess.Controls.Add(this.label18);
            this.panCompMess.Controls.Add(this.lblBrand);
            this.panCompMess.Dock = DockStyle.Bottom;
            this.panCompMess.Location = new Point(0, 627);
            this.panCompMess.Name = ss.ss1(11700);
            this.panCompMess.Size = new Size(1048, 40);
            this.panCompMess.TabIndex = 33;
            // 
            // lbCompStat
            // 
            this.lbCompStat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbCompStat.AutoSize = true;
            this.lbCompStat.BackColor = Color.Transparent;
            this.lbCompStat.Location = new Point(600, 14);
            this.lbCompStat.Name = ss.ss1(11716);
            this.lbCompStat.Size = new Size(355, 13);
            this.lbCompStat.TabIndex = 32;
            this.lbCompStat.Text = ss.ss1(11732);
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Location = new Point(276, 14);
            this.label18.Name = ss.ss1(11874);
            this.label18.Size = new Size(221, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = ss.ss1(11890);
            // 
            // lblBrand
            // 
            this.lblBrand.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblBrand.AutoSize = true;
            this.lblBrand.BackColor = Color.Transparent;
            this.lblBrand.Font = new System.Drawing.Font(ss.ss1(9610), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblBrand.Location = new Point(12, 14);
            this.lblBrand.Name = ss.ss1(11976);
            this.lblBrand.Size = new Size(229, 13);
            this.lblBrand.TabIndex = 30;
            this.lblBrand.Text = ss.ss1(11994);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Lavender;
            this.BackgroundImage = (Image)resources.GetObject(ss.ss1(12062));
            this.ClientSize = new Size(1048, 689);
            this.Controls.Add(this.panCompMess);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbCtrl);
            this.Controls.Add(this.statusStrip1);
            this.Icon = (System.Drawing.Icon)resources.GetObject(ss.ss1(12108));
            this.Name = ss.ss1(12132);
            this.Text = ss.ss1(12146);
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)this.olvMesList).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panCompMess.ResumeLayout(false);
            this.panCompMess.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void AssignTreeImages() => this.treeFolders.ImageList = this.imageSmall;

        private void BeginTreeUpdate() => this.treeFolders.BeginUpdate();

        private void EndTreeUpdate() => this.treeFolders.EndUpdate();

        private void DisableTree()
        {
            this.treeFolders.Enabled = false;
        }

        private void FinishLoading()
        {
            this.treeFolders.Enabled = true;
            this.tlproGarLoad.Value = 0;
            this.treeFolders.ExpandAll();
            this.lblStatus.Text = "";
        }

        private void ClearTree() => this.treeFolders.Nodes.Clear();

        private void EnableTree() => this.treeFolders.Enabled = true;

        private void ClearMessageList() => this.olvMesList.ClearObjects();
    }
}
