// Stand-in for the document SDK's common document behaviour (Obretec.Documents): a document is a list
// of pages, each with its size and text, loaded in one go; PageReady is raised for each page and
// LoadCompleted at the end, as the SDK's loaders raise them while they render.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;
using Obretec.Graphics.GDIPlus;

namespace Obretec.Documents
{
    public abstract class DocumentBase : IDocument, IDisposable
    {
        private readonly ManualResetEvent loadCompleted = new ManualResetEvent(false);

        protected List<DocumentPage> Pages { get; } = new List<DocumentPage>();

        public event EventHandler<PageReadyEventArgs> PageReady;

        public event EventHandler<LoadCompletedEventArgs> LoadCompleted;

        public WaitHandle LoadCompletedNotifier
        {
            get { return loadCompleted; }
        }

        public int Count
        {
            get { return Pages.Count; }
        }

        public object this[int index]
        {
            get { return Pages[index]; }
        }

        public abstract FormatType FormatType { get; }

        public abstract string FileExtension { get; }

        public abstract string MimeType { get; }

        /// <summary>Reads the document; it throws InvalidPasswordException when the password does not open it.</summary>
        public void LoadDocument(Stream stream, string password)
        {
            CloseDocument();
            var data = new MemoryStream();
            stream.CopyTo(data);
            data.Position = 0;
            Load(data, password ?? "");
            SetLoadCompleted();
        }

        public void LoadDocument(string fileName, string password)
        {
            using (var file = File.OpenRead(fileName))
                LoadDocument(file, password);
        }

        /// <summary>Fills <see cref="Pages"/> from the document's bytes.</summary>
        protected abstract void Load(MemoryStream data, string password);

        /// <summary>US Letter in pixels at 96 dpi.</summary>
        protected const float LetterWidth = 816, LetterHeight = 1056;

        /// <summary>
        /// Lays text out on pages of the given size: one line per text line, in a fixed line height
        /// and character width, with an inch of margin; a form feed starts a new page.
        /// </summary>
        protected void AddTextPages(IEnumerable<string> lines, float width = LetterWidth, float height = LetterHeight)
        {
            const float margin = 96, lineHeight = 16, charWidth = 7;
            DocumentPage page = null;
            float top = 0;
            foreach (string line in lines)
            {
                if (page == null || top + lineHeight > height - margin || line == "\f")
                {
                    page = new DocumentPage(Pages.Count + 1, width, height);
                    Pages.Add(page);
                    top = margin;
                    if (line == "\f")
                        continue;
                }
                var words = new List<KeyValuePair<string, SimpleRect>>();
                int column = 0;
                foreach (string word in line.Split(' '))
                {
                    if (word.Length > 0)
                        words.Add(new KeyValuePair<string, SimpleRect>(word, new SimpleRect(margin + column * charWidth, top, word.Length * charWidth, lineHeight)));
                    column += word.Length + 1;
                }
                page.AddLine(words);
                top += lineHeight;
            }
            if (Pages.Count == 0)
                Pages.Add(new DocumentPage(1, width, height));
        }

        /// <summary>For a document that loads itself: raises the load events as LoadDocument does.</summary>
        protected void SetLoadCompleted()
        {
            for (int i = 0; i < Pages.Count; i++)
                PageReady?.Invoke(this, new PageReadyEventArgs(i + 1, Pages[i]));
            loadCompleted.Set();
            LoadCompleted?.Invoke(this, new LoadCompletedEventArgs(Pages.Count));
        }

        public virtual DocumentText GetDocumentText(CancellationToken? cancellationToken = null)
        {
            var text = new DocumentText();
            foreach (var page in Pages)
                text.Pages.Add(page.Text);
            return text;
        }

        public virtual void UpdatePage(int index)
        {
        }

        public virtual void DisposePage(int index)
        {
        }

        public virtual void CloseDocument()
        {
            Pages.Clear();
            loadCompleted.Reset();
        }

        public virtual void Dispose()
        {
            CloseDocument();
        }
    }

    /// <summary>A page of the stand-in: its size in pixels at 96 dpi and its text; it draws as a white sheet.</summary>
    public class DocumentPage : IPage
    {
        public DocumentPage(int pageNumber, float width, float height)
        {
            PageWidth = width;
            PageHeight = height;
            Text = new PageText { PageNumber = pageNumber };
        }

        public float PageWidth { get; }

        public float PageHeight { get; }

        public PageText Text { get; }

        public virtual void Draw(IGraphicsSurface surface, CancellationToken? cancellationToken, bool drawAnnotations, bool drawFormFields,
            int annotationTypes, bool drawHighlights, bool forPrinting)
        {
            var gdiSurface = surface as GDIPlusSurface;
            if (gdiSurface != null)
                gdiSurface.Graphics.FillRectangle(Brushes.White, 0, 0, PageWidth, PageHeight);
        }

        /// <summary>Adds a line of words; each word's characters share its box evenly.</summary>
        public void AddLine(IEnumerable<KeyValuePair<string, SimpleRect>> words)
        {
            var line = new LineText();
            foreach (var word in words)
            {
                var wordText = new WordText();
                float charWidth = word.Key.Length == 0 ? 0 : word.Value.Width / word.Key.Length;
                for (int i = 0; i < word.Key.Length; i++)
                    wordText.Chars.Add(new CharText(word.Key[i], new SimpleRect(word.Value.Left + i * charWidth, word.Value.Top, charWidth, word.Value.Height)));
                line.Words.Add(wordText);
            }
            Text.Lines.Add(line);
        }
    }

    /// <summary>Thrown when the supplied password does not open an encrypted document.</summary>
    public class InvalidPasswordException : DocumentStudioException
    {
        public InvalidPasswordException() : base("The password does not open the document.") { }
    }
}
