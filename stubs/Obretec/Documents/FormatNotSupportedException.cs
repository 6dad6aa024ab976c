// Stand-in for the document SDK's exception for a format it cannot read or write (Obretec.Documents).
using Obretec.Core;

namespace Obretec.Documents
{
    public class FormatNotSupportedException : DocumentStudioException
    {
        public FormatNotSupportedException() { }

        public FormatNotSupportedException(string message) : base(message) { }
    }
}
