// Stand-in for the document SDK's PDF document (Obretec.Documents.PDF.PDF). PdfPig reads the file:
// pages and their sizes, text with character boxes, document information, bookmarks, annotations,
// form fields and encryption. The annotations and form fields are kept on the document; Save writes
// the pages again with PdfPig's builder, covers the redacted regions, and stores the annotations and
// form fields in the document information, from where the stand-in reads them back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;
using UglyToad.PdfPig;
using UglyToad.PdfPig.AcroForms.Fields;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Exceptions;
using UglyToad.PdfPig.Outline;
using UglyToad.PdfPig.Writer;
using PigAnnotationType = UglyToad.PdfPig.Annotations.AnnotationType;

namespace Obretec.Documents.PDF
{
    public enum PDFMeasurementUnit
    {
        Points = 0, Point = 0, Inch = 1, Pixels = 2,
    }

    public class PDFPage : DocumentPage
    {
        internal PDFPage(int pageNumber, float widthPoints, float heightPoints)
            : base(pageNumber, widthPoints * 96f / 72f, heightPoints * 96f / 72f)
        {
            WidthPoints = widthPoints;
            HeightPoints = heightPoints;
        }

        internal float WidthPoints { get; }
        internal float HeightPoints { get; }
        internal List<PDFAnnot> Annotations { get; } = new List<PDFAnnot>();
        internal List<PDFFormField> FormFields { get; } = new List<PDFFormField>();
        /// <summary>Regions to cover on save, in points from the top-left corner.</summary>
        internal List<RectangleF> Redactions { get; } = new List<RectangleF>();

        public float GetWidth(PDFMeasurementUnit unit)
        {
            return PDF.FromPoints(WidthPoints, unit);
        }

        public float GetHeight(PDFMeasurementUnit unit)
        {
            return PDF.FromPoints(HeightPoints, unit);
        }
    }

    public class PDFDocInfo
    {
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Author { get; set; }
        public string Keywords { get; set; }
        public string Creator { get; set; }
        public string Producer { get; set; }
        public string CreationDate { get; set; }
        public string ModifiedDate { get; set; }
        public bool ContainsAnnotations { get; set; }
        public bool ContainsBookmarks { get; set; }
        public bool ContainsFormFields { get; set; }
    }

    public class PDFPasswordSettings
    {
        /// <summary>Open the document with all permissions, whatever its permission flags say.</summary>
        public bool ForceFullPermission { get; set; }
    }

    public class PDFPreferences
    {
        public PDFPasswordSettings PasswordSettings { get; } = new PDFPasswordSettings();
    }

    public class PDF : DocumentBase
    {
        /// <summary>The document information key under which Save stores the annotations and fields.</summary>
        internal const string ContentKey = "StandInContent";

        private byte[] data;
        private string password = "";
        private Bookmarks bookmarks;
        private PDFBookmark firstBookmark;
        private PDFDocInfo docInfo = new PDFDocInfo();

        public override FormatType FormatType
        {
            get { return FormatType.PDF; }
        }

        public override string FileExtension
        {
            get { return ".pdf"; }
        }

        public override string MimeType
        {
            get { return "application/pdf"; }
        }

        /// <summary>The unit of page sizes asked for without one; annotation and field geometry stays in points.</summary>
        public PDFMeasurementUnit MeasurementUnit { get; set; } = PDFMeasurementUnit.Points;

        public PDFPreferences Preferences { get; } = new PDFPreferences();

        /// <summary>Rebuild the fields' appearances from their values on save.</summary>
        public bool ApplyFormAppearances { get; set; }

        /// <summary>The document information (a <see cref="PDFDocInfo"/>).</summary>
        public object DocInfo
        {
            get
            {
                docInfo.ContainsAnnotations = PdfPages.Any(p => p.Annotations.Any(a => !a.IsDeleted));
                docInfo.ContainsFormFields = PdfPages.Any(p => p.FormFields.Count > 0);
                docInfo.ContainsBookmarks = firstBookmark != null;
                return docInfo;
            }
        }

        private IEnumerable<PDFPage> PdfPages
        {
            get { return Pages.Cast<PDFPage>(); }
        }

        internal static float FromPoints(float points, PDFMeasurementUnit unit)
        {
            switch (unit)
            {
                case PDFMeasurementUnit.Inch: return points / 72f;
                case PDFMeasurementUnit.Pixels: return points * 96f / 72f;
                default: return points;
            }
        }

        internal static PdfDocument Open(byte[] data, string password)
        {
            var options = new ParsingOptions();
            if (!string.IsNullOrEmpty(password))
                options.Password = password;
            return PdfDocument.Open(data, options);
        }

