/*
 * Collects each merged document as an in-memory IDocument instead of writing it out. For a Word
 * target, the merged DOCX object itself goes into Result. For other formats, the document is
 * re-laid out, converted into a memory stream and loaded back as a new document. OutputReady and
 * Error let subscribers follow each document and stop the merge by setting Cancel; this action
 * keeps no cancellation flag of its own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Converter;
using Obretec.Documents.Word;
using System.IO;

namespace Obretec.MailMerge
{
    /// <summary>
    /// Class that implements the actions to save output to documents
    /// </summary>
    public class SaveToIDocumentAction : PostMergeAction
    {
        #region Private Fields

        /// <summary>
        /// Holds the documents in the order ProcessDocument handled them. Clone shares this same
        /// list with the copy.
        /// </summary>
        private List<IDocument> _result = new List<IDocument>();

        #endregion

        #region Constructors

        public SaveToIDocumentAction(String outputFileFormat = ".docx", EncoderSettings encoderSettings = null)
            : base(outputFileFormat: outputFileFormat, encoderSettings: encoderSettings)
        {}

        #endregion

        #region Public Properties

        public List<IDocument> Result
        {
            get
            {
                return _result;
            }
            private set
            {
                _result = value;
            }
        }
        #endregion

        #region Events

        public event EventHandler<MailMergeIDocumentOutputReadyEventArgs> OutputReady;
        public event EventHandler<MailMergeErrorEventArgs> Error;

        #endregion
        
        #region Internal Methods

        /// <summary>
        /// The format comes from the action's extn, since no event lets subscribers choose it per
        /// document. Returns false only when an OutputReady or Error handler cancels.
        /// </summary>
        internal bool ProcessDocument(DOCX document, Int32 documentIndex)
        {
            try
            {
                if (this.extn == EncoderSettings.FILEFORMAT_WORD)
                {
                    // The merged document itself is added, not a converted copy.
                    Result.Add(document);
                }
                else
                {
                    document.ReLayout();
                    Stream strm = new System.IO.MemoryStream();
                    new DocumentConverter().Convert(document, strm, this.extn);
                    // The converted output exists only in this memory stream, which is handed to
                    // DocumentManager to build the document added to Result.
                    Result.Add(Obretec.Documents.DocumentManager.LoadDocument(null, strm, "", null));
                }

                // Output file ready event
                MailMergeIDocumentOutputReadyEventArgs o = new MailMergeIDocumentOutputReadyEventArgs(document, documentIndex);
                // The event carries the merged DOCX even when Result received the converted
                // document.
                this.OnOutputReady(o);

                // Cancel
                if (o.Cancel)
                {
                    return false;
                }
            }

            catch (System.Exception ex)
            {
                // Error event
                MailMergeErrorEventArgs e = new MailMergeErrorEventArgs(ex, documentIndex);
                // Without Cancel the error is dropped and the method returns true. If the failure
                // came before the Add, Result has no entry for this document.
                this.OnError(e);

                if (e.Cancel)
                    return false;
            }

            return true;
        }
        #endregion

        #region Protected Method

        protected void OnOutputReady(MailMergeIDocumentOutputReadyEventArgs e)
        {
            if (this.OutputReady != null)
                this.OutputReady(this, e);
        }

        protected void OnError(MailMergeErrorEventArgs e)
        {
            if (this.Error != null) 
                this.Error(this, e);
        }
        #endregion

        #region Public Overridden Methods

        public override string ActionName
        {
            get 
            { 
                return FileConstants.OBJECT_ACTION_NAME;
            }
        }
        
        #endregion

        #region Internal Methods

        /// <summary>
        /// The copy gets the original's settings and the same Result list. Events are subscribed
        /// with the original's handlers as they stand now.
        /// </summary>
        internal override PostMergeAction Clone()
        {
            SaveToIDocumentAction action = new SaveToIDocumentAction();
            action.EncoderSettings = EncoderSettings;
            action.extn = extn;
            action.FileFormat = FileFormat;
            action.Result = Result;
            action.Error += this.Error;
            action.OutputReady += this.OutputReady;
            return action;
        }

        #endregion
    }
}
