/*
 * Saves each merged document to disk, either writing it directly as Word or re-laying it out and
 * converting it to another format. ProcessDocument runs once per merged document. It proposes an
 * output path, raises NeedOutputFileName so subscribers can change or cancel it, writes the file,
 * records the path in Result, then raises OutputReady. Exceptions are reported through Error
 * instead of propagating. IsCancelled is cleared at the start of each call and set only when an
 * OutputReady or Error handler cancels, so a skipped document returns false with the flag still
 * clear.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Converter;
using Obretec.Documents.Word;
using Obretec.Community.Framework;
using System.IO;

namespace Obretec.MailMerge
{
    /// <summary>
    /// Class that implements the actions to save output to file
    /// </summary>
    public class SaveToFileAction : PostMergeAction
    {
        #region Private Fields

        /// <summary>
        /// Paths of the files written so far. Clone hands this same list to the copy, so entries
        /// added by either instance appear in both.
        /// </summary>
        private List<String> _result = new List<String>();
        private bool _cancelled = false;
        private String _outputFileName = "";
        private String _outputDir = "";

        #endregion

        #region Constructors

        /// <summary>
        /// The directory goes through the OutputDirectory setter so it gets a trailing backslash,
        /// and an empty string leaves the directory empty. fileName is only stored in
        /// OutputFileName; the per-document name comes from ProcessDocument's fileName argument.
        /// </summary>
        public SaveToFileAction(String outputDir = "", String fileName = "", String outputFileFormat = ".docx", EncoderSettings encoderSettings = null)
            : base(outputFileFormat: outputFileFormat, encoderSettings: encoderSettings)
        {
            OutputDirectory = outputDir;
            _outputFileName = fileName;
        }

        #endregion

        #region Public Properties

        public String OutputFileName
        {
            get
            {
                return _outputFileName;
            }

            set
            {
                _outputFileName = value;
            }
        }

        public String OutputDirectory
        {
            get
            {
                return _outputDir;
            }

            // Appends a backslash when it is missing, so "C:\out" becomes "C:\out\" and
            // ProcessDocument can append a file name directly. Assigning "" is ignored and keeps
            // the previous directory.
            set
            {
                if (value != "")
                {
                    this._outputDir = value;
                    if (this._outputDir[this._outputDir.Length - 1] != '\\')
                        this._outputDir += "\\";
                }
            }
        }

        public List<String> Result
        {
            get
            {
                return _result;
            }
        }

        #endregion

        #region Internal Properties

        internal Boolean IsCancelled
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

        public event EventHandler<MailMergeNeedFileNameEventArgs> NeedOutputFileName;
        public event EventHandler<MailMergeFileOutputReadyEventArgs> OutputReady;
        public event EventHandler<MailMergeErrorEventArgs> Error;

        #endregion

        #region Internal Methods

        /// <summary>
        /// Returns false when the document is skipped or the merge is stopped. Otherwise it returns
        /// true, including after an error whose handler did not cancel.
        /// </summary>
        internal bool ProcessDocument(DOCX document, String fileName, Int32 documentIndex)
        {
            try
            {
                IsCancelled = false;

                // Need output file name event
                MailMergeNeedFileNameEventArgs e = new MailMergeNeedFileNameEventArgs(OutputDirectory +
                    System.IO.Path.GetFileNameWithoutExtension(fileName), extn, documentIndex);
                // The proposed name is OutputDirectory plus fileName without its extension:
                // "C:\out\" and "letter.docx" give "C:\out\letter". The final path is read back
                // from the args after handlers run.
                this.OnNeedOutputFileName(e);

                // Get complete output file name
                String outputFileName = e.FileName + e.FileFormat;

                // Cancel
                if (e.Cancel)
                {
                    // Skipping closes the document and returns false without setting IsCancelled.
                    document.CloseDocument();
                    return false;
                }

                // The full path is e.FileName + e.FileFormat as handlers left them, for example
                // "C:\out\letter" + ".docx". A Word format is saved directly; any other format
                // goes through the converter.
                if (e.FileFormat == EncoderSettings.FILEFORMAT_WORD)
                {
                    document.SaveDocument(outputFileName);
                    // The path is added only after the save returns, so a failed write leaves no
                    // entry in Result.
                    Result.Add(outputFileName);
                }
                else
                {
                    // Layout is recomputed only on the conversion path, before the document is
                    // handed to the converter.
                    document.ReLayout();
                    DocumentConverter documentConverter = new DocumentConverter();
                    documentConverter.Convert(document, outputFileName);

                    Result.Add(outputFileName);
                }


                // Output file ready event
                MailMergeFileOutputReadyEventArgs o = new MailMergeFileOutputReadyEventArgs(outputFileName, documentIndex);
                // Cancelling here sets IsCancelled, unlike the earlier skip. The file already
                // written stays on disk and in Result.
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
                // Exceptions from saving, converting or the event handlers themselves end up here.
                // Without Cancel the method still returns true and the merge continues.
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

        protected void OnNeedOutputFileName(MailMergeNeedFileNameEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            EventHandler<MailMergeNeedFileNameEventArgs> handler = this.NeedOutputFileName;
            if (null != handler) handler(this, e);
        }

        protected void OnOutputReady(MailMergeFileOutputReadyEventArgs e)
        {
            EventHandler<MailMergeFileOutputReadyEventArgs> handler = this.OutputReady;
            if (null != handler) handler(this, e);
        }

        protected void OnError(MailMergeErrorEventArgs e)
        {
            EventHandler<MailMergeErrorEventArgs> handler = this.Error;
            if (null != handler) handler(this, e);
        }

        #endregion

        #region Public Overridden Methods

        public override string ActionName
        {
            get
            {
                return FileConstants.FILE_ACTION_NAME;
            }
        }

        #endregion

        #region Internal Overridden Methods

        /// <summary>
        /// Settings and the Result list are copied by reference. Each event subscribes the
        /// original's handlers as they stand now, so handlers added to the original later are not
        /// seen by the copy. The directory already ends in a backslash, so the setter leaves it
        /// unchanged.
        /// </summary>
        internal override PostMergeAction Clone()
        {
            SaveToFileAction action = new SaveToFileAction(fileName: "", outputDir: "", encoderSettings: null);
            action.IsCancelled = IsCancelled;
            action.EncoderSettings = EncoderSettings;
            action.extn = extn;
            action.FileFormat = FileFormat;
            action._result = this.Result;
            action.OutputDirectory = this.OutputDirectory;
            action.OutputFileName = this.OutputFileName;
            action.Error += this.Error;
            action.NeedOutputFileName += this.NeedOutputFileName;
            action.OutputReady += this.OutputReady;
            return action;
        }

        #endregion
    }
}