        protected override void Load(MemoryStream stream, string password)
        {
            data = stream.ToArray();
            this.password = password;
            PdfDocument document;
            try
            {
                document = Open(data, password);
            }
            catch (PdfDocumentEncryptedException)
            {
                throw new InvalidPasswordException();
            }
            using (document)
            {
                var information = document.Information;
                docInfo = new PDFDocInfo
                {
                    Title = information.Title, Subject = information.Subject, Author = information.Author, Keywords = information.Keywords,
                    Creator = information.Creator, Producer = information.Producer, CreationDate = information.CreationDate, ModifiedDate = information.ModifiedDate,
                };
                string stored = null;
                if (information.DocumentInformationDictionary != null
                    && information.DocumentInformationDictionary.TryGet(UglyToad.PdfPig.Tokens.NameToken.Create(ContentKey), out UglyToad.PdfPig.Tokens.StringToken content))
                    stored = content.Data;

                foreach (var page in document.GetPages())
                {
                    var pdfPage = new PDFPage(page.Number, (float)page.Width, (float)page.Height);
                    ReadText(page, pdfPage);
                    if (stored == null)
                        ReadAnnotations(page, pdfPage);
                    Pages.Add(pdfPage);
                }
                if (stored != null)
                    PDFContentStore.Restore(stored, this);
                else if (document.TryGetForm(out var form))
                    foreach (var field in form.Fields)
                        AddField(field, null);

                if (document.TryGetBookmarks(out bookmarks))
                    firstBookmark = ToBookmarks(bookmarks.Roots);
            }
        }

        private static void ReadText(UglyToad.PdfPig.Content.Page page, PDFPage pdfPage)
        {
            float k = 96f / 72f, pageHeight = (float)page.Height;
            LineText line = null;
            double lastBottom = double.NaN;
            foreach (var word in page.GetWords())
            {
                if (line == null || Math.Abs(word.BoundingBox.Bottom - lastBottom) > Math.Max(1, word.BoundingBox.Height / 2))
                {
                    line = new LineText();
                    pdfPage.Text.Lines.Add(line);
                }
                lastBottom = word.BoundingBox.Bottom;
                var wordText = new WordText();
                foreach (var letter in word.Letters)
                {
                    var box = letter.GlyphRectangle;
                    foreach (char c in letter.Value)
                        wordText.Chars.Add(new CharText(c, new SimpleRect((float)box.Left * k, (pageHeight - (float)box.Top) * k, (float)box.Width * k, (float)box.Height * k)));
                }
                line.Words.Add(wordText);
            }
        }

        private static RectangleF ToTopLeft(PdfRectangle box, float pageHeight)
        {
            return new RectangleF((float)box.Left, pageHeight - (float)box.Top, (float)box.Width, (float)box.Height);
        }

        private static void ReadAnnotations(UglyToad.PdfPig.Content.Page page, PDFPage pdfPage)
        {
            foreach (var annotation in page.ExperimentalAccess.GetAnnotations())
            {
                PDFAnnot annot;
                switch (annotation.Type)
                {
                    case PigAnnotationType.Text: annot = new PDFTextAnnot { Name = annotation.Name }; break;
                    case PigAnnotationType.Square: annot = new PDFSquareAnnot(); break;
                    case PigAnnotationType.Circle: annot = new PDFCircleAnnot(); break;
                    case PigAnnotationType.Line: annot = new PDFLineAnnot(); break;
                    case PigAnnotationType.Link:
                        var link = new PDFLinkAnnot();
                        if (annotation.Action is UglyToad.PdfPig.Actions.UriAction uri)
                            link.GetActions().Add(new PDFURIAction { URI = uri.Uri });
                        annot = link;
                        break;
                    default: continue;
                }
                annot.Rectangle = ToTopLeft(annotation.Rectangle, pdfPage.HeightPoints);
                annot.Content = annotation.Content;
                annot.ModifiedDate = annotation.ModifiedDate;
                annot.Tag = annotation.Name;
                annot.Flag = (PDFAnnotationFlagType)(int)annotation.Flags;
                annot.PageNumber = pdfPage.Text.PageNumber;
                pdfPage.Annotations.Add(annot);
            }
        }

