using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;

using log4net;

using Infralution.Licensing.ASP;

using Obretec.Converter;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Documents;
using Obretec.Documents.DOM;
using Obretec.Documents.DOM.Fields;
using Obretec.Documents.Word;
using Obretec.Documents.Word.DOM;
using Obretec.Licensing;

namespace Obretec.MailMerge
{
	/// <summary>
	/// Encapsulates mail merge functionality.
	/// </summary>
	[LicenseProvider(typeof(ObretecLicenseProvider))]
	[ToolboxBitmap(typeof(MailMerge))]
	public sealed class MailMerge : Component
	{
		private const string _LICENSE_PRODUCT_NAME = "Obretec Document Studio .NET";
		private static LicenseContext _licenseContext = null;
		private static bool _isUnlicensed = false;

		#region Local data members

		private IDocument template;
		private string templateFileName;
		private Stream templateStream;
		private int recordCount;
		private int succeeded;
		private int failed;
		private int skipped;
		private int totalCount;
		private MergeHelper mergeHelper = new MergeHelper();
		private List<int> failedRecords = new List<int>();
		private List<string> outputFilenames = new List<string>();
		private List<Stream> outputStreams = new List<Stream>();
		private object dataSource;
		private MailMergeCleanupOptions mailMergeCleanupOptions;
		private MergeInstanceBreakType mergeInstanceBreakType;
		private int cancelledCount;
		private bool exceptionCancelled;
		private readonly ImmutableKeyToValueList fieldMapping = new ImmutableKeyToValueList();

		#endregion Local data members

		/// <summary>
		/// Creates an instance of MailMerge class.
		/// </summary>
		public MailMerge()
		{
			// At design time an evaluation dialog repeats until the user continues or exits. Exit
			// throws LicenseException. The remembered context stops the dialog from showing again
			// within the same design session.
			if (LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Designtime)
			{
				if (!LicenseManager.IsLicensed(typeof(Obretec.Licensing.License)) && LicenseManager.CurrentContext != _licenseContext)
				{
					AuthenticatedLicense license = null;
					while (license == null)
					{
						using (EvaluationDialog dialog = new EvaluationDialog(new RegistryEvaluationMonitor(ResourceStrings.GetString(29760)), ResourceStrings.GetString(29796)))
						{
							EvaluationResult evaluationResult = dialog.ShowDialogResult();
							if (evaluationResult == EvaluationResult.Exit)
								throw new LicenseException(typeof(Obretec.Licensing.License), this, ResourceStrings.GetString(29830));
							if (evaluationResult == EvaluationResult.Continue)
								break;
						}
					}
					_licenseContext = LicenseManager.CurrentContext;
				}
			}
			else if (!_isUnlicensed && !LicenseManager.IsLicensed(typeof(Obretec.Licensing.License)))
			{
				// The unlicensed notice is shown at most once per process.
				// InvalidOperationException is ignored, so code that cannot show a message box
				// still runs.
				try
				{
					System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(29855), ResourceStrings.GetString(29941));
				}
				catch (InvalidOperationException)
				{
				}
			}
			_isUnlicensed = true;
			// A GDI+ graphics backend is set only when none is installed, so one set earlier is
			// kept.
			if (Obretec.Documents.Framework.Graphics == null)
				Obretec.Documents.Framework.Graphics = new Obretec.Graphics.GDIPlus.GDIPlusGraphics();
		}

		/// <summary>
		/// It's a map between a to field name as key and value the column name to be use to fill the merge field.
		/// </summary>
		public ImmutableKeyToValueList FieldMapping
		{
			get
			{
				return fieldMapping;
			}
		}

		/// <summary>
		/// Options to be used while merging output document.
		/// </summary>
		public MailMergeCleanupOptions MailMergeCleanupOptions
		{
			get { return mailMergeCleanupOptions; }
			set { mailMergeCleanupOptions = value; }
		}

		/// <summary>
		/// Specifies the MergeInstanceBreakType option to be used while merging document.
		/// </summary>
		public MergeInstanceBreakType MergeInstanceBreakType
		{
			get { return mergeInstanceBreakType; }
			set { mergeInstanceBreakType = value; }
		}

		/// <summary>
		/// Specifies the Template file name to be used while merging output document.
		/// </summary>
		public string TemplateFileName
		{
			get 
			{
				return templateFileName;
			}
			set
			{
				if(!string.IsNullOrEmpty(value))
				{
					templateFileName = value;
					LoadTemplate(value, "");
				}
			}
		}

		/// <summary>
		/// Sets the value to be merged. Supported object types are Dictionary,DataRow, DataTable and IDynamicMailMergeSource.
		/// </summary>
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				// Assigning null is ignored, so once set the data source cannot be cleared.
				if (value == null)
					return;
				if (!(value is Dictionary<string, object>) &&
					!(value is System.Data.DataRow) &&
					!(value is System.Data.DataTable) &&
					!(value is IDynamicMailMergeSource))
					throw new MailMergeDataSourceNotSupportedException();
				dataSource = value;

