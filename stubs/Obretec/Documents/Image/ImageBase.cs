// Stand-in for the document SDK's image document (Obretec.Documents.Image.ImageBase): one page per
// frame of the image, read with System.Drawing. Its pages have no text: recognition (OCR) is the
// digitizer's work, which the stand-in does not start.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Obretec.Core;

namespace Obretec.Documents.Image
{
    public class OCRSettings
    {
        /// <summary>The languages to recognize, e.g. "eng".</summary>
        public string DocumentLanguage { get; set; } = "eng";
    }

    public class ImageDigitizerSettings
    {
        public OCRSettings OCRSettings { get; } = new OCRSettings();
    }

    public class ImageBase : DocumentBase
    {
        private string extension = ".png", mimeType = "image/png";

        public ImageDigitizerSettings DigitizerSettings { get; } = new ImageDigitizerSettings();

        public override FormatType FormatType
        {
            get { return FormatType.Image; }
        }

        public override string FileExtension
        {
            get { return extension; }
        }

        public override string MimeType
        {
            get { return mimeType; }
        }

        protected override void Load(MemoryStream data, string password)
        {
            using (var image = System.Drawing.Image.FromStream(data))
            {
                var codec = ImageCodecInfo.GetImageDecoders();
                foreach (var decoder in codec)
                    if (decoder.FormatID == image.RawFormat.Guid)
                    {
                        mimeType = decoder.MimeType;
                        extension = decoder.FilenameExtension.Split(';')[0].Substring(1).ToLowerInvariant();
                    }
                int frames = image.GetFrameCount(FrameDimension.Page);
                for (int i = 0; i < frames; i++)
                {
                    image.SelectActiveFrame(FrameDimension.Page, i);
                    float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96, dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96;
                    Pages.Add(new DocumentPage(i + 1, image.Width * 96f / dpiX, image.Height * 96f / dpiY));
                }
            }
        }
    }
}
