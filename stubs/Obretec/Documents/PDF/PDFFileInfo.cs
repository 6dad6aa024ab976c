// Stand-in for the document SDK's PDF file facts (Obretec.Documents.PDF): what DocumentManager.GetFileInfo
// tells of a PDF, its encryption read from the file's encryption dictionary through PdfPig.
using Obretec.Core.DOM;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Exceptions;
using UglyToad.PdfPig.Tokens;

namespace Obretec.Documents.PDF
{
    public enum PDFEncryptionMethod
    {
        None, Password, Certificate,
    }

    public enum PDFEncryptionLevel
    {
        None, RC4_40, RC4_128, AES_128, AES_256,
    }

    public class PDFPasswordEncryptionInfo
    {
        /// <summary>The supplied password is the owner password.</summary>
        public bool IsOwner { get; internal set; }
        /// <summary>The supplied password opened the document.</summary>
        public bool IsUser { get; internal set; }
        public bool HasOpenPassword { get; internal set; }
        public bool HasPermissionsPassword { get; internal set; }
        public bool IsCommentingAllowed { get; internal set; } = true;
        public bool IsModifyDocAllowed { get; internal set; } = true;
        public bool IsFormFillSignAllowed { get; internal set; } = true;
        public PDFEncryptionLevel EncryptionLevel { get; internal set; }
    }

    public class PDFEncryptionInfo
    {
        public PDFEncryptionMethod EncryptionMethod { get; internal set; }
        public PDFPasswordEncryptionInfo PasswordEncryptionInfo { get; } = new PDFPasswordEncryptionInfo();
    }

    public class PDFFileInfo : FileInfo
    {
        public bool IsOpenPasswordRequired { get; internal set; }

        public bool IsSuppliedPasswordCorrect { get; internal set; }

        /// <summary>Null for a document that is not encrypted.</summary>
        public PDFEncryptionInfo EncryptionInfo { get; internal set; }

        internal static PDFFileInfo Read(byte[] data, string password)
        {
            var info = new PDFFileInfo { Extension = "pdf", MIMEType = "application/pdf", FileSize = data.Length };
            try
            {
                using (var document = PDF.Open(data, password))
                {
                    info.PageCount = document.NumberOfPages;
                    info.IsEncrypted = document.IsEncrypted;
                    if (document.IsEncrypted)
                    {
                        info.IsSuppliedPasswordCorrect = !string.IsNullOrEmpty(password);
                        info.EncryptionInfo = ReadEncryption(document);
                        var passwords = info.EncryptionInfo.PasswordEncryptionInfo;
                        passwords.IsUser = info.IsSuppliedPasswordCorrect;
                        if (info.IsSuppliedPasswordCorrect)
                        {
                            try
                            {
                                PDF.Open(data, "").Dispose();
                            }
                            catch (PdfDocumentEncryptedException)
                            {
                                info.IsOpenPasswordRequired = true;
                                passwords.HasOpenPassword = true;
                            }
                        }
                    }
                }
            }
            catch (PdfDocumentEncryptedException)
            {
                info.IsEncrypted = true;
                info.IsOpenPasswordRequired = true;
                info.EncryptionInfo = new PDFEncryptionInfo { EncryptionMethod = PDFEncryptionMethod.Password };
                info.EncryptionInfo.PasswordEncryptionInfo.HasOpenPassword = true;
                info.EncryptionInfo.PasswordEncryptionInfo.HasPermissionsPassword = true;
            }
            return info;
        }

        private static PDFEncryptionInfo ReadEncryption(PdfDocument document)
        {
            var encryption = new PDFEncryptionInfo { EncryptionMethod = PDFEncryptionMethod.Password };
            var passwords = encryption.PasswordEncryptionInfo;
            passwords.HasPermissionsPassword = true;
            IToken token = document.Structure.Trailer.EncryptionToken;
            if (token is IndirectReferenceToken reference)
                token = document.Structure.GetObject(reference.Data).Data;
            if (token is DictionaryToken dictionary)
            {
                if (dictionary.TryGet(NameToken.Filter, out NameToken filter) && filter.Data != "Standard")
                    encryption.EncryptionMethod = PDFEncryptionMethod.Certificate;
                int version = dictionary.TryGet(NameToken.V, out NumericToken v) ? v.Int : 0;
                passwords.EncryptionLevel = version >= 5 ? PDFEncryptionLevel.AES_256 : version == 4 ? PDFEncryptionLevel.AES_128
                    : version >= 2 ? PDFEncryptionLevel.RC4_128 : PDFEncryptionLevel.RC4_40;
                if (dictionary.TryGet(NameToken.P, out NumericToken p))
                {
                    int permissions = p.Int;
                    passwords.IsModifyDocAllowed = (permissions & 8) != 0;
                    passwords.IsCommentingAllowed = (permissions & 32) != 0;
                    passwords.IsFormFillSignAllowed = (permissions & (32 | 256)) != 0;
                }
            }
            return encryption;
        }
    }
}
