/*
 * Writes each merged document into a Stream, either saving it as Word or re-laying it out and
 * converting it. ProcessDocument offers a fresh MemoryStream through NeedOutputStream, where
 * subscribers can cancel. It then writes to the stream held in the event args, adds that stream to
 * Result and raises OutputReady. Exceptions are routed to Error rather than thrown. IsCancelled is
 * cleared per call and set only when an OutputReady or Error handler cancels, so a skipped
 * document returns false with the flag still clear.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Obretec.Core.DOM;
using Obretec.Core;
using Obretec.Converter;
using Obretec.Documents.Word;
using Obretec.Documents.Word.DOM;
using System.IO;

namespace Obretec.MailMerge
{
    /// <summary>
    /// Class that implements the actions to save output to stream
    /// </summary>
    public class SaveToStreamAction : PostMergeAction
    {
        #region Private Fields

        /// <summary>
        /// Streams written so far, in processing order. Clone shares this same list with the copy.
        /// </summary>
        private List<Stream> _result = new List<Stream>();        
        private bool _cancelled = false;

        #endregion
        
        #region Constructors

        public SaveToStreamAction(String outputFileFormat = ".docx", EncoderSettings encoderSettings = null)
            : base(outputFileFormat: outputFileFormat, encoderSettings: encoderSettings)
        { }
        
        #endregion
        
        #region Public Properties

        public List<Stream> Result
        {
            get
            {
                return _result;
            }
        }
        #endregion

        #region Internal Properties

        internal bool IsCancelled
        {
            get
            {
                return _cancelled;
            }

            set
            {
                _cancelled = value;
            }
        }

        #endregion

        #region Events

        public event EventHandler<MailMergeNeedOutputStreamEventArgs> NeedOutputStream;
        public event EventHandler<MailMergeStreamOutputReadyEventArgs> OutputReady;
        public event EventHandler<MailMergeErrorEventArgs> Error;

        #endregion
        
        #region Internal Methods

        /// <summary>
        /// Returns false when the document is skipped or the merge is stopped. Otherwise it returns
        /// true, including after an error whose handler did not cancel.
        /// </summary>
        internal bool ProcessDocument(DOCX document, Int32 documentIndex)
        {
            try
            {
                IsCancelled = false;

                // This in-memory stream is only the default target. Everything below writes to
                // e.Stream, so whichever stream the args hold after NeedOutputStream is the one
                // written and returned.
                Stream outputStream = new MemoryStream();

                // Need output stream event
                MailMergeNeedOutputStreamEventArgs e = new MailMergeNeedOutputStreamEventArgs(outputStream, extn, documentIndex);
                this.OnNeedOutputStream(e);

                // Cancel
                if (e.Cancel)
                {
                    // Skipping closes the document and returns false without setting IsCancelled.
                    document.CloseDocument();
                    return false;
                }

                // The branch follows the format in the args after handlers run, while the
                // converter below is passed the action's extn.
                if (e.FileFormat == EncoderSettings.FILEFORMAT_WORD)
                {
                    document.SaveDocument(e.Stream);
                    Result.Add(e.Stream);
                }
                else
                {
                    document.ReLayout();
                    DocumentConverter documentConverter = new DocumentConverter();
                    documentConverter.Convert(document, e.Stream, extn);
                    // The same stream instance goes into Result on both paths, so the caller
                    // receives exactly the stream that was written to.
                    Result.Add(e.Stream);
                }

                // Output file ready event
                MailMergeStreamOutputReadyEventArgs o = new MailMergeStreamOutputReadyEventArgs(e.Stream, documentIndex);
                // Cancelling here sets IsCancelled; the stream already written stays in Result.
                this.OnOutputReady(o);

                // Cancel
                if (o.Cancel)
                {
                    IsCancelled = true;
                    return false;
                }
            }

            catch (System.Exception ex)
            {
                // Error event
                MailMergeErrorEventArgs e = new MailMergeErrorEventArgs(ex, documentIndex);
                // Exceptions from writing, converting or the handlers end up here. Without Cancel
                // the merge continues and the method returns true.
                this.OnError(e);

                if (e.Cancel)
                {
                    IsCancelled = true;
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Protected Methods

        protected void OnNeedOutputStream(MailMergeNeedOutputStreamEventArgs e)
        {
            if (this.NeedOutputStream != null)
                this.NeedOutputStream(this, e);
        }

        protected void OnOutputReady(MailMergeStreamOutputReadyEventArgs e)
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
                return FileConstants.STREAM_ACTION_NAME;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Settings and the Result list are shared by reference with the copy. Each event gets the
        /// original's current handlers, so later subscriptions to the original are not carried
        /// over.
        /// </summary>
        internal override PostMergeAction Clone()
        {
            SaveToStreamAction action = new SaveToStreamAction();
            action.IsCancelled = IsCancelled;
            action.EncoderSettings = EncoderSettings;
            action.extn = extn;
            action.FileFormat = FileFormat;
            action._result = Result;
            action.Error += this.Error;
            action.NeedOutputStream += this.NeedOutputStream;
            action.OutputReady += this.OutputReady;
            return action;
        }

        #endregion
    }
}