				//Set FieldMap's DataSource property
				if(FieldMapping != null)
					FieldMapping.DataSource = value;

				// The field list is rebuilt against the new source. This does nothing until a
				// template is loaded.
				RebuildFieldMapping((template as DOCX));

				//Make appropriate changes to FieldMap
				if (FieldMapping != null)
					FieldMapping.ResetDataSourceFieldSet();
			}
		}

		#region Events

		/// <summary>
		/// Occurs when a document merge operation is about to begin.
		/// </summary>
		public event EventHandler<MailMergeBeginJobEventArgs> BeginJob;

		/// <summary>
		/// Occurs before a record is merged with the document.
		/// </summary>
		public event EventHandler<MailMergeBeginMergeInstanceEventArgs> BeginMergeInstance;

		/// <summary>
		/// Occurs when fields updating operations are being done.
		/// </summary>
		public event EventHandler<MailMergeFieldUpdatingEventArgs> FieldUpdating;

		/// <summary>
		/// Occurs when a post merge action is about to begin.
		/// </summary>
		public event System.EventHandler<MailMergeBeginPostMergeEventArgs> BeginPostMergeAction;

		/// <summary>
		/// Occurs when a post merge action ends.
		/// </summary>
		public event System.EventHandler<MailMergeEndPostMergeEventArgs> EndPostMergeAction;

		/// <summary>
		/// Occurs when FieldMapping has to be provided explicitly.
		/// </summary>
		public event EventHandler<MailMergeNeedFieldMappingArgs> NeedFieldMapping;

		/// <summary>
		/// Occurs when a record is processed.
		/// </summary>
		public event EventHandler<MailMergeEndMergeInstanceEventArgs> EndMergeInstance;

		/// <summary>
		/// Occurs during progress of a merge operation.
		/// </summary>
		public event EventHandler<MailMergeProgressEventArgs> Progress;

		/// <summary>
		/// Occurs when an exception is thrown during a merge operation.
		/// </summary>
		public event EventHandler<MailMergeErrorEventArgs> Error;

		/// <summary>
		/// Occurs when a merge operation ends.
		/// </summary>
		public event EventHandler<MailMergeEndJobEventArgs> EndJob;

		#endregion Events

		/// <summary>
		/// Returns an instance of the Template's object.
		/// </summary>
		public IDocument TemplateObject
		{
			get { return template; }
		}

		/// <summary>
		/// Loads the specified document from a file.
		/// </summary>
		/// <param name="fileName">The file name of the document to be loaded.</param>
		/// <param name="password">Password for the document to be loaded.</param>
		public void LoadTemplate(string fileName, string password = "")
		{
			IDocument doc = DocumentManager.LoadDocument(fileName, null, password);
			doc.LoadCompletedNotifier.WaitOne();
			if (doc is DOCX)
			{
				template = doc;
				RebuildFieldMapping(template as DOCX);
				FieldMapping.ResetDataSourceFieldSet();
			}
			else if (doc is DOC)
			{
				doc.CloseDocument();
				// A DOC template is converted to an OOXML stream and loaded again, so the merge
				// always works on a DOCX.
				Stream s = new DocumentConverter().ConvertToStream(fileName, "OOXML", default(ConversionMode), null, null, password)[0];
				doc = DocumentManager.LoadDocument(null, s, "");
				doc.LoadCompletedNotifier.WaitOne();
				template = doc;
				RebuildFieldMapping(template as DOCX);
				FieldMapping.ResetDataSourceFieldSet();
			}
			else
			{
				doc.CloseDocument();
				throw new FormatNotSupportedException();
			}
		}

		/// <summary>
		/// Loads a template document from an input stream.
		/// </summary>
		/// <param name="stream">the stream object to read the document data.</param>
		/// <param name="password">Password for the document to be loaded.</param>
		public void LoadTemplate(Stream stream, string password = "")
		{
			if(stream == null)
				throw new ArgumentException();
			IDocument doc = DocumentManager.LoadDocument(null, stream, password);
			doc.LoadCompletedNotifier.WaitOne();
			if (doc is DOCX)
			{
				template = doc;
				RebuildFieldMapping(template as DOCX);
				FieldMapping.ResetDataSourceFieldSet();
			}
			else if (doc is DOC)
			{
				doc.CloseDocument();
				Stream s = new DocumentConverter().ConvertToStream(stream, "OOXML", default(ConversionMode), null, null, password)[0];
				doc = DocumentManager.LoadDocument(null, s, "");
				doc.LoadCompletedNotifier.WaitOne();
				template = doc;
				RebuildFieldMapping(template as DOCX);
				FieldMapping.ResetDataSourceFieldSet();
			}
			else
			{
				doc.CloseDocument();
				throw new FormatNotSupportedException();
			}
			// The stream is kept only after a successful load, so an unsupported format leaves the
			// earlier template stream in place.
			templateStream = stream;
		}

		/// <summary>
		/// Merges the document.
		/// </summary>
		/// <param name="postMergeAction">The PostMerge action to be performed</param>
		public MailMergeResult Merge(PostMergeAction postMergeAction)
		{
			if(postMergeAction == null)
				throw new ArgumentException();

			SaveToFileAction saveToFileAction = postMergeAction as SaveToFileAction;
			SaveToStreamAction saveToStreamAction = postMergeAction as SaveToStreamAction;
			EMailAction eMailAction = postMergeAction as EMailAction;
			SaveToIDocumentAction saveToIDocumentAction = postMergeAction as SaveToIDocumentAction;
			// The counters and lists are reset on every call, so a MailMerge instance can run
			// several jobs one after another. A job's result reflects only that job.
			recordCount = -1;
			outputFilenames.Clear();
			outputStreams.Clear();
			succeeded = -1;
			skipped = 0;
			failed = 0;
			cancelledCount = 0;
			exceptionCancelled = false;
			totalCount = 0;
			failedRecords.Clear();

			// Handlers of BeginJob may change the break type before any record is merged. The new
			// value is copied back on the next line and stays in the property after the job.
			MailMergeBeginJobEventArgs e = new MailMergeBeginJobEventArgs(MergeInstanceBreakType, MailMergeCleanupOptions, recordCount);
			OnBeginJob(e);
			MergeInstanceBreakType = e.MergeInstanceBreakType;
			// A job cancelled at BeginJob still raises EndJob. The result then holds succeeded at
			// -1, because no progress check has run.
			if (e.Cancel)
			{
				MailMergeResult res = new MailMergeResult(skipped, failed, succeeded, totalCount, cancelledCount, failedRecords);
				MailMergeEndJobEventArgs ex = new MailMergeEndJobEventArgs(res);
				OnEndJob(ex);
				return res;
			}

			if (saveToFileAction != null)
			{
				// The action's own Error event is routed through OnMergeException, so save
				// failures are counted and can cancel the job. The handler is removed before it is
				// added, so an action merged again counts each failure once.
				saveToFileAction.Error -= OnMergeException;
				saveToFileAction.Error += OnMergeException;
				Merge(saveToFileAction, false, false);
			}
			else if (saveToIDocumentAction != null)
			{
				saveToIDocumentAction.Error -= OnMergeException;
				saveToIDocumentAction.Error += OnMergeException;
				// Result lists of the action are cleared, so they hold only documents from this
				// job.
				saveToIDocumentAction.Result.Clear();
				Merge(saveToIDocumentAction, false, true);
			}
			else if (saveToStreamAction != null)
			{
				saveToStreamAction.Error -= OnMergeException;
				saveToStreamAction.Error += OnMergeException;
				saveToStreamAction.Result.Clear();
				Merge(saveToStreamAction, true, false);
			}
			else if (eMailAction != null)
			{
				eMailAction.Error -= OnMergeException;
				eMailAction.Error += OnMergeException;
				MailMergeFields(eMailAction);
			}

			MailMergeResult result = new MailMergeResult(skipped, failed, succeeded, totalCount, cancelledCount, failedRecords);
			MailMergeEndJobEventArgs ee = new MailMergeEndJobEventArgs(result);
			OnEndJob(ee);
			return result;
		}

		private void MailMergeFields(Obretec.MailMerge.EMailAction eMailAction)
		{
			Merge(eMailAction, false, false, true);
		}

		void OnBeginJob(MailMergeBeginJobEventArgs e)
		{
			if (BeginJob != null)
				BeginJob(this, e);
		}

		void OnEndJob(MailMergeEndJobEventArgs e)
		{
			if (EndJob != null)
				EndJob(this, e);
		}

		void OnBeginPostMerge(MailMergeBeginPostMergeEventArgs e)
		{
			if(BeginPostMergeAction != null)
				BeginPostMergeAction(this, e);
		}

		void OnEndPostMerge(MailMergeEndPostMergeEventArgs e)
		{
			if (EndPostMergeAction != null)
				EndPostMergeAction(this, e);
		}

		void OnBeginMerge(MailMergeBeginMergeInstanceEventArgs e)
		{
			if (BeginMergeInstance != null)
				BeginMergeInstance(this, e);
		}

		void OnEndMerge(MailMergeEndMergeInstanceEventArgs e)
		{
			if (EndMergeInstance != null)
				EndMergeInstance(this, e);
		}

		void OnMergeException(MailMergeErrorEventArgs e)
		{
			if (Error != null)
				Error(this, e);
		}

		void OnNeedFieldMapping(MailMergeNeedFieldMappingArgs e)
		{
			if (NeedFieldMapping != null)
				NeedFieldMapping(this, e);
		}

		void OnMergeProgress(MailMergeProgressEventArgs e)
		{
			if (Progress != null)
				Progress(this, e);
		}

		void OnFieldUpdating(MailMergeFieldUpdatingEventArgs e)
		{
			if (FieldUpdating != null)
				FieldUpdating(this, e);
		}

		void Merge(PostMergeAction action, bool saveToStream, bool saveToIDocument, bool eMail = false)
		{
			if (template != null)
			{
				if (dataSource == null)
					return;

				// The template is cloned so it stays unchanged for later jobs. For tables and
				// dynamic sources this clone becomes the combined document: its sections are
				// cleared and each record's sections are appended.
				DOCX doc = (template as DOCX).Clone();
				string fileExtension = mergeHelper.GetFileExtension(action.FileFormat);

				//Mail merge
				if (dataSource is Dictionary<string, object> ||dataSource is System.Data.DataRow)
				{
					try
					{
						// recordCount starts at -1 in Merge, so the first record is numbered 0 and
						// each event reports that index.
						recordCount++; //Initialized to -1, incremented to start from 0 //
						totalCount = 1;
						
						if (!CheckCancel())
							return;
						ImmutableKeyToValueList fieldValuePairs;
						if (dataSource is Dictionary<string, object>)
							fieldValuePairs = GetDictionaryMappedData(
								(Dictionary<string, object>)dataSource);
						else
							fieldValuePairs = GetMappedData(
								(System.Data.DataRow)dataSource);

						MailMergeCleanupOptions mailMergeCleanupOptions = this.MailMergeCleanupOptions;
						MailMergeBeginMergeInstanceEventArgs e = new MailMergeBeginMergeInstanceEventArgs(mailMergeCleanupOptions, fieldValuePairs, recordCount);
						OnBeginMerge(e);
						if (e.Skip)
						{
							skipped++;
							return;
						}
						if (e.Cancel)
						{
							// Cancel leaves the count of records not yet accounted for:
							// totalCount minus failed, succeeded and skipped. With one record
							// and nothing counted yet, that is 1 - (0 + (-1) + 0) = 2, because
							// succeeded also starts at -1.
							cancelledCount = totalCount - (failed + succeeded + skipped);
							return;
						}

						// For a single record, field filling works directly on the clone. A false
						// return means a FieldUpdating handler cancelled, and the clone is closed.
						if (!CleanupAndMergeFields(doc, mailMergeCleanupOptions, fieldValuePairs))
						{
							(doc as WordDocument).CloseDocument();
							return;
						}
						if (!RunPostMergeAction(action, saveToStream, saveToIDocument, eMail, fieldValuePairs, doc))
							return;
						
						if (!CheckCancel())
							return;
						MailMergeEndMergeInstanceEventArgs ex = new MailMergeEndMergeInstanceEventArgs(fieldValuePairs, doc, recordCount);
						OnEndMerge(ex);
					}
					catch (Exception exception)
					{
						failed += 1;
						failedRecords.Add(recordCount);
						MailMergeErrorEventArgs ee = new MailMergeErrorEventArgs(exception, recordCount);
						OnMergeException(ee);
						if (ee.Cancel)
						{
							cancelledCount = totalCount - (failed + succeeded + skipped);
							return;
						}
					}
				}//End program data mail merge//
				else if (dataSource is IDynamicMailMergeSource) //Dynamic mail merge 
				{
					IDynamicMailMergeSource idynamicMailMergeSource = dataSource as IDynamicMailMergeSource;
					try
					{
						totalCount = idynamicMailMergeSource.Count;
						if (!CheckCancel())
							return;
						(doc as WordDocument).Builder.Sections.Clear();
						while (idynamicMailMergeSource.MoveNext())
						{
							try
							{
								// Count is read again for every record, so a source whose count
								// changes while it is read keeps the cancel and progress numbers
								// current.
								totalCount = idynamicMailMergeSource.Count;
								recordCount++; //Initialized to -1, incremented to start from 0 //
								MailMergeBeginMergeInstanceEventArgs e = new MailMergeBeginMergeInstanceEventArgs(this.MailMergeCleanupOptions, null, recordCount);
								OnBeginMerge(e);
								if (e.Skip)
								{
									skipped++;
									continue;
								}
								if (e.Cancel)
								{
									cancelledCount = totalCount - (failed + succeeded + skipped);
									return;
								}
								// Each record gets a fresh clone of the template, so values filled
								// for one record never reach the next.
								DOCX sourceDoc = (template as DOCX).Clone();
								MailMergeEndMergeInstanceEventArgs eee;

								foreach (MergeField mergeField in sourceDoc.MergeFields)
								{
									object val = null;
									MailMergeFieldUpdateOperations operation = MailMergeFieldUpdateOperations.Fill;
									// The source fills val and may change it through the ref
									// argument. If it leaves val null, PerformFieldOperations
									// either leaves the field untouched or removes it, depending
									// on the cleanup options.
									idynamicMailMergeSource.GetFieldResult(mergeField, ref val, operation);
									if (!PerformFieldOperations(sourceDoc, mergeField, val))
										return;
								}
								if (!AddMergeInstance(action, saveToStream, saveToIDocument, eMail, doc, null, fileExtension, sourceDoc))
									return;

								if (!CheckCancel())
									return;
								eee = new MailMergeEndMergeInstanceEventArgs(null, sourceDoc, recordCount);
								OnEndMerge(eee);
								if (eee.Cancel)
								{
									cancelledCount = totalCount - (failed + succeeded + skipped);
									return;
								}
							}
							catch (Exception exception)
							{
								failed += 1;
								failedRecords.Add(recordCount);
								MailMergeErrorEventArgs ee = new MailMergeErrorEventArgs(exception, recordCount);
								OnMergeException(ee);
								if (ee.Cancel)
								{
									cancelledCount = totalCount - (failed + succeeded + skipped);
									return;
								}
							}
						}
						// With NoBreak the per-record call adds nothing and no combined output is
						// produced; with Document each record went out on its own. With Paragraph
						// and Page the combined document is passed to the post-merge action once,
						// after all records.
						if (MergeInstanceBreakType == MergeInstanceBreakType.Paragraph || MergeInstanceBreakType == MergeInstanceBreakType.Page)
						{
							if (!RunPostMergeAction(action, saveToStream, saveToIDocument, eMail, null, doc))
								return;
							
							if (!CheckCancel())
								return;
						}
					}//End dynamic data mail merge//
					catch (Exception exception)
					{
						failed += 1;
						failedRecords.Add(recordCount);
						MailMergeErrorEventArgs ee = new MailMergeErrorEventArgs(exception, recordCount);
						OnMergeException(ee);
						if (ee.Cancel)
						{
							cancelledCount = totalCount - (failed + succeeded + skipped);
							return;
						}
					}
				}
				else if (dataSource is DataTable)
				{
					try
					{
						ImmutableKeyToValueList values = null;
						DataTable dataTable = dataSource as DataTable;
						// totalCount holds the total row count here, not the rows still to do.
						// Progress is therefore recordCount out of the table size.
						totalCount = dataTable.Rows.Count; //Remaining mails = the number of records on which mail merge starts
						if (!CheckCancel())
							return;
						(doc as WordDocument).Builder.Sections.Clear();
						// The inner try makes a failure on one row count only that row. The loop
						// then goes on unless an Error handler sets Cancel.
						for (int index = 0; index < dataTable.Rows.Count; index++)
						{
							try
							{
								recordCount++;

								values = GetMappedData(dataTable.Rows[index]);
								MailMergeCleanupOptions mailMergeCleanupOptions = this.MailMergeCleanupOptions;
								MailMergeBeginMergeInstanceEventArgs e = new MailMergeBeginMergeInstanceEventArgs(mailMergeCleanupOptions, values, recordCount);
								OnBeginMerge(e);


								if (e.Skip)
								{
									skipped++;
									continue;
								}
								if (e.Cancel)
								{
									cancelledCount = totalCount - (failed + succeeded + skipped);
									return;
								}
								DOCX sourceDoc = (template as DOCX).Clone();

								if (!CleanupAndMergeFields(sourceDoc, mailMergeCleanupOptions, values))
								{
									(sourceDoc as WordDocument).CloseDocument();
									return;
								}

								if (!AddMergeInstance(action, saveToStream, saveToIDocument, eMail, doc, values, fileExtension, sourceDoc))
									return;

								if (!CheckCancel())
									return;
								MailMergeEndMergeInstanceEventArgs ee = new MailMergeEndMergeInstanceEventArgs(values, sourceDoc, recordCount);
								OnEndMerge(ee);
								if (ee.Cancel)
								{
									cancelledCount = totalCount - (failed + succeeded + skipped);
									return;
								}
							}
							catch (Exception exception)
							{
								failed += 1;
								failedRecords.Add(recordCount);
								MailMergeErrorEventArgs eee = new MailMergeErrorEventArgs(exception, recordCount);
								OnMergeException(eee);
								if (eee.Cancel)
								{
									cancelledCount = totalCount - (failed + succeeded + skipped);
									return;
								}
							}
						}
						if (MergeInstanceBreakType == MergeInstanceBreakType.Paragraph || MergeInstanceBreakType == MergeInstanceBreakType.Page)
						{
							// values holds the last row's mapping, or null when every row was
							// skipped. It is used only for output naming or e-mail of the combined
							// document.
							if (!RunPostMergeAction(action, saveToStream, saveToIDocument, eMail, values, doc))
								return;
							CheckCancel();
						}
					}
					catch (Exception exception)
					{
						failed += 1;
						failedRecords.Add(recordCount);
						MailMergeErrorEventArgs ee = new MailMergeErrorEventArgs(exception, recordCount);
						OnMergeException(ee);
						if (ee.Cancel)
						{
							cancelledCount = totalCount - (failed + succeeded + skipped);
						}
					}
				}//End data table mail merge
			}
		}

		bool CheckCancel()
		{
			// succeeded is bumped on every progress check, including the one before any record is
			// merged. That is why Merge starts it at -1: the opening check brings it to 0.
			succeeded++;
			// Percent is recordCount over totalCount, rounded to two places with banker's
			// rounding. For example, record 3 of 8 gives 37.5. The opening check runs with
			// recordCount at -1 and can report a negative value. With an empty table
			// totalCount is 0, and the float division yields infinity or NaN rather than
			// throwing.
			MailMergeProgressEventArgs e = new MailMergeProgressEventArgs(Math.Round(((float)recordCount / (float)totalCount * 100),2, MidpointRounding.ToEven), totalCount, recordCount);
			OnMergeProgress(e);
			if (e.Cancel)
			{
				cancelledCount = totalCount - (failed + succeeded + skipped);
				return false;
			}
			return true;
		}

		/// <summary>
		/// This handler is raised by the post-merge actions. It counts the failure against the
		/// current record. If either the action's args or this component's Error handler asks to
		/// cancel, exceptionCancelled is set.
		/// </summary>
		private void OnMergeException(object sender, MailMergeErrorEventArgs e)
		{
			failed += 1;
			failedRecords.Add(recordCount);
			MailMergeErrorEventArgs ee = new MailMergeErrorEventArgs(e.Exception, recordCount);
			OnMergeException(ee);
			if (e.Cancel || ee.Cancel)
			{
				// exceptionCancelled stays set until the next Merge call, so it stops every later
				// post-merge step of this job.
				exceptionCancelled = true;
				cancelledCount = totalCount - (failed + succeeded + skipped);
			}
		}

		/// <summary>
		/// Places one record's document according to the break type. Paragraph and
		/// Page move its sections into the combined document, followed by a break, and dispose the
		/// record document. Document sends the record straight to the post-merge action. NoBreak
		/// does nothing and returns true.
		/// </summary>
		bool AddMergeInstance(PostMergeAction postMergeAction, bool saveToStream, bool saveToIDocument, bool eMail, DOCX mergeInstanceDocument, ImmutableKeyToValueList fieldValuePairs, string fileExtension, DOCX srcDoc)
		{
			switch (this.MergeInstanceBreakType)
			{
				case MergeInstanceBreakType.Paragraph:
					{
						Paragraph paragraph = new Obretec.Core.DOM.Paragraph();
						Run breakRun = new Run();
						Break b = new Obretec.Core.DOM.Break(BreakType.ParagraphBreak);
						breakRun.Add(b);
						paragraph.AddTextRun(breakRun);
						// The break paragraph goes into the last section only after the record's
						// sections are added, so it sits between this record and the next.
						mergeInstanceDocument.Builder.Sections.AddRange(srcDoc.Builder.Sections);
						mergeInstanceDocument.Builder.Sections[mergeInstanceDocument.Builder.Sections.Count - 1].Add(paragraph);
						srcDoc.Dispose();
						break;
					}
				case MergeInstanceBreakType.Page:
					{
						Paragraph paragraph = new Paragraph();
						Run breakRun = new Run();
						Break b = new Break(BreakType.PageBreak);
						breakRun.Add(b);
						paragraph.AddTextRun(breakRun);
						mergeInstanceDocument.Builder.Sections.AddRange(srcDoc.Builder.Sections);
						mergeInstanceDocument.Builder.Sections[mergeInstanceDocument.Builder.Sections.Count - 1].Add(paragraph);
						srcDoc.Dispose();
						break;
					}
				case MergeInstanceBreakType.Document:
					{
						return RunPostMergeAction(postMergeAction, saveToStream, saveToIDocument, eMail, fieldValuePairs, srcDoc);
					}
			}
			return true;
		}

		/// <summary>
		/// Runs the post-merge action for one document. It returns false when the job
		/// must stop, and in that case it closes the document first.
		/// </summary>
		bool RunPostMergeAction(PostMergeAction postMergeAction, bool saveToStream, bool saveToIDocument, bool eMail, ImmutableKeyToValueList fieldValuePairs, DOCX mergeInstanceDocument)
		{
			// The action is cloned per document, so handlers of BeginPostMerge can change settings
			// for this document without touching the caller's action.
			PostMergeAction action = postMergeAction.Clone();
			MailMergeBeginPostMergeEventArgs e = new MailMergeBeginPostMergeEventArgs(action, recordCount);
			OnBeginPostMerge(e);
			if (e.Cancel)
			{
				mergeInstanceDocument.CloseDocument();
				cancelledCount = totalCount - (failed + succeeded + skipped);
				return false;
			}

			if (saveToStream)
			{
				SaveToStreamAction saveToStreamAction = action as SaveToStreamAction;
				if (!saveToStreamAction.ProcessDocument(mergeInstanceDocument, recordCount))
				{
					mergeInstanceDocument.CloseDocument();
					cancelledCount = totalCount - (failed + succeeded + skipped);
					if (saveToStreamAction.IsCancelled)
					{
						// A cancel raised by the action itself counts the current document as
						// done. It adds one to succeeded and takes one from the documents left.
						cancelledCount -= 1;
						succeeded += 1;
					}
					return false;
				}
			}
			else if (saveToIDocument)
			{
				SaveToIDocumentAction saveToIDocumentAction = action as SaveToIDocumentAction;
				if (!saveToIDocumentAction.ProcessDocument(mergeInstanceDocument, recordCount))
				{
					mergeInstanceDocument.CloseDocument();
					// Here succeeded is raised before cancelledCount is computed, which gives the same
					// net result as the stream and e-mail branches.
					succeeded += 1;
					cancelledCount = totalCount - (failed + succeeded + skipped);
					return false;
				}
			}
			else if (eMail)
			{
				EMailAction email = action as EMailAction;
				if (!email.SendMergedRecord(this, mergeInstanceDocument, fieldValuePairs, recordCount))
				{
					mergeInstanceDocument.CloseDocument();
					cancelledCount = totalCount - (failed + succeeded + skipped);
					if (email.IsCancelled)
					{
						cancelledCount -= 1;
						succeeded += 1;
					}
					return false;
				}
			}
			else
			{
				SaveToFileAction saveToFileAction = action as SaveToFileAction;
				string filePath;
				bool cancelled;
				// The output path is built from the field values, the format, the template name
				// and the record index. When the helper sets its flag, the document is not saved
				// and the job stops.
				filePath = mergeHelper.BuildOutputPath(this, fieldValuePairs, saveToFileAction.OutputDirectory, saveToFileAction.OutputFileName, saveToFileAction.FileFormat, templateFileName, recordCount, out cancelled);
				if (cancelled)
				{
					mergeInstanceDocument.CloseDocument();
					cancelledCount = totalCount - (failed + succeeded + skipped);
					return false;
				}
				if (!saveToFileAction.ProcessDocument(mergeInstanceDocument, filePath, recordCount))
				{
					mergeInstanceDocument.CloseDocument();
					cancelledCount = totalCount - (failed + succeeded + skipped);
					if (saveToFileAction.IsCancelled)
					{
						cancelledCount -= 1;
						succeeded += 1;
					}
					return false;
				}
			}
			MailMergeEndPostMergeEventArgs ee = new MailMergeEndPostMergeEventArgs(action, recordCount);
			OnEndPostMerge(ee);
			// A cancel requested earlier through the actions' Error events is honoured here, after
			// the action has run for this document.
			if (ee.Cancel || exceptionCancelled)
			{
				mergeInstanceDocument.CloseDocument();
				cancelledCount = totalCount - (failed + succeeded + skipped);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rebuilds the field list from the merge fields of the document. Each identifier is added
		/// once, with an empty column name; the mapping still has to be filled in before values can
		/// be found.
		/// </summary>
		void RebuildFieldMapping(DOCX document)
		{
			if (document == null)
				return;
			FieldMapping.mergeFields.Clear();

			foreach (DocItem docItem in document.MergeFields)
			{
				MergeField mergeField = docItem as MergeField;
				if (mergeField == null)
					continue;
				if (FieldMapping.ContainsField(mergeField.Identifier))
					continue;
				FieldMapping.Add(mergeField.Identifier, string.Empty);
			}
		}

		static void FillStaticMergeFieldWithOriginal(MergeField original, MailMergeFieldUpdatingEventArgs fieldUpdatingArgs)
		{
			MailMergeFieldUpdateOperations operations = fieldUpdatingArgs.UpdateOperation;
			switch (operations)
			{
				case MailMergeFieldUpdateOperations.Fill:
					if(fieldUpdatingArgs.FieldInfo.FillValue == null)
						original.Update("");
					else
						original.Update(fieldUpdatingArgs.FieldInfo.FillValue.ToString());
					break;
				case MailMergeFieldUpdateOperations.Remove:
					original.Update("");
					break;
			}
		}

		static void FillMergeFieldWithOriginal(MergeField original, MailMergeFieldUpdatingEventArgs fieldUpdatingArgs, object val)
		{
			MailMergeFieldUpdateOperations operations = fieldUpdatingArgs.UpdateOperation;
			switch (operations)
			{
				case MailMergeFieldUpdateOperations.Fill:
					if (fieldUpdatingArgs.FieldInfo.FillValue == null)
						original.Update(val.ToString());
					else
						original.Update(fieldUpdatingArgs.FieldInfo.FillValue.ToString());
					break;
				case MailMergeFieldUpdateOperations.Remove:
					original.Update("");
					break;
			}
		}

		ImmutableKeyToValueList GetMappedData(System.Data.DataRow row)
		{
			ImmutableKeyToValueList fieldValuePair = 
				new ImmutableKeyToValueList() {readOnly = true};
			foreach (ImmutableKeyToValueMap<string, object> fieldMapEntry in FieldMapping)
			{
				// Only mapping entries whose value names an existing column are kept. Others are
				// left out and then count as unmapped fields. A DBNull cell becomes an empty
				// string through ToString.
				if(row.Table.Columns.Contains((fieldMapEntry.Value.ToString())))
					fieldValuePair.Add(fieldMapEntry.Key, row[fieldMapEntry.Value.ToString()].ToString());
			}
			return fieldValuePair;
		}

		ImmutableKeyToValueList GetDictionaryMappedData(Dictionary<string, object> dictionary)
		{
			ImmutableKeyToValueList fieldValuePair = 
				new ImmutableKeyToValueList() {readOnly = true};
			foreach (ImmutableKeyToValueMap<string, object> fieldMapEntry in FieldMapping)
			{
				// Only mapping entries whose value names an existing key are kept, as for a row.
				if (dictionary.ContainsKey(fieldMapEntry.Value.ToString()))
					fieldValuePair.Add(fieldMapEntry.Key, dictionary[fieldMapEntry.Value.ToString()]);
			}
			return fieldValuePair;
		}

		bool CleanupAndMergeFields(DOCX sourceDocument, MailMergeCleanupOptions mailMergeCleanupOptions, ImmutableKeyToValueList values)
		{
			foreach (DocItem docItem in sourceDocument.MergeFields)
			{
				Field field = (Field)docItem;
				if (field is MergeField)
				{
					MergeField mergeField = (MergeField)field;
					if (values.ContainsField(mergeField.Identifier))
					{
						if (PerformFieldOperations(sourceDocument, mergeField, values[mergeField.Identifier]))
							continue;
						else return false;
					}
					else
					{
						if (PerformFieldOperations(sourceDocument, mergeField, null))
							continue;
						else return false;
					}
				}
				else
				{
					// Fields other than MergeField are filled from the record rather than the data
					// source. IFERROR and COMPARE get the 1-based record number, so record index 0
					// shows "1".
					switch (field.FieldCode.Instruction)
					{
						case "IFERROR":
						case "COMPARE":
							field.Update((recordCount + 1).ToString());
							break;
						case "ADDRESSBLOCK":
							{
								// Each present value adds its own line, in a fixed order. For
								// example, FirstName "Ann" and Address "Main St" give "Ann\nMain
								// St\n".
								string updatedAddressBlock = "";
								if (values.ContainsField("FirstName"))
								{
									updatedAddressBlock = values["FirstName"] + "\n";
								}
								if (values.ContainsField("FullName"))
								{
									updatedAddressBlock = updatedAddressBlock + values["FullName"] + "\n";
								}
								if (values.ContainsField("LastName"))
								{
									updatedAddressBlock = updatedAddressBlock + values["LastName"] + "\n";
								}
								if (values.ContainsField("Address"))
								{
									updatedAddressBlock = updatedAddressBlock + values["Address"] + "\n";
								}
								if (values.ContainsField("Address1"))
								{
									updatedAddressBlock = updatedAddressBlock + "Address 1 - " + values["Address1"] + "\n";
								}
								if (values.ContainsField("Address2"))
								{
									updatedAddressBlock = updatedAddressBlock + "Address 2 - " + values["Address2"] + "\n";
								}

								if (values.ContainsField("Address3"))
								{
									updatedAddressBlock = updatedAddressBlock + "Address 3 - " + values["Address3"] + "\n";
								}

								if (values.ContainsField("Address4"))
								{
									updatedAddressBlock = updatedAddressBlock + "Address 4 - " + values["Address4"] + "\n";
								}
								if (values.ContainsField("AddressDetail"))
								{
									updatedAddressBlock = updatedAddressBlock + "Address Detail - " + values["AddressDetail"] + "\n";
								}
								field.Update(updatedAddressBlock);
								break;
							}
						case "GREETINGLINE":
							{
								// The text always starts with "Dear ". Title is added only when
								// mapped, so with no title the field reads just "Dear ".
								string updatedGreetingText = "Dear ";
								if (values.ContainsField("Title"))
									updatedGreetingText = updatedGreetingText + values["Title"] + "\n";
								field.Update(updatedGreetingText);
								break;
							}
						case "COMMAND":
							break;
					}
				}
			}
			return true;
		}

		bool PerformFieldOperations(DOCX doc, MergeField mergeField, object val)
		{
			MailMergeFieldUpdateOperations updateOperation = MailMergeFieldUpdateOperations.Fill;
			MailMergeFieldUpdatingEventArgs fieldUpdatingArgs;
			// A null value means the field has no mapping. It is changed only under
			// RemoveUnmappedFields; otherwise it keeps its template text.
			if (val != null)
			{
				object originalVal = val;
				fieldUpdatingArgs =
					new MailMergeFieldUpdatingEventArgs(new MailMergeFieldInfo(mergeField, val, false)
					, updateOperation
					, doc
					, this.recordCount);
				this.OnFieldUpdating(fieldUpdatingArgs);
				if (fieldUpdatingArgs.Cancel)
				{
					cancelledCount = totalCount - (failed + succeeded + skipped);
					return false;
				}
				else
				{
					// A FillValue set by a handler overrides the record value. Without one, the
					// original value is written through ToString.
					FillMergeFieldWithOriginal(mergeField, fieldUpdatingArgs, originalVal);
				}
			}
			else if (this.MailMergeCleanupOptions == MailMergeCleanupOptions.RemoveUnmappedFields)
			{
				fieldUpdatingArgs =
					new MailMergeFieldUpdatingEventArgs(new MailMergeFieldInfo(mergeField, null, true)
					, updateOperation
					, doc
					, this.recordCount);
				this.OnFieldUpdating(fieldUpdatingArgs);
				if (fieldUpdatingArgs.Cancel)
				{
					cancelledCount = totalCount - (failed + succeeded + skipped);
					return false;
				}
				else
				{
					FillStaticMergeFieldWithOriginal(mergeField, fieldUpdatingArgs);
				}
			}
			return true;
		}

		internal void RaiseNeedFieldMapping(MailMergeNeedFieldMappingArgs e)
		{
			OnNeedFieldMapping(e);
		}
	}
}
