/*
 * Event argument types for the stages of a mail merge run: job start and end, each record's start
 * and end, field updates, requests for an output name or stream, post-merge actions, sending,
 * errors and output notices. All except MailMergeEndJobEventArgs derive from MailMergeEventArgs,
 * which carries the record index and a Cancel flag. Properties with setters hold values a handler
 * may change. MergeHelper, for instance, reads Cancel and NameMapping.Value back from
 * MailMergeNeedFieldMappingArgs after raising that event.
 */
namespace Obretec.MailMerge
{
	/// <summary>
	/// CurrentIndex is fixed at construction; Cancel starts false and can be set by any handler.
	/// </summary>
	public class MailMergeEventArgs : System.EventArgs
	{
		private bool cancel;
		private int currentIndex;

		public MailMergeEventArgs(int currentIndex)
		{
			this.currentIndex = currentIndex;
		}

		public bool Cancel
		{
			get
			{
				return cancel;
			}
			set
			{
				cancel = value;
			}
		}

		public int CurrentIndex
		{
			get
			{
				return currentIndex;
			}
		}
    }

	/// <summary>
	/// Percentage and total are stored as given, without checks against each other or against the
	/// index.
	/// </summary>
	public class MailMergeProgressEventArgs : MailMergeEventArgs
	{
		private double progressPercentage;
		private int total;

		public MailMergeProgressEventArgs(double progressPercentage, int total, int currentIndex) : base(currentIndex)
		{
			this.progressPercentage = progressPercentage;
			this.total = total;
		}

		public double ProgressPercentage
		{
			get
			{
				return progressPercentage;
			}
		}

		public int Total
		{
			get
			{
				return total;
			}
		}
	}

	/// <summary>
	/// FileName is the only writable value, so a handler can replace the proposed name; extn
	/// becomes the read-only FileFormat.
	/// </summary>
	public class MailMergeNeedFileNameEventArgs : MailMergeEventArgs
	{
		private string fileName;
		private string fileFormat = "";
		private Obretec.Core.DOM.IDocument outputDocument;

		public MailMergeNeedFileNameEventArgs(string fileName, string extn, int currentIndex) : base(currentIndex)
		{
			this.fileName = fileName;
			this.fileFormat = extn;
		}

		public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}

		public string FileFormat
		{
			get
			{
				return this.fileFormat;
			}
		}

