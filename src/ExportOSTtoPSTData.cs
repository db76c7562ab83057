/*
 * Converts a folder tree of message files on disk into MapiMessage files saved under a chosen
 * export folder, driven from a dialog form. The browse button sets exportPath, and Convert starts
 * LoadData on a BackgroundWorker. LoadData walks FolderList, recreates each checked folder's
 * relative path under exportPath, and parses every file with a matching extension through LumiSoft
 * Mime. It fills a MapiMessage with headers (GetMessageHeader), attachments and a body, then saves
 * it, reporting progress to the controls through Invoke. The stopRequested flag, set by the Close
 * button, lets that background loop return between files. The other members are string, HTML, path
 * and tree-node helpers, plus CreateEmlFile, which writes a MIME file.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Linq;
using Aspose.Email.Outlook;
using System.Web;
using LumiSoft.Net.Mime;

namespace EMLtoHTMLConverter
{
	/// <summary>
	/// LoadData reads FolderList and SoftwareAs, and getPSTPath reads DestinationStoreName. This
	/// class assigns these only through their public setters, so they must be set before Convert is
	/// pressed or getPSTPath is called.
	/// </summary>
	public class ExportOSTtoPSTData : Form
	{
		/// <summary>
		/// Filled from gPEoghVjd8 in the constructor and read only by the guard in
		/// btnConvert_Click, which needs it to be non-empty before a run can start.
		/// </summary>
		string initialPath;
		/// <summary>
		/// Set only by chooseBrowse. It is the root under which LoadData recreates folders and
		/// getPSTPath builds its file name.
		/// </summary>
		string exportPath;
		Mime currentMime;
		private System.Windows.Forms.TextBox textBoxExportPath;
		private System.Windows.Forms.GroupBox groupExportPath;
		/// <summary>
		/// Read by the Close and FormClosing handlers. The conversion started by btnConvert_Click
		/// runs on a BackgroundWorker rather than this thread, so stopping a run depends on
		/// stopRequested.
		/// </summary>
		private Thread workerThread;
		private ThreadStart workerThreadStart;
		private System.Windows.Forms.LinkLabel outlooklinkLabel;
		private System.Windows.Forms.Button btnExportPath;
		private System.Windows.Forms.Button btnConvert;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.LinkLabel linkLabelOutlook;
		private string statusMessage;
		private System.Windows.Forms.ProgressBar progressBarProcessing;
		private System.Windows.Forms.Label labelProcessed;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		string sourceFileName;
		private System.Windows.Forms.LinkLabel labelProcessing;
		private int processedCount;
		/// <summary>
		/// Holds 0 while a run may continue and 1 once Close is confirmed. It is written on the UI
		/// thread and polled by LoadData on the worker thread before each folder and each file.
		/// </summary>
		private int stopRequested;
		private IContainer components;
		string destinationFileName;
		private System.Windows.Forms.TreeView treeViewFolders;
		public System.Windows.Forms.TreeView treeView
		{
			get
			{
				return treeViewFolders;
			}
			set
			{
				treeViewFolders = value;
			}
		}
		string softwareAs;
		public string SoftwareAs
		{
			get
			{
				return softwareAs;
			}
			set
			{
				softwareAs = value;
			}
		}
		string destinationStoreName;
		public string DestinationStoreName
		{
			get
			{
				return destinationStoreName;
			}
			set
			{
				destinationStoreName = value;
			}
		}
		int fileCount;
		string logFilePath;

		private string sourceOSTPath;
		
		public string SourceOSTPath
		{
			get
			{
				return sourceOSTPath;
			}
			set
			{
				sourceOSTPath = value;
			}
		}
		/// <summary>
		/// LoadData treats the first entry's TreeNode.FullPath as the root that is stripped from
		/// every folder path, so entry order matters. Each entry's TreeNode.Checked decides whether
		/// that folder is converted.
		/// </summary>
		List<clsFolderList> folderList;
		public List<clsFolderList> FolderList
		{
			get
			{
				return folderList;
			}
			set
			{
				folderList = value;
			}
		}
		string tempFolderPath;
		StreamWriter logWriter;
		public string tempPath
		{
			get
			{
				return tempFolderPath;
			}
			set
			{
				tempFolderPath = value;
			}
		}

		string errorMessage;
		/// <summary>
		/// Sets the field defaults, then calls InitializeComponent. The controls exist only after
		/// that call, so nothing that touches them can be moved above it.
		/// </summary>
		public ExportOSTtoPSTData()
		{
			initialPath = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22134);
			workerThread = null;
			workerThreadStart = null;
			statusMessage = "";
			processedCount = 0;
			stopRequested = 0;
			errorMessage = "";
			components = null;
			InitializeComponent();
		}

		private void btnConvert_Click(object sender, EventArgs e)
		{
			try
			{
				// Clears any earlier stop request so a fresh run is not cut off at its first
				// check.
				stopRequested = 0;
				// When initialPath is empty, no export folder was chosen, or the button text is
				// anything other than "Convert", the button closes the form instead of converting.
				if (initialPath != "" && !string.IsNullOrEmpty(exportPath) && btnConvert.Text == "Convert")
				{
					// When SoftwareAs differs from that string, a message is shown but the run
					// still starts; LoadData then caps the number of files converted per folder.
					if (SoftwareAs != UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(188))
					{
						MessageBox.Show(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22182));
					}
					try
					{
						// LoadData runs on a thread-pool thread so the form stays responsive. No
						// completion handler is attached, so LoadData re-enables the button and
						// reports success or failure itself.
						BackgroundWorker worker = new BackgroundWorker();
						worker.DoWork += new DoWorkEventHandler(LoadData);
						worker.RunWorkerAsync();
					}
					catch(Exception)
					{
					}
				}
				else
				{
					Close();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Runs on the worker thread. The outer try means any exception that escapes a file, such
		/// as a Mime.Parse failure, ends the whole run and shows ex.Message. Files and folders not
		/// yet reached are then skipped.
		/// </summary>
		public void LoadData(object sender,DoWorkEventArgs doWorkEventArgs)
		{
			try
			{
				// Controls may only be touched on their creating thread. Invoke runs the delegate
				// there synchronously before the worker continues.
				if (btnConvert.InvokeRequired)
				{
					btnConvert.Invoke(new MethodInvoker(delegate()
					{
						btnConvert.Enabled = false;	
					}));
				}
				else
				{
					btnConvert.Enabled = false;
				}
				foreach (clsFolderList fol in FolderList)
				{
					if (stopRequested == 1)
						return;
					if (fol.TreeNode.Checked)
					{
						// Worked example: root "C:\Mail" and folder "C:\Mail\Inbox" leave
						// "\Inbox", so output goes to exportPath + "\Inbox".
						string strParentFolderPath = FolderList[0].TreeNode.FullPath;						
						string strfolderpath = fol.TreeNode.FullPath;						
						// Replace strips every occurrence of the root path, not only a leading
						// one. The root entry itself yields "", so its files go directly into
						// exportPath.
						string relativePath = strfolderpath.Replace(strParentFolderPath, "");						
						string newFolderPath =  exportPath + relativePath;						
						// CreateDirectory does nothing if the folder already exists. It runs even
						// for folders with no files, so every checked folder appears in the
						// output.
						Directory.CreateDirectory(newFolderPath);						
						// The tree node's FullPath is used directly as a disk path, so node texts
						// joined by the TreeView's PathSeparator must form a real directory.
						DirectoryInfo dir = new DirectoryInfo(fol.TreeNode.FullPath);						
						// This counts every file in the folder, including those whose extension
						// does not match. The progress maximum can therefore exceed the number of
						// files converted.
						if (dir.GetFiles().Count() > 0)
						{
							int countfile = dir.GetFiles().Count();

							if (labelProcessing.InvokeRequired)
							{
								labelProcessing.Invoke(new MethodInvoker(delegate()
								{
									progressBarProcessing.Maximum = countfile;
									labelProcessing.Text = (UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1304) + fol.TreeNode.FullPath + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1350));
								}));
							}
							else
							{
								progressBarProcessing.Maximum = countfile;
								labelProcessing.Text = (UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1304) + fol.TreeNode.FullPath + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1350));
							}
							if (countfile > 0)
							{
								int counti = 0;
								foreach (FileInfo messageFileInfo in dir.GetFiles())
								{
									if (stopRequested == 1)
										return;
									// Extension keeps the leading dot, and the == below is
									// case-sensitive, so the same extension in a different case is
									// skipped.
									string ext = messageFileInfo.Extension;
									
									string outputFilePath = newFolderPath;
									if (ext == UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1358))
									{
										// counti counts only matching files. It drives both the
										// progress value and the cap below, and restarts at 0 in
										// each folder.
										counti++;
										
										// With the cap active, the 31st matching file breaks out
										// of this folder's loop, so at most 30 files per folder
										// are saved before moving on to the next checked folder.
										if (SoftwareAs != UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(188) && counti>30)
										break;
										
										outputFilePath = outputFilePath + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22290) + messageFileInfo.Name;
										// string.Replace swaps every occurrence of the extension
										// text anywhere in the path, not just the ending.
										outputFilePath = outputFilePath.Replace(ext, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22296));	
										// A file that Mime cannot parse throws here, and the outer
										// catch ends the whole run.
										Mime mime = Mime.Parse(messageFileInfo.FullName);
										MimeEntity[] part = mime.MimeEntities;									
										MapiMessage msg = new MapiMessage();
										string subject = "";
										// When the message has no entities, an empty MapiMessage
										// with no headers, body or attachments is still saved
										// below.
										if (part != null)
										{
											try
											{
												// The read flag is set only if both GetMessageHeader
												// and the Subject read succeed, since all three
												// share this try.
												GetMessageHeader(mime,msg);
												subject = mime.MainEntity.Subject;												
												msg.SetMessageFlags(MapiMessageFlags.MSGFLAG_READ);
												
											}
											catch
											{
											}
											
											int frequency = mime.Attachments.Length;
																						
											for (int j = 0; j < frequency; j++)
											{

												// Only parts with a disposition file name are
												// attached. If adding the decoded Data fails, the
												// raw DataEncoded bytes are tried, and a part that
												// fails both ways is dropped.
												if (mime.Attachments[j].ContentDisposition_FileName != null)
												{
													
													try
													{
														
														msg.Attachments.Add(mime.Attachments[j].ContentDisposition_FileName, mime.Attachments[j].Data);
														
													}
													catch
													{
														try
														{
														msg.Attachments.Add(mime.Attachments[j].ContentDisposition_FileName, mime.Attachments[j].DataEncoded);
														
													}
													catch
													{
													}
													}
												}
											}
											try
											{
												// Body priority is HTML, then text, then the joined
												// entity data. Text containing the marker string is
												// stored as RTF; otherwise it is stored as plain
												// text.
												if (mime.BodyHtml != null)
												{													
										msg.SetBodyContent(mime.BodyHtml, BodyContentType.Html);
													
													
												}
												else if (mime.BodyText != null)
												{	
												if (mime.BodyText.Contains(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22310)))
												{													
													
													msg.SetBodyContent(mime.BodyText, BodyContentType.Rtf);
												
												
												}
												else
												{
													msg.SetBodyContent(mime.BodyText, BodyContentType.PlainText);													
												}
												}
												else
												{													
													int partcount = mime.MimeEntities.Length;
													if (partcount > 0)
													{
														// The data of every entity that has some is joined
														// into one plain-text body.
														string partsBody = "";
														for (int k = 0; k < partcount; k++)
														{
															MimeEntity me = mime.MimeEntities[k];
															if (me.Data != null)
															{
																byte[] arr = me.Data;
																// Each call overwrites the body with the growing
																// concatenation. With entity data "A" and then "B",
																// the body becomes "A" and then finally "AB".
																msg.SetBodyContent(partsBody += ByteArrayToString(arr), BodyContentType.PlainText);
															}
														}
													}
												}
													
												
												
												
											}
											catch
											{
											}

										}
										
										
										// The save sits outside the try blocks, so a failed save
										// aborts the run through the outer catch.
										msg.Save(outputFilePath, Aspose.Email.Mail.SaveOptions.DefaultHtml);
										
										try
										{
										
											// Invoke is synchronous, so the delegate sees the
											// current counti and messageFileInfo. counti never
											// exceeds the matching-file count, which is no more
											// than countfile, so Value stays within Maximum.
											if (labelProcessed.InvokeRequired)
											{
												labelProcessed.Invoke(new MethodInvoker(delegate()
												{
													progressBarProcessing.Value = counti;
													labelProcessed.Text = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22326) + counti + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1424) + messageFileInfo.Name + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1350);
												}));
											}
											else
											{
												labelProcessed.Text = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22326) + counti + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1424) + messageFileInfo.Name + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1350);
											}
										}
										catch
										{
										}
									}
								}
							}
						}
					}
				}
				// A stop through stopRequested returns earlier, so on that path the button stays
				// disabled and no completion message is shown.
				if (btnConvert.InvokeRequired)
				{
					btnConvert.Invoke(new MethodInvoker(delegate()
					{
						btnConvert.Enabled = true;
						MessageBox.Show(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22360), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22422));
						
					}));					
				}
				else
				{
					btnConvert.Enabled = true;
					MessageBox.Show(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22360), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22422));
				}
			}
			catch (Exception ex)
			{
				// Re-enables Convert so the user can retry after an error, and shows the exception
				// text.
				if (btnConvert.InvokeRequired)
				{
					btnConvert.Invoke(new MethodInvoker(()=>{
						btnConvert.Enabled = true;
						MessageBox.Show(ex.Message, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2646));

					}));
				}
				else
				{
						btnConvert.Enabled = true;
						MessageBox.Show(ex.Message, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2646));
				}
			}
		}
		/// <summary>
		/// Walks every MIME entity, not only the main one. Recipients therefore accumulate from all
		/// entities, and SenderName, SenderEmailAddress and Subject end up with the values from the
		/// last entity that has them.
		/// </summary>
		public void GetMessageHeader(Mime tempmime, Aspose.Email.Outlook.MapiMessage msg)
		{
			MimeEntity[] mePart = tempmime.MimeEntities;
			if (mePart != null)
			{
				int frequency = mePart.Length;
				for (int i = 0; i < frequency; i++)
				{
					// Each address is cast to MailboxAddress. An entry that is some other Address
					// type fails the cast and is skipped by the inner catch, while the remaining
					// entries are still processed.
					if (mePart[i].From != null)
					{
						try
						{
							AddressList from = mePart[i].From;
							for (int j = 0; j < from.Count; j++)
							{
								if (from[j] != null)
								{
									try
									{
										MailboxAddress fromRec = (MailboxAddress)from[j];
										if (fromRec != null)
										{
											// An empty display name falls back to the email
											// address, so SenderName is never left blank when an
											// address exists.
											if (fromRec.DisplayName != "")
											{
												msg.SenderName = fromRec.DisplayName;
											}
											else
											{
												msg.SenderName = fromRec.EmailAddress;
											}
											
											msg.SenderEmailAddress = fromRec.EmailAddress;
										}	
									}
									catch (Exception)
									{}
								}
							}	
						}
						catch (Exception)
						{}
					}
					if (mePart[i].Cc != null)
					{
						try
						{
							AddressList cc = mePart[i].Cc;
							for (int j = 0; j < cc.Count; j++)
							{
								if (cc[j] != null)
								{
									try
									{
										MailboxAddress ccrec = (MailboxAddress)cc[j];
										if (ccrec != null)
										{
											msg.Recipients.Add(ccrec.EmailAddress, ccrec.DisplayName, MapiRecipientType.MAPI_CC);
										}
								    }
									catch(Exception)
									{}
								}
							}
						}
						catch (Exception)
						{}
					}
					if (mePart[i].Bcc != null)
					{
						try
						{
							AddressList bcc = mePart[i].Bcc;
							for (int j = 0; j < bcc.Count; j++)
							{
								if (bcc[j] != null)
								{
									try
									{
										MailboxAddress bccrec = (MailboxAddress)bcc[j];
										if (bccrec != null)
										{
											msg.Recipients.Add(bccrec.EmailAddress, bccrec.DisplayName, MapiRecipientType.MAPI_BCC);
										}
								    }
									catch(Exception)
									{}
								}
							}
						}
						catch (Exception)
						{}
					}
					if (mePart[i].To != null)
					{
						try
						{
							AddressList to = mePart[i].To;
							for (int j = 0; j < to.Count; j++)
							{
								if (to[j] != null)
								{
									try
									{
										MailboxAddress toRec = (MailboxAddress)to[j];
										if (toRec != null)
										{
											msg.Recipients.Add(toRec.EmailAddress, toRec.DisplayName, MapiRecipientType.MAPI_TO);
										}
								    }
									catch(Exception)
									{}
								}
							}
						}
						catch (Exception)
						{}
					}
					if (mePart[i].Subject != null)
					{
						msg.Subject = mePart[i].Subject;
					}
				}
				// These lines sit outside the per-entity try blocks, so an exception here reaches
				// the caller, whose catch in LoadData swallows it.
				msg.DeliveryTime = tempmime.MainEntity.Date;
				msg.ClientSubmitTime = tempmime.MainEntity.Date;
			}
		}
			
	
		/// <summary>
		/// Reads the whole HTML source, cleans it with decode_html_char, and passes the result with
		/// Dest_pdf to getHTMLtoRTF. A missing source file does nothing, and every exception is
		/// swallowed.
		/// </summary>
		public void ConvertHtml2Pdf(string sourcehtml, string Dest_pdf)
		{
			try
			{
				if (File.Exists(sourcehtml))
				{
					StreamReader sr = new StreamReader(sourcehtml); 
					String line = sr.ReadToEnd();
					sr.Close(); 
					line = decode_html_char(line);
					getHTMLtoRTF(line, Dest_pdf);
				}
			}
			catch
			{}
		}
		/// <summary>
		/// Runs a fixed sequence of literal and regex replacements, in order. Matches of the 13740
		/// and 1454 strings are first turned into the 22448 placeholder, which the last step turns
		/// back into the 13740 string. Later steps reorder safely only if they leave that
		/// placeholder alone.
		/// </summary>
		public string decode_html_char(string source)
		{
			string returnbody = source;
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22440), "");
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(13740), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22448));
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1454), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22448));
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22500), "");
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22554), "");
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22608), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296));
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22616), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
			returnbody = Regex.Replace(returnbody, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22626), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), RegexOptions.IgnoreCase | RegexOptions.Singleline);
			returnbody = Regex.Replace(returnbody, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22650), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), RegexOptions.IgnoreCase | RegexOptions.Singleline);
			returnbody = Regex.Replace(returnbody, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22650), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), RegexOptions.IgnoreCase | RegexOptions.Singleline);
			returnbody = Regex.Replace(returnbody, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22674), "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			returnbody = Regex.Replace(returnbody, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22696), "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			returnbody = Regex.Replace(returnbody, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22720), "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22500), "");
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22554), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22608), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296));
			returnbody = returnbody.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22448), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(13740));
			return returnbody;
		}
		public string Between(string STR , string FirstString, string LastString)
		{
			string FinalString;
			// Worked example: Between("a[bc]d", "[", "]") gives Pos1 = 1 + 1 = 2 and Pos2 = 4, so
			// Substring(2, 2) returns "bc". Both markers must be present, with LastString after
			// FirstString, or Substring throws ArgumentOutOfRangeException.
			int Pos1 = STR.IndexOf(FirstString) + FirstString.Length;
			int Pos2 = STR.IndexOf(LastString);
			FinalString = STR.Substring(Pos1, Pos2 - Pos1);
			return FinalString;
		}
		private string RemoveBetween(string input, char start, char end)
		{
			// start and end are inserted into the pattern through string.Format without escaping,
			// so characters with regex meaning keep that meaning.
			Regex rpattern = new Regex(string.Format(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22738), start, end));
			return rpattern.Replace(input, string.Empty);
		}

	private void getHTMLtoRTF(string FileSource, string DestFile)
	{

	}

	/// <summary>
	/// Returns input with src values that lack the 22846 text rewritten to absolute URLs built from
	/// the current HTTP request's scheme and authority. Any exception while building a URL leaves
	/// that match unchanged.
	/// </summary>
	public string getImage(string input)
	{
		string returnvalue = input;
		if (input.Length == 0)
		{
			return "";
		}
		string convertImage = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22764);
		string results = "";
		HttpContext currentContext = HttpContext.Current;

		// RightToLeft yields matches from the end backwards. Editing returnvalue at match.Index
		// therefore never shifts the positions of matches still to come, even when the inserted
		// text has a different length.
		foreach (Match match in Regex.Matches(input, convertImage, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.RightToLeft))
		{
			if (match.Success)
			{
				string resultValue = match.Value;
				string converttoSRC = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22792);
				Regex Regextemp = new Regex(converttoSRC, RegexOptions.IgnoreCase | RegexOptions.Multiline);
				Match omatch = Regextemp.Match(match.Value);
				if (omatch.Success)
				{
					// The src value is lowercased before the two strings are stripped, so the
					// rebuilt URL is lowercase too.
					results = omatch.Value.ToLower().Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22834), "").Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(15886), "");
					if (!results.ToLower().Contains(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22846)))
					{
						try
						{
							results = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22864) + currentContext.Request.Url.Scheme + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22878) + currentContext.Request.Url.Authority + results + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(15886);
							resultValue = resultValue.Remove(omatch.Index, omatch.Length);
							resultValue = resultValue.Insert(omatch.Index, results);
							returnvalue = returnvalue.Remove(match.Index, match.Length);
							returnvalue = returnvalue.Insert(match.Index, resultValue);
						}
						catch
						{
						}
					}
				}
				
			}

		}
		return returnvalue;
	}
	/// <summary>
	/// Returns the first src match with the same two strings stripped as in getImage but with case
	/// kept. It returns "" when nothing matches or the regex throws.
	/// </summary>
	public string getSrc(string input)
	{
		string convertImage = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22792);
		try
		{
			Regex rx = new Regex(convertImage, RegexOptions.IgnoreCase | RegexOptions.Multiline);
			Match omatch = rx.Match(input);
			if (omatch.Success)
			{
				return omatch.Value.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22834), "").Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(15886), "");
			}
		}
		catch
		{
		}
		return "";
	}

	private static string ByteArrayToString(byte[] arr)
	{
		// StreamReader detects a byte-order mark and otherwise decodes as UTF-8. Both streams are
		// disposed by the using blocks.
		using (MemoryStream ms = new MemoryStream(arr))
		using (StreamReader reader = new StreamReader(ms))
		{
			return reader.ReadToEnd();
		}
	}
	
	/// <summary>
	/// Both strings are removed outright, since each is replaced with empty text.
	/// </summary>
	private string RemoveSeparators(string input)
	{
		input = input.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(8858), "");
		return input.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916), string.Empty);
	}
	    public bool ByteArrayToFile(string _FileName, byte[] _ByteArray)
    {
      try
      {
        // FileMode.Create overwrites an existing file. The method returns true only after the
        // write completes.
        using (System.IO.FileStream _FileStream = 
           new System.IO.FileStream(_FileName, System.IO.FileMode.Create, 
                                    System.IO.FileAccess.Write))
        {
          // Writes a block of bytes to this stream using data from
          // a byte array; the stream is closed even when the write fails.
          _FileStream.Write(_ByteArray, 0, _ByteArray.Length);
        }
        
        return true;
      }
      catch (Exception _Exception)
      {
        // Error
        Console.WriteLine(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(9090), _Exception.ToString());
      }
      
      // error occured, return false
      return false;
    }

	/// <summary>
	/// Writes a MIME file to the path given as content and returns that path. It returns the path
	/// even if building or writing failed, because every exception is swallowed, so callers cannot
	/// tell success from the result.
	/// </summary>
	private string CreateEmlFile(string content, string segments, string body, string alternateBody, string attachments, string from, string to, string cc, string bcc, string sent, string subject)
	{
		string attachFileName="";
		try
		{
			
		Mime eml = new Mime();
		MimeEntity entity = eml.MainEntity;
		// To always gets a list, even when empty. From, Cc and Bcc get one only when their input
		// is non-empty.
		entity.To = new AddressList();
		to = to.Trim();
		if (to != "")
		{
			try
			{
			// Each list is split into entries by the 1370 string, and each entry by the 2270
			// string. A single piece becomes a one-argument MailboxAddress. Otherwise the first
			// two pieces are used, and the second has 2296 swapped for 916.
			string[] Tomessageline = Regex.Split(to, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1370));
			foreach (string oneLine in Tomessageline)
			{
				if (oneLine != "")
				{
					string[] Tomessagelines = Regex.Split(oneLine, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2270));
				int countTomessagelines = Tomessagelines.Length;
				string stringTo1 = "";
				string stringTo2 = "";
				if ( countTomessagelines== 1)
				{
					entity.To.Add(new MailboxAddress(oneLine));
				}
				else
				{
				if (countTomessagelines > 1)
				{
					
						stringTo1 = Tomessagelines[0];
						stringTo2 = Tomessagelines[1];
						stringTo2 = stringTo2.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
				}
				// When both pieces are equal, only the one-argument constructor is used, so the
				// same text is not stored twice.
				if (stringTo1 == stringTo2)
					{
					entity.To.Add(new MailboxAddress(stringTo1));
				}
					else
				{
					entity.To.Add(new MailboxAddress(stringTo1, stringTo2));
				}
				}
				}
				
			}
			}
			catch
			{
			}
		}
		
		// from is trimmed only after this test, unlike to, so a whitespace-only value still
		// creates an empty From list.
		if (from != "")
		{
			try
			{
			entity.From = new AddressList();
			from = from.Trim();
			string[] Frommessageline = Regex.Split(from, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1370));
			foreach (string oneLine in Frommessageline)
			{
				if (oneLine != "")
				{
				string[] Frommessagelines = Regex.Split(oneLine, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2270));
				int countFrommessagelines = Frommessagelines.Length;
				
				if (countFrommessagelines == 1)
				{
					entity.From.Add(new MailboxAddress(oneLine));
				}
				else
				{string stringFrom1 = "";
				string stringFrom2 = "";
				if (countFrommessagelines>1)
				{
				stringFrom1 = Frommessagelines[0];
				stringFrom2 = Frommessagelines[1];
				stringFrom2 = stringFrom2.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
				}
				if (stringFrom1 == stringFrom2)
				{
					entity.From.Add(new MailboxAddress(stringFrom1));
				}
				else
				{
					entity.From.Add(new MailboxAddress(stringFrom1, stringFrom2));
				}
				}
				}
			}
			}
			catch
			{ }
		}

			if (cc != "")
			{
				try
				{
				entity.Cc = new AddressList();
				cc = cc.Trim();
				string[] ccmessageline = Regex.Split(cc, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1370));
				foreach (string oneLine in ccmessageline)
				{
					if (oneLine != "")
					{
					string[] ccmessagelines = Regex.Split(oneLine, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2270));
					int countccmessagelines = ccmessagelines.Length;
						if ( countccmessagelines== 1)
					{
						entity.Cc.Add(new MailboxAddress(oneLine));
					}

				else{string stringcc1 = "";
				string stringcc2 = "";
				if (countccmessagelines>1)
				{
				stringcc1 = ccmessagelines[0];
				stringcc2 = ccmessagelines[1];
				stringcc2 = stringcc2.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
				}
				if (stringcc1 == stringcc2)
				{
					entity.Cc.Add(new MailboxAddress(stringcc1));
				}
				else
				{
					entity.Cc.Add(new MailboxAddress(stringcc1, stringcc2));
				}
				}

					}
				}
				}
				catch
				{
				}
			}
			if (bcc != "")
			{
				try
				{
				entity.Bcc = new AddressList();
				bcc = bcc.Trim();
				string[] bccmessageline = Regex.Split(bcc, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1370));
				foreach (string oneLine in bccmessageline)
				{
					if (oneLine != "")
					{
					string[] bccmessagelines = Regex.Split(oneLine, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2270));
					int countbccmessagelines = bccmessagelines.Length;
						if ( countbccmessagelines== 1)
					{
						entity.Bcc.Add(new MailboxAddress(oneLine));
					}
						else
					{
							string stringbcc1 = "";
					string stringbcc2 = "";
					if (countbccmessagelines>1)
					{
					stringbcc1 = bccmessagelines[0];
					stringbcc2 = bccmessagelines[1];
					stringbcc2 = stringbcc2.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
					}
					if (stringbcc1 == stringbcc2)
					{
						entity.Bcc.Add(new MailboxAddress(stringbcc1));
					}
					else
					{
						entity.Bcc.Add(new MailboxAddress(stringbcc1, stringbcc2));
					}
					
						}
					}
				}
				}
				catch
				{
				}
			}
				
		if (sent != null)
		{
			if (sent != "")
			{
				try
				{
					// DateTime.Parse uses the current culture. An unparsable value leaves Date
					// unset rather than failing the file.
					entity.Date = DateTime.Parse(sent);
				}
				catch
				{
				}
			}
		}
		if (subject != null)
			{
				entity.Subject = subject;
			}
			
			try
			{
			// Attachments are added as children before the body part, so in the saved file they
			// come first.
			entity.ContentType = MediaType_enum.Multipart_mixed;
			if (attachments != "")
			{
				
				string[] attachmessageline = Regex.Split(attachments, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(20378));
				foreach (string oneLine in attachmessageline)
				{
					if (oneLine != "")
					{
						attachFileName = System.IO.Path.GetFileName(oneLine);
						MimeEntity oPart2 = entity.ChildEntities.Add();
						oPart2.ContentType = MediaType_enum.Application_octet_stream;
						oPart2.ContentDisposition = ContentDisposition_enum.Attachment;
						oPart2.ContentTransferEncoding = ContentTransferEncoding_enum.Base64;
						oPart2.ContentDisposition_FileName = attachFileName;
						// Reads the attachment bytes from the path in oneLine. A failure here
						// stops adding any further attachments, because the whole loop shares one
						// try.
						oPart2.DataFromFile(oneLine);
					}
				}
			}
			}
			catch
			{
			}
			try
			{
			MimeEntity oPart1 = entity.ChildEntities.Add();
			// If alternateBody matches neither string, the body part is still added but left with
			// no type or data.
			if (alternateBody == UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22888))
			{
				oPart1.ContentType = MediaType_enum.Text_plain;
				oPart1.ContentTransferEncoding = ContentTransferEncoding_enum.QuotedPrintable;
				oPart1.ContentDisposition = ContentDisposition_enum.Inline;
				oPart1.DataText = body;
			}
			else if (alternateBody == UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22898))
			{
				oPart1.ContentType = MediaType_enum.Text_html;
				oPart1.ContentTransferEncoding = ContentTransferEncoding_enum.QuotedPrintable;
				oPart1.ContentDisposition = ContentDisposition_enum.Inline;
				oPart1.DataText = body;
			}
			}
			catch
			{
			}
			eml.ToFile(content);    
	  }

		catch
		{

		}
		return content;
	}

	/// <summary>
	/// Reads with UTF-8, or the encoding of a byte-order mark, one char at a time and drops every
	/// U+0000. EndOfStream is checked first, so Read never returns -1 here.
	/// </summary>
	private static string ReadFileWithoutNullChars(string file)
	{
		StreamReader reader;
		string result = "";
		char ch;
		reader = new StreamReader(file, Encoding.UTF8, true);
		while (!reader.EndOfStream)
		{
			ch = (char)reader.Read();
			if (Convert.ToInt32(ch) != 0)
			{
				result = result + ch;              
			}
		}
		reader.Close();
		reader.Dispose();
		return result;
	}
	 /// <summary>
	 /// Applies a fixed, ordered chain of literal and regex replacements. Each step sees the output
	 /// of the one before it, so reordering them changes the result.
	 /// </summary>
	 public static string ConvertHtmlToText(string source)
		{
			var result = source.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1448), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
			result = result.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1454), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
			result = result.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1460), string.Empty);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1466), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916));
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1478), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1516), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1532), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1582), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1600), string.Empty, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1642), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1684), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1704), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1758), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1780), string.Empty, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1830), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1870), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1888), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1940), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1960), string.Empty, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2006), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1460), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2040), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(13740), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2068), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(13740), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2096), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(13748), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2140), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(13748), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2174), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2132), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2206), string.Empty, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(13760), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2224), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2240), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2250), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2270), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2276), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2302), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2320), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2332), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1418), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2270), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2270), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2296), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2374), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2390), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2400), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2414), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2424), string.Empty, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2448), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2132), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2472), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2496), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2504), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2528), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2536), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2560), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2568), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2132), RegexOptions.IgnoreCase);
			result = Regex.Replace(result, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2592), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2560), RegexOptions.IgnoreCase);

			var breaks = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2610);
			var breaksrn = UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2620);
			
			// Each pass replaces the current breaks and breaksrn strings, then lengthens both by
			// appending a further string. The pass count follows result.Length, which can shrink
			// as the replacements remove text.
			for (int i = 0; i < result.Length; i++)
			{
				result = result.Replace(breaks, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2132));
				result = result.Replace(breaksrn, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(2634));
				breaks += UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1448);
				breaksrn += UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1460);
			}
			return result;
		}
	
		public string RemoveSpecialCharacters(string str)
		{
			// RegexOptions.Compiled with the static Regex.Replace lets the cached compiled pattern
			// be reused across calls.
			return Regex.Replace(str, UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22910), UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(916), RegexOptions.Compiled);
		}
		private string DecodeBase64(string encodedString) 
	   {
		 // Throws FormatException when the input is not valid Base64. The decoded bytes are read
		 // as UTF-8, not ASCII.
		 byte[] asciiDecoded = Convert.FromBase64String(encodedString);
		 return Encoding.UTF8.GetString(asciiDecoded);
	   }
	  	   private static string GetFirstValue(object value)
		   {
        // A non-null value must be an object[] with at least one element, otherwise the cast or
        // the index throws.
        if (value == null) return UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1436);                  
		return ((object[])value)[0].ToString();
    }
	/// <summary>
	/// Depth-first, pre-order search by FullPath that returns the first node found. For example,
	/// "Mail\Inbox" matches the child Inbox under Mail before any later sibling of Mail is checked.
	/// It returns null when no node matches.
	/// </summary>
	public TreeNode GetNodeFromPath(TreeNodeCollection nodes, string path)
	{
  TreeNode aNode = null;
  foreach (TreeNode tn in nodes)
  {
    if (tn.FullPath == path)
    {
      return tn;
    }
    else if (tn.Nodes.Count > 0)
    {
      // Recursion runs only into nodes that did not match. aNode becomes non-null only when a
      // match is found, which is then returned at once.
      aNode = GetNodeFromPath(tn.Nodes, path);
    }

    if (aNode != null) return aNode;
  }
  return null;
}
		
		private void chooseBrowse(object sender, EventArgs e)
		{
			FolderBrowserDialog messageFolderBrowser = new FolderBrowserDialog();
			DialogResult result = messageFolderBrowser.ShowDialog();
			// exportPath changes only on OK, so cancelling keeps the earlier choice. The text box
			// is disabled, which makes this dialog the only way to set the path.
			if (result == DialogResult.OK)
			{
				exportPath = messageFolderBrowser.SelectedPath;
				textBoxExportPath.Text = exportPath;
			}
		}		
        public string getPSTPath(string SelectedFolder)
        {
            // The name is exportPath, a separator, DestinationStoreName and an extension string.
            // If that file exists, the current DateTime.ToString() with four strings removed is
            // added before the extension.
            string Dest_file = exportPath + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22290) + DestinationStoreName +  UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22944);
            if(File.Exists(Dest_file))
            {
			// DateTime.ToString follows the current culture, so the suffix format varies by
			// machine. The new name is not checked for existence again.
			string s = DateTime.Now.ToString();
			s = s.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(8858), "");
			s = s.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22290), "");
			s = s.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(1418), "");
			s = s.Replace(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22956), "");
			Dest_file = exportPath + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22290) + DestinationStoreName + s + UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22944);
            }
            return Dest_file;
        }
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Only a Yes answer stops the run and closes the form. No leaves everything running.
			DialogResult result = MessageBox.Show(UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(22962),UjfFKPEPQhNqniAQ7N.BPlyvui7lmIs7ahdHP.gPEoghVjd8(23010), MessageBoxButtons.YesNo);
			if (result == DialogResult.Yes)
			{
				// LoadData polls this flag before each folder and file, so the run stops within
				// one file after Close is confirmed.
				stopRequested = 1;
				try
				{
					// Any exception here, including one from reading workerThread's state, is
					// swallowed, so Close() below still runs.
					if (workerThread.ThreadState.ToString() == System.Threading.ThreadState.Running.ToString())
					{
						if (workerThread != null)
						{
							workerThread.Suspend();
							workerThreadStart = null;
						}
					}
				}
				catch
				{
					
				}
				Close();
			}
		}

		private void ExportOSTtoPSTData_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
		   {
			// Unlike btnClose_Click, this handler does not set stopRequested, so a closing
			// triggered any other way leaves the BackgroundWorker loop running.
			if (workerThread.ThreadState.ToString() == System.Threading.ThreadState.Running.ToString())
			{
				if (workerThread != null)
				{
					workerThread.Suspend();
					workerThreadStart = null;
				}
			}
		    }
		    catch
		    {
			   
		    }
		}
		/// <summary>
		/// components is disposed only on an explicit Dispose(true), not on the finalizer path. The
		/// base class disposes the controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout and wires the handlers: the browse button to chooseBrowse, Convert and
		/// Close to their click handlers, and FormClosing. With ControlBox set to false the window
		/// has no title-bar close button, which leaves btnClose as the normal way out.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportOSTtoPSTData));
			this.textBoxExportPath = new System.Windows.Forms.TextBox();
			this.groupExportPath = new System.Windows.Forms.GroupBox();
			this.btnExportPath = new System.Windows.Forms.Button();
			this.outlooklinkLabel = new System.Windows.Forms.LinkLabel();
			this.btnConvert = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.linkLabelOutlook = new System.Windows.Forms.LinkLabel();
			this.progressBarProcessing = new System.Windows.Forms.ProgressBar();
			this.labelProcessed = new System.Windows.Forms.Label();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.labelProcessing = new System.Windows.Forms.LinkLabel();
			this.groupExportPath.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxExportPath
			// 
			this.textBoxExportPath.Enabled = false;
			this.textBoxExportPath.Location = new System.Drawing.Point(11, 16);
			this.textBoxExportPath.Multiline = true;
			this.textBoxExportPath.Name = "textBoxExportPath";
			this.textBoxExportPath.Size = new System.Drawing.Size(501, 32);
			this.textBoxExportPath.TabIndex = 5;
			// 
			// groupExportPath
			// 
			this.groupExportPath.BackColor = System.Drawing.Color.Transparent;
			this.groupExportPath.Controls.Add(this.btnExportPath);
			this.groupExportPath.Controls.Add(this.textBoxExportPath);
			this.groupExportPath.Location = new System.Drawing.Point(9, 44);
			this.groupExportPath.Name = "groupExportPath";
			this.groupExportPath.Size = new System.Drawing.Size(605, 56);
			this.groupExportPath.TabIndex = 12;
			this.groupExportPath.TabStop = false;
			// 
			// btnExportPath
			// 
			this.btnExportPath.Location = new System.Drawing.Point(520, 16);
			this.btnExportPath.Name = "btnExportPath";
			this.btnExportPath.Size = new System.Drawing.Size(75, 32);
			this.btnExportPath.TabIndex = 6;
			this.btnExportPath.Text = "...";
			this.btnExportPath.UseVisualStyleBackColor = true;
			this.btnExportPath.Click += new System.EventHandler(this.chooseBrowse);
			// 
			// outlooklinkLabel
			// 
			this.outlooklinkLabel.AutoSize = true;
			this.outlooklinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.outlooklinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.outlooklinkLabel.Location = new System.Drawing.Point(13, 28);
			this.outlooklinkLabel.Name = "outlookLinkLabel";
			this.outlooklinkLabel.Size = new System.Drawing.Size(91, 13);
			this.outlooklinkLabel.TabIndex = 13;
			this.outlooklinkLabel.TabStop = true;
			this.outlooklinkLabel.Text = "Export Messages To:";
			// 
			// btnConvert
			// 
			this.btnConvert.Location = new System.Drawing.Point(222, 257);
			this.btnConvert.Name = "btnConvert";
			this.btnConvert.Size = new System.Drawing.Size(120, 29);
			this.btnConvert.TabIndex = 14;
			this.btnConvert.Text = "Convert";
			this.btnConvert.UseVisualStyleBackColor = true;
			this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(348, 257);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(85, 29);
			this.btnClose.TabIndex = 15;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// linkLabelOutlook
			// 
			this.linkLabelOutlook.AutoSize = true;
			this.linkLabelOutlook.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelOutlook.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkLabelOutlook.Location = new System.Drawing.Point(13, 105);
			this.linkLabelOutlook.Name = "linkLabelOutlook";
			this.linkLabelOutlook.Size = new System.Drawing.Size(40, 13);
			this.linkLabelOutlook.TabIndex = 16;
			this.linkLabelOutlook.TabStop = true;
			this.linkLabelOutlook.Text = "Status";
			// 
			// progressBarProcessing
			// 
			this.progressBarProcessing.Location = new System.Drawing.Point(8, 221);
			this.progressBarProcessing.Name = "progressBarProcessing";
			this.progressBarProcessing.Size = new System.Drawing.Size(608, 18);
			this.progressBarProcessing.TabIndex = 17;
			// 
			// labelProcessed
			// 
			this.labelProcessed.BackColor = System.Drawing.Color.Transparent;
			this.labelProcessed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelProcessed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProcessed.Location = new System.Drawing.Point(7, 163);
			this.labelProcessed.Name = "labelProcessed";
			this.labelProcessed.Size = new System.Drawing.Size(611, 49);
			this.labelProcessed.TabIndex = 18;
			// 
			// labelProcessing
			// 
			this.labelProcessing.BackColor = System.Drawing.Color.Transparent;
			this.labelProcessing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelProcessing.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.labelProcessing.Location = new System.Drawing.Point(8, 127);
			this.labelProcessing.Name = "labelProcessing";
			this.labelProcessing.Size = new System.Drawing.Size(611, 28);
			this.labelProcessing.TabIndex = 19;
			this.labelProcessing.TabStop = true;
			this.labelProcessing.Text = "Export OST to PST";
			// 
			// ExportOSTtoPSTData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$BgI")));
			this.ClientSize = new System.Drawing.Size(626, 299);
			this.ControlBox = false;
			this.Controls.Add(this.labelProcessing);
			this.Controls.Add(this.labelProcessed);
			this.Controls.Add(this.progressBarProcessing);
			this.Controls.Add(this.linkLabelOutlook);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnConvert);
			this.Controls.Add(this.outlooklinkLabel);
			this.Controls.Add(this.groupExportPath);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportOSTtoPSTData";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "EML to HTML Converter";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportOSTtoPSTData_FormClosing);
			this.groupExportPath.ResumeLayout(false);
			this.groupExportPath.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
