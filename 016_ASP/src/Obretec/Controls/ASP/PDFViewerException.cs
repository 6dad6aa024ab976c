/*
 * Viewer exception types; PDFNotLoadedException prefixes a given message with a fixed invalid-PDF
 * text, while its parameterless form keeps the default message.
 */
using System;

namespace Obretec.Controls.ASP
{
    public class PDFViewerException : Exception
    {
        public PDFViewerException()
        {
        }
        public PDFViewerException(string message)
            : base(message)
        {
        }
    }
    public class PDFNotLoadedException : PDFViewerException
    {
        public PDFNotLoadedException()
        { 
        }
        public PDFNotLoadedException(string message)
        : base("Invalid PDF to view : " + message)
        {
        }
    }
}