		public Obretec.Core.DOM.IDocument OutputDocument
		{
			get
			{
				return outputDocument;
			}
		}
	}

	public class MailMergeNeedOutputStreamEventArgs : MailMergeEventArgs
	{
		private string fileFormat = "";
		private System.IO.Stream stream;
		private Obretec.Core.DOM.IDocument outputDocument;

		public MailMergeNeedOutputStreamEventArgs(System.IO.Stream stream, string fileExtension, int currentIndex) : base(currentIndex)
		{
			this.fileFormat = fileExtension;
			this.stream = stream;
		}

		public string FileFormat
		{
			get
			{
				return this.fileFormat;
			}
		}

		public System.IO.Stream Stream
		{
			get
			{
				return stream;
			}
			set
			{
				// A null assignment is ignored, so the stream from construction, or the last
				// non-null one, stays in place.
				if (value != null)
				{
					stream = value;
				}
			}
		}

		public Obretec.Core.DOM.IDocument OutputDocument
		{
			get
			{
				return outputDocument;
			}
		}
    }

	public class MailMergeBeginJobEventArgs : MailMergeEventArgs
	{
		/// <summary>
		/// The MergeInstanceBreakType property reads and writes this same public field.
		/// </summary>
		public MergeInstanceBreakType mergeInstanceBreakType;
		private MailMergeCleanupOptions cleanupOptions;

		/// <summary>
		/// Both the break type and the cleanup options can be replaced by a handler.
		/// </summary>
		public MailMergeBeginJobEventArgs(MergeInstanceBreakType mergeInstanceBreakType, MailMergeCleanupOptions mailMergeCleanupOptions, int currentIndex) : base(currentIndex)
		{
			this.mergeInstanceBreakType = mergeInstanceBreakType;
			this.cleanupOptions = mailMergeCleanupOptions;
		}

		public MergeInstanceBreakType MergeInstanceBreakType
		{
			get
			{
				return mergeInstanceBreakType;
			}
			set
			{
				mergeInstanceBreakType = value;
			}
		}


		public MailMergeCleanupOptions MailMergeCleanupOptions
		{
			get
			{
				return this.cleanupOptions;
			}
			set
			{
				this.cleanupOptions = value;
			}
		}
    }

	/// <summary>
	/// Derives from EventArgs, not MailMergeEventArgs, so job-end arguments carry no record index
	/// and no Cancel flag; Result is read-only.
	/// </summary>
	public class MailMergeEndJobEventArgs : System.EventArgs
	{
		private MailMergeResult result;

		public MailMergeEndJobEventArgs(MailMergeResult result)
		{
			this.result = result;
		}

		public MailMergeResult Result
		{
			get
			{
				return this.result;
			}
		}
    }

	public class MailMergeBeginMergeInstanceEventArgs : MailMergeEventArgs
	{
		private bool skip;
		/// <summary>
		/// Holds the list passed in, not a copy, so changes made through FieldValues are seen by
		/// everything holding that list; Skip starts false.
		/// </summary>
		private ImmutableKeyToValueList fieldValues;
		private MailMergeCleanupOptions cleanupOptions;

		public MailMergeBeginMergeInstanceEventArgs(MailMergeCleanupOptions mailMergeCleanupOptions, ImmutableKeyToValueList fieldNameToValues, int currentIndex) : base(currentIndex)
		{
			this.MailMergeCleanupOptions = mailMergeCleanupOptions;
			this.fieldValues = fieldNameToValues;
		}

		public MailMergeCleanupOptions MailMergeCleanupOptions
		{
			get
			{
				return cleanupOptions;
			}
			set
			{
				cleanupOptions = value;
			}
		}

		public bool Skip
		{
			get
			{
				return skip;
			}
			set
			{
				skip = value;
			}
		}

		public ImmutableKeyToValueList FieldValues
		{
			get
			{
				return fieldValues;
			}
			set
			{
				fieldValues = value;
			}
		}
    }

	public class MailMergeEndMergeInstanceEventArgs : MailMergeEventArgs
	{
		/// <summary>
		/// Both values are read-only: the record's field list and the document produced for it.
		/// </summary>
		private ImmutableKeyToValueList fieldNameToValues;
		private Obretec.Core.DOM.IDocument outputDocument;

		public MailMergeEndMergeInstanceEventArgs(ImmutableKeyToValueList fieldNameToValues, Obretec.Core.DOM.IDocument document, int currentIndex) : base(currentIndex)
		{
			this.fieldNameToValues = fieldNameToValues;
			this.outputDocument = document;
		}

		public ImmutableKeyToValueList FieldNameToValues
		{
			get
			{
				return this.fieldNameToValues;
			}
		}

		public Obretec.Core.DOM.IDocument OutputDocument
		{
			get
			{
				return outputDocument;
			}
		}
    }

	public class MailMergeBeginPostMergeEventArgs : MailMergeEventArgs
	{
		/// <summary>
		/// Writable here, while MailMergeEndPostMergeEventArgs exposes the action read-only.
		/// </summary>
		private PostMergeAction postMergeAction;

		public MailMergeBeginPostMergeEventArgs(PostMergeAction action, int currentIndex) : base(currentIndex)
		{
			this.postMergeAction = action;
		}

		public PostMergeAction PostMergeAction
		{
			get
			{
				return postMergeAction;
			}
			set
			{
				postMergeAction = value;
			}
		}
    }

	public class MailMergeEndPostMergeEventArgs : MailMergeEventArgs
	{
		private PostMergeAction postMergeAction;

		public PostMergeAction PostMergeAction
		{
			get
			{
				return postMergeAction;
			}
		}

		public MailMergeEndPostMergeEventArgs(PostMergeAction action, int currentIndex) : base(currentIndex)
		{
			this.postMergeAction = action;
		}
    }

	/// <summary>
	/// UpdateOperation is writable, and so is FieldInfo's FillValue, so a handler can change both
	/// the operation and the value for the field.
	/// </summary>
	public class MailMergeFieldUpdatingEventArgs : MailMergeEventArgs
	{
		private Obretec.Core.DOM.IDocument outputDocument;
		private MailMergeFieldInfo fieldInfo;
		private MailMergeFieldUpdateOperations updateOperation;

		public MailMergeFieldUpdatingEventArgs(MailMergeFieldInfo fieldInfo, MailMergeFieldUpdateOperations updateOperations, Obretec.Core.DOM.IDocument outputDoc, int currentIndex) : base(currentIndex)
		{
			this.outputDocument = outputDoc;
			this.fieldInfo = fieldInfo;
			UpdateOperation = updateOperations;
		}

		public MailMergeFieldInfo FieldInfo
		{
			get
			{
				return fieldInfo;
			}
		}

		public MailMergeFieldUpdateOperations UpdateOperation
		{
			get
			{
				return updateOperation;
			}
			set
			{
				updateOperation = value;
			}
		}

		public Obretec.Core.DOM.IDocument OutputDocument
		{
			get
			{
				return outputDocument;
			}
		}
    }

	/// <summary>
	/// Both the message and the SMTP settings may be replaced by a handler.
	/// </summary>
	public class MailMergeSendBeginEventArgs : MailMergeEventArgs
	{
		private Message message;
		private SMTPServerSettings smtpServerSettings;

		public MailMergeSendBeginEventArgs(Message message, SMTPServerSettings smtpServerSettings, int currentIndex) : base(currentIndex)
		{
			this.message = message;
			this.smtpServerSettings = smtpServerSettings;
		}

		public Message Message
		{
			get
			{
				return message;
			}
			set
			{
				message = value;
			}
		}

		public SMTPServerSettings SMTPServerSettings
		{
			get
			{
				return this.smtpServerSettings;
			}
			set
			{
				this.smtpServerSettings = value;
			}
		}
    }

	public class MailMergeSendCompleteEventArgs : MailMergeEventArgs
	{
		private Message message;

		public MailMergeSendCompleteEventArgs(Message message, int currentIndex) : base(currentIndex)
		{
			this.message = message;
		}

		public Message Message
		{
			get
			{
				return message;
			}
		}
    }

	/// <summary>
	/// Carries the exception together with the index of the record it concerns.
	/// </summary>
	public class MailMergeErrorEventArgs : MailMergeEventArgs
	{
		private System.Exception exception;

		public MailMergeErrorEventArgs(System.Exception exception, int currentIndex) : base(currentIndex)
		{
			this.exception = exception;
		}

		public System.Exception Exception
		{
			get
			{
				return this.exception;
			}
		}
    }

	/// <summary>
	/// Reports a finished output file by name; the stream and document variants below do the same
	/// for the other output kinds.
	/// </summary>
	public class MailMergeFileOutputReadyEventArgs : MailMergeEventArgs
	{
		private string fileName = "";

		public MailMergeFileOutputReadyEventArgs(string fileName, int currentIndex) : base(currentIndex)
		{
			this.fileName = fileName;
		}

		public string FileName
		{
			get
			{
				return this.fileName;
			}
		}
    }

	public class MailMergeStreamOutputReadyEventArgs : MailMergeEventArgs
	{
		private System.IO.Stream stream;

		public MailMergeStreamOutputReadyEventArgs(System.IO.Stream stream, int currentIndex) : base(currentIndex)
		{
			this.stream = stream;
		}

		public System.IO.Stream Stream
		{
			get
			{
				return stream;
			}
		}
    }

	public class MailMergeIDocumentOutputReadyEventArgs : MailMergeEventArgs
	{
		private Obretec.Core.DOM.IDocument outputDocument;

		public MailMergeIDocumentOutputReadyEventArgs(Obretec.Core.DOM.IDocument outputDocument, int currentIndex) : base(currentIndex)
		{
			this.outputDocument = outputDocument;
		}

		public Obretec.Core.DOM.IDocument OutputDocument
		{
			get
			{
				return outputDocument;
			}
		}
    }

	/// <summary>
	/// Only NameMapping's Value is writable. After the event, MergeHelper.MergeFields copies it
	/// into FieldMapping for the key unless Cancel was set.
	/// </summary>
	public class MailMergeNeedFieldMappingArgs : MailMergeEventArgs
	{
		private ImmutableKeyToValueMap<string, string> nameMapping;

		public MailMergeNeedFieldMappingArgs(ImmutableKeyToValueMap<string, string> nameMapping, int currentIndex) : base(currentIndex)
		{
			this.nameMapping = nameMapping;
		}

		public ImmutableKeyToValueMap<string, string> NameMapping
		{
			get
			{
				return nameMapping;
			}
		}
    }
}
