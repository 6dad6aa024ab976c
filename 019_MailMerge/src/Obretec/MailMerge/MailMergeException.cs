using System;
using Obretec.Core;

namespace Obretec.MailMerge
{
    #region MailMergeFieldNotFoundException
    /// <summary>
    /// <see cref="MailMergeFieldNotFoundException"/> is thrown when specified mailmerge field is not found within 
    /// the specified document for mail merge. 
    /// </summary>
    public class MailMergeFieldNotFoundException : DocumentStudioException
    {
        /// <summary>
        /// Creates an instance of <see cref="MailMergeFieldNotFoundException"/> class.
        /// </summary>
        public MailMergeFieldNotFoundException() { }

        /// <summary>
        /// Creates an instance of <see cref="MailMergeFieldNotFoundException"/> class.
        /// </summary>
        /// <param name="message">
        /// A <see cref="System.String"/> value that describes the exception in detail.
        /// </param>
        public MailMergeFieldNotFoundException(string message) : base(message) { }

        /// <summary>
        /// Creates an instance of <see cref="MailMergeFieldNotFoundException"/> class.
        /// </summary>
        /// <param name="message">
        /// A <see cref="System.String"/> value that describes the exception in detail.
        /// </param>
        /// <param name="inner">
        /// <see cref="System.Exception"/> that occured previously and caused this
        /// exception to occur.
        /// </param>
        public MailMergeFieldNotFoundException(string message, System.Exception inner) : base(message, inner) { }
     }
    #endregion

    #region MailMergeDataSourceNotSupportedException

    /// <summary>
    /// Represents the exception that is thrown when the data source specified is not 
    /// supported for mail merge.
    /// </summary>
    public class MailMergeDataSourceNotSupportedException : DocumentStudioException
    {
        /// <summary>
        /// Creates an instance of <see cref="MailMergeDataSourceNotSupportedException"/> class.
        /// </summary>
        public MailMergeDataSourceNotSupportedException() { }

        /// <summary>
        /// Creates an instance of <see cref="MailMergeDataSourceNotSupportedException"/> class.
        /// </summary>
        /// <param name="message">
        /// A <see cref="System.String"/> value that describes the exception in detail.
        /// </param>
        public MailMergeDataSourceNotSupportedException(string message) : base(message) { }

        /// <summary>
        /// Creates an instance of <see cref="MailMergeDataSourceNotSupportedException"/> class.
        /// </summary>
        /// <param name="message">
        /// A <see cref="System.String"/> value that describes the exception in detail.
        /// </param>
        /// <param name="inner">
        /// <see cref="System.Exception"/> that occured previously and caused this
        /// exception to occur.
        /// </param>
        public MailMergeDataSourceNotSupportedException(string message, System.Exception inner) : base(message, inner) { }
    }
    #endregion

    #region MailMergeDataColumnNotFoundException
    /// <summary>
    /// Represents the exception that is thrown when an exception occurs accessing data columns
    /// during mail merge process.
    /// </summary>
    public class MailMergeDataColumnNotFoundException : DocumentStudioException
    {
        /// <summary>
        /// Creates an instance of <see cref="MailMergeDataColumnNotFoundException"/> class.
        /// </summary>
        public MailMergeDataColumnNotFoundException() { }

        /// <summary>
        /// Creates an instance of <see cref="MailMergeDataColumnNotFoundException"/> class.
        /// </summary>
        /// <param name="message">
        /// A <see cref="System.String"/> value that describes the exception in detail.
        /// </param>
        public MailMergeDataColumnNotFoundException(string message) : base(message) { }

        /// <summary>
        /// Creates an instance of <see cref="MailMergeDataColumnNotFoundException"/> class.
        /// </summary>
        /// <param name="message">
        /// A <see cref="System.String"/> value that describes the exception in detail.
        /// </param>
        /// <param name="inner">
        /// <see cref="System.Exception"/> that occured previously and caused this
        /// exception to occur.
        /// </param>
        public MailMergeDataColumnNotFoundException(string message, System.Exception inner) : base(message, inner) { }
    }
    #endregion
}