        private void AddField(AcroFieldBase field, string parentName)
        {
            string name = field.Information.PartialName;
            string fullName = parentName == null ? name : name == null ? parentName : parentName + "." + name;
            PDFFormField formField;
            switch (field)
            {
                case AcroTextField text:
                    formField = new PDFFormTextField
                    {
                        FieldValue = text.Value ?? "", Multiline = text.IsMultiline, MaxLength = text.MaxLength ?? 0,
                        Password = (text.Flags & AcroTextFieldFlags.Password) != 0, IsComb = (text.Flags & AcroTextFieldFlags.Comb) != 0,
                        DoNotScroll = (text.Flags & AcroTextFieldFlags.DoNotScroll) != 0, DoNotSpellCheck = (text.Flags & AcroTextFieldFlags.DoNotSpellCheck) != 0,
                    };
                    break;
                case AcroCheckboxField check:
                    formField = new PDFFormCheckBox { Checked = check.IsChecked, OnStateExportValue = check.IsChecked && check.CurrentValue != null ? check.CurrentValue.Data : "Yes" };
                    break;
                case AcroComboBoxField combo:
                    var comboBox = new PDFFormComboBox { Editable = (combo.Flags & AcroChoiceFieldFlags.Edit) != 0 };
                    SetOptions(comboBox, combo.Options, combo.SelectedOptionIndices);
                    formField = comboBox;
                    break;
                case AcroListBoxField list:
                    var listBox = new PDFFormListBox { MultiSelect = list.SupportsMultiSelect };
                    SetOptions(listBox, list.Options, list.SelectedOptionIndices);
                    formField = listBox;
                    break;
                case AcroRadioButtonsField radios:
                    var group = new PDFFormRadioButton();
                    foreach (var child in radios.Children.OfType<AcroRadioButtonField>())
                    {
                        var item = new PDFFormRadioItem { FieldName = name, FullName = fullName, OnStateExportValue = child.CurrentValue?.Data };
                        SetPlacement(item, child);
                        if (child.IsSelected)
                            group.SelectedItemIndex = group.RadioItems.Count;
                        group.RadioItems.Add(item);
                    }
                    formField = group;
                    break;
                case AcroPushButtonField _:
                    formField = new PDFFormPushButton();
                    break;
                case AcroNonTerminalField parent:
                    foreach (var child in parent.Children)
                        AddField(child, fullName);
                    return;
                default:
                    return;
            }
            formField.FieldName = name;
            formField.FullName = fullName;
            formField.ToolTip = field.Information.AlternateName;
            formField.FieldMappingName = field.Information.MappingName;
            formField.ReadOnly = (field.FieldFlags & 1) != 0;
            formField.Required = (field.FieldFlags & 2) != 0;
            if (formField is PDFFormRadioButton radio && radio.RadioItems.Count > 0)
            {
                var first = (PDFFormRadioItem)radio.RadioItems[0];
                formField.PageNumber = first.PageNumber;
                formField.Rectangle = first.Rectangle;
                if (radio.SelectedItemIndex >= 0)
                    formField.FieldValue = ((PDFFormRadioItem)radio.RadioItems[radio.SelectedItemIndex]).OnStateExportValue;
            }
            else
            {
                SetPlacement(formField, field);
            }
            AddFormField(formField);
        }

        private void SetPlacement(PDFFormField formField, AcroFieldBase field)
        {
            formField.PageNumber = field.PageNumber ?? 1;
            var page = PdfPages.FirstOrDefault(p => p.Text.PageNumber == formField.PageNumber);
            if (field.Bounds.HasValue && page != null)
                formField.Rectangle = ToTopLeft(field.Bounds.Value, page.HeightPoints);
        }

        private static void SetOptions(PDFFormChoiceField choice, IReadOnlyList<AcroChoiceOption> options, IReadOnlyList<int> selected)
        {
            foreach (var option in options)
            {
                if (option.HasExportValue)
                    choice.OptionList.Add(new ArrayList { option.ExportValue, option.Name });
                else
                    choice.OptionList.Add(option.Name);
            }
            choice.SelectedItemIndices = (selected ?? new int[0]).ToArray();
            choice.SelectedItemIndex = choice.SelectedItemIndices.Length > 0 ? choice.SelectedItemIndices[0] : -1;
            choice.FieldValue = string.Join(",", choice.SelectedItemIndices.Select(i => options[i].Name));
        }

        internal void AddFormField(PDFFormField formField)
        {
            var page = PdfPages.FirstOrDefault(p => p.Text.PageNumber == formField.PageNumber) ?? PdfPages.FirstOrDefault();
            page?.FormFields.Add(formField);
        }

        private static PDFBookmark ToBookmarks(IEnumerable<BookmarkNode> nodes)
        {
            PDFBookmark first = null, previous = null;
            foreach (var node in nodes)
            {
                var bookmark = new PDFBookmark(node.Title, (node as DocumentBookmarkNode)?.PageNumber ?? 0);
                if (node is UriBookmarkNode uri)
                    bookmark.GetActions().Add(new PDFURIAction { URI = uri.Uri });
                var firstChild = ToBookmarks(node.Children);
                for (var child = firstChild; child != null; child = child.Next)
                    bookmark.Children.Add(child);
                if (previous == null)
                    first = bookmark;
                else
                    previous.Next = bookmark;
                previous = bookmark;
            }
            return first;
        }

