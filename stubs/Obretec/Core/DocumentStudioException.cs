// Stand-in for the document SDK's base exception (Obretec.Core).
using System;

namespace Obretec.Core
{
    public class DocumentStudioException : Exception
    {
        public DocumentStudioException() { }

        public DocumentStudioException(string message) : base(message) { }

        public DocumentStudioException(string message, Exception inner) : base(message, inner) { }
    }
}