        public int GetPageCount()
        {
            return Count;
        }

        public PDFBookmark GetFirstBookmark()
        {
            return firstBookmark;
        }

        /// <summary>Adds the annotation to a one-based page.</summary>
        public void AddAnnot(PDFAnnot annot, int pageNumber)
        {
            annot.PageNumber = pageNumber;
            ((PDFPage)Pages[pageNumber - 1]).Annotations.Add(annot);
        }

        /// <summary>The annotations of a one-based page (PDFAnnot objects), without deleted ones.</summary>
        public ArrayList GetAllAnnotations(int pageNumber)
        {
            return new ArrayList(((PDFPage)Pages[pageNumber - 1]).Annotations.Where(a => !a.IsDeleted).ToList());
        }

        /// <summary>The annotations of the pages in a range such as "1-3,5"; an empty range means all pages.</summary>
        public ArrayList GetAllAnnotations(string pageRange)
        {
            return new ArrayList(PagesIn(pageRange).SelectMany(p => p.Annotations).Where(a => !a.IsDeleted).ToList());
        }

        /// <summary>The form fields of a one-based page (PDFFormField objects).</summary>
        public ArrayList GetAllFormFields(int pageNumber)
        {
            return new ArrayList(((PDFPage)Pages[pageNumber - 1]).FormFields);
        }

        /// <summary>The form fields of the pages in a range such as "1-3,5"; an empty range means all pages.</summary>
        public ArrayList GetAllFormFields(string pageRange)
        {
            return new ArrayList(PagesIn(pageRange).SelectMany(p => p.FormFields).ToList());
        }

        /// <summary>Covers a region (in <see cref="MeasurementUnit"/>, from the top-left) of the pages in the range when the document is saved.</summary>
        public void RedactRegion(string pageRange, RectangleF region, Pen pen, Brush brush, bool stroke, bool fill)
        {
            float k = FromPoints(1, MeasurementUnit);
            var inPoints = new RectangleF(region.X / k, region.Y / k, region.Width / k, region.Height / k);
            foreach (var page in PagesIn(pageRange))
                page.Redactions.Add(inPoints);
        }

        private IEnumerable<PDFPage> PagesIn(string pageRange)
        {
            if (string.IsNullOrWhiteSpace(pageRange))
                return PdfPages.ToList();
            var numbers = new HashSet<int>();
            foreach (string part in pageRange.Split(','))
            {
                string[] ends = part.Split('-');
                int from = int.Parse(ends[0].Trim()), to = ends.Length > 1 ? int.Parse(ends[1].Trim()) : from;
                for (int n = from; n <= to; n++)
                    numbers.Add(n);
            }
            return PdfPages.Where(p => numbers.Contains(p.Text.PageNumber)).ToList();
        }

        public void Save(Stream stream)
        {
            using (var source = Open(data, password))
            using (var builder = new PdfDocumentBuilder())
            {
                foreach (var page in PdfPages)
                {
                    var pageBuilder = builder.AddPage(source, page.Text.PageNumber);
                    foreach (var region in page.Redactions)
                    {
                        pageBuilder.SetTextAndFillColor(255, 255, 255);
                        pageBuilder.DrawRectangle(new PdfPoint(region.X, page.HeightPoints - region.Bottom), region.Width, region.Height, 1, true);
                        pageBuilder.ResetColor();
                    }
                }
                var info = builder.DocumentInformation;
                info.Title = docInfo.Title;
                info.Subject = docInfo.Subject;
                info.Author = docInfo.Author;
                info.Keywords = docInfo.Keywords;
                info.Creator = docInfo.Creator;
                info.Producer = docInfo.Producer;
                info.CreationDate = docInfo.CreationDate;
                info.ModifiedDate = docInfo.ModifiedDate;
                info.CustomMetadata[ContentKey] = PDFContentStore.Store(PdfPages);
                if (bookmarks != null)
                    builder.Bookmarks = bookmarks;
                byte[] saved = builder.Build();
                stream.Write(saved, 0, saved.Length);
            }
        }

        public void Save(string fileName)
        {
            using (var file = File.Create(fileName))
                Save(file);
        }

        public override void CloseDocument()
        {
            data = null;
            bookmarks = null;
            firstBookmark = null;
            base.CloseDocument();
        }
    }
}
