// Stand-in for the document SDK's viewer engine (Obretec.PageManager.PaginatedViewProvider), which a
// WPF view forwards its input to and whose painted image it shows. Plain: the pages stand one under
// the other (vertical continuous layout) at the zoom; it keeps the page, zoom, rotation, scroll and
// selection state, pages and zooms, searches and selects the pages' text, and paints the visible
// part as plain page sheets with System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Core.Image;
using Obretec.Core.Viewer;
using Obretec.Graphics.GDIPlus;
using GColor = Obretec.Core.Graphics.Color;
using GPoint = Obretec.Core.Graphics.Point;
using GRectangle = Obretec.Core.Graphics.Rectangle;

namespace Obretec.PageManager
{
    /// <summary>A painted part of the view and where it lies in the visible part.</summary>
    public class ViewerCanvasImage
    {
        public ViewerCanvasImage(IImage canvasImage, GRectangle rect)
        {
            CanvasImage = canvasImage;
            Rect = rect;
        }

        public IImage CanvasImage { get; }

        public GRectangle Rect { get; }
    }

    public class PaginatedViewProvider : INotifyPropertyChanged
    {
        private static readonly double[] zoomSteps = { 10, 25, 50, 75, 100, 125, 150, 200, 300, 400, 800 };
        private const float keyScrollStep = 40;

        private readonly DocControlManager manager;
        private readonly List<float> pageTops = new List<float>();
        private readonly Dictionary<int, RotationAngle> rotations = new Dictionary<int, RotationAngle>();
        private DocumentText documentText;
        private int currentPage = 1;
        private Zoom zoom;
        private PageLayout pageLayout;
        private CursorPreferences mouseMode;
        private RotationAngle rotationAngle;
        private GPoint selectionStart;
        private string selectedText = string.Empty;
        private bool closed;

        public PaginatedViewProvider(DocControlManager manager, ViewerPreferences preferences)
        {
            this.manager = manager;
            zoom = preferences.ViewerSettings.Zoom;
            pageLayout = preferences.ViewerSettings.PageLayout;
            manager.LoadCompleted += Manager_LoadCompleted;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<PageChangedEventArgs> PageChanged;
        public event EventHandler<LoadCompletedEventArgs> LastPageRead;
        public event EventHandler<ZoomChangedEventArgs> ZoomChanged;
        public event EventHandler<NeedPasswordEventArgs> NeedPassword;
        public event EventHandler<UriActionEventArgs> UriAction;
        public event EventHandler<ZoomValuesUpdatedEventArgs> ZoomValuesUpdated;
        public event EventHandler<PageCountChangedEventArgs> PageCountChanged;
        public event EventHandler<CursorChangedEventArgs> CursorChanged;
        public event EventHandler<DocumentLoadedEventArgs> DocumentLoaded;
        public event EventHandler<CaretUpdateEventArgs> UpdateCaret;

        #region State

        public ViewerOrientation Orientation { get; set; }
        public bool ShowPageIndicator { get; set; }
        public bool EnablePageSelection { get; set; }
        public int CurrentHighlightedPage { get; set; }
        public int SelectedPage { get; set; }
        public PageHAlignment PageHAlignment { get; set; }
        public PageVAlignment PageVAlignment { get; set; }
        public Margin ViewerCanvasMargin { get; set; } = new Margin(0, 0, 0, 0);
        public GColor BackColor { get; set; } = new GColor(255, 224, 224, 224);
        public float PageBreakWidth { get; set; }
        public bool ShowShadow { get; set; }
        public bool ShowBorders { get; set; }
        public int PageSpaceColor { get; set; }
        public HScrollBarInfo HScroll { get; set; } = new HScrollBarInfo();
        public VScrollBarInfo VScroll { get; set; } = new VScrollBarInfo();

        /// <summary>Set when the engine moved the scroll position, so the view must move its scroll bars.</summary>
        public bool IsUpdateScroll { get; set; }

        public float ViewerPanelWidth { get; set; }
        public float ViewerPanelHeight { get; set; }
        public float UIScrollTop { get { return VScroll.Value; } }
        public float UIScrollLeft { get { return HScroll.Value; } }

        public int PageCount { get { return closed ? 0 : manager.PageCount; } }
        public bool IsDocumentLoaded { get { return PageCount > 0; } }

        public PaintType ViewportPaintingType
        {
            get { return IsDocumentLoaded ? PaintType.Viewport : PaintType.None; }
        }

        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                if (value != currentPage)
                    Goto(value, 0f, 0f);
            }
        }

        public Zoom Zoom
        {
            get { return zoom; }
            set
            {
                zoom = value ?? new Zoom();
                Layout();
                OnPropertyChanged("Zoom");
            }
        }

        public PageLayout PageLayout
        {
            get { return pageLayout; }
            set
            {
                pageLayout = value ?? new PageLayout();
                Layout();
                OnPropertyChanged("PageLayout");
            }
        }

        public List<ZoomInfo> ZoomList
        {
            get { return zoomSteps.Select(z => new ZoomInfo(z)).ToList(); }
        }

        public double MaxZoom { get { return zoomSteps[zoomSteps.Length - 1]; } }

        public CursorPreferences MouseMode
        {
            get { return mouseMode; }
            set
            {
                mouseMode = value;
                ViewerCursors cursor = value == CursorPreferences.Pan ? ViewerCursors.Panning
                    : value == CursorPreferences.TextSelect ? ViewerCursors.TextSelection : ViewerCursors.AreaSelection;
                CursorChanged?.Invoke(this, new CursorChangedEventArgs(cursor));
            }
        }

        /// <summary>The turn of every page that was not turned on its own.</summary>
        public RotationAngle RotationAngle
        {
            get { return rotationAngle; }
            set
            {
                rotationAngle = value;
                rotations.Clear();
                Layout();
            }
        }

        private float Scale { get { return (float)(zoom.ZoomPercent / 100); } }

        #endregion State

        #region Layout and painting

        /// <summary>Places the pages one under the other at the zoom and sets the scroll ranges.</summary>
        private void Layout()
        {
            pageTops.Clear();
            Margin margin = ViewerCanvasMargin;
            float top = margin.Top, width = 0;
            for (int i = 1; i <= PageCount; i++)
            {
                SizeF size = PageSize(i);
                pageTops.Add(top);
                top += size.Height + pageLayout.VerticalSpacing;
                width = Math.Max(width, size.Width);
            }
            HScroll.Maximum = margin.Left + width + margin.Right;
            VScroll.Maximum = top + margin.Bottom;
        }

        /// <summary>The page's size in the view at the zoom, turned as the page is.</summary>
        private SizeF PageSize(int pageNumber)
        {
            IPage page = manager.GetPage(pageNumber);
            bool sideways = Rotation(pageNumber) == RotationAngle.Rotate90 || Rotation(pageNumber) == RotationAngle.Rotate270;
            return sideways ? new SizeF(page.PageHeight * Scale, page.PageWidth * Scale) : new SizeF(page.PageWidth * Scale, page.PageHeight * Scale);
        }

        /// <summary>The page's box in the whole view; pages are centred across it.</summary>
        private RectangleF PageBox(int pageNumber)
        {
            if (pageTops.Count != PageCount)
                Layout();
            SizeF size = PageSize(pageNumber);
            Margin margin = ViewerCanvasMargin;
            float across = Math.Max(HScroll.Maximum, ViewerPanelWidth) - margin.Left - margin.Right;
            return new RectangleF(margin.Left + Math.Max(0, (across - size.Width) / 2), pageTops[pageNumber - 1], size.Width, size.Height);
        }

        /// <summary>The page at a height of the whole view; 0 when there are no pages.</summary>
        private int PageAt(float y)
        {
            if (pageTops.Count != PageCount)
                Layout();
            int pageNumber = PageCount == 0 ? 0 : 1;
            while (pageNumber < PageCount && pageTops[pageNumber] <= y)
                pageNumber++;
            return pageNumber;
        }

        private RotationAngle Rotation(int pageNumber)
        {
            RotationAngle angle;
            return rotations.TryGetValue(pageNumber, out angle) ? angle : rotationAngle;
        }

        public void Refresh()
        {
            Layout();
        }

        public void InvalidateViewer()
        {
            Layout();
        }

        public void UpdateBackgroundControl()
        {
            Layout();
        }

        public void OnViewerPanelSizeChanged()
        {
            Layout();
            SetScroll(VScroll.Value, HScroll.Value);
        }

        /// <summary>
        /// Paints a part of the visible view (all of it when <paramref name="region"/> is null): the
        /// background, and each page that shows there as its sheet, turned and zoomed.
        /// </summary>
        public ViewerCanvasImage GetBufferedImage(GRectangle? region)
        {
            if (ViewportPaintingType == PaintType.None || ViewerPanelWidth < 1 || ViewerPanelHeight < 1)
                return null;
            GRectangle rect = region ?? new GRectangle(0, 0, ViewerPanelWidth, ViewerPanelHeight);
            var bitmap = new Bitmap(Math.Max(1, (int)rect.Width), Math.Max(1, (int)rect.Height));
            float viewLeft = HScroll.Value + rect.X, viewTop = VScroll.Value + rect.Y;
            using (var surface = new GDIPlusSurface(System.Drawing.Graphics.FromImage(bitmap)))
            {
                var g = surface.Graphics;
                g.Clear(System.Drawing.Color.FromArgb(BackColor.A, BackColor.R, BackColor.G, BackColor.B));
                surface.StartDrawing();
                for (int i = 1; i <= PageCount; i++)
                {
                    RectangleF box = PageBox(i);
                    if (box.Bottom < viewTop || box.Top > viewTop + rect.Height)
                        continue;
                    IPage page = manager.GetPage(i);
                    g.ResetTransform();
                    g.TranslateTransform(box.X - viewLeft + box.Width / 2, box.Y - viewTop + box.Height / 2);
                    g.RotateTransform(90 * (int)Rotation(i));
                    g.ScaleTransform(Scale, Scale);
                    g.TranslateTransform(-page.PageWidth / 2, -page.PageHeight / 2);
                    page.Draw(surface, null, true, true, 0, true, false);
                    bool highlighted = EnablePageSelection && i == CurrentHighlightedPage;
                    if (highlighted || ShowBorders)
                        g.DrawRectangle(highlighted ? Pens.RoyalBlue : Pens.Gray, 0, 0, page.PageWidth, page.PageHeight);
                }
                surface.EndDrawing();
            }
            return new ViewerCanvasImage(new GDIPlusImage(bitmap), rect);
        }

        /// <summary>The painted image of a region of the visible view.</summary>
        public IImage GetCroppedImage(GRectangle region)
        {
            ViewerCanvasImage image = GetBufferedImage(region);
            return image == null ? null : image.CanvasImage;
        }

        #endregion Layout and painting

        #region Pages and scrolling

        public void FirstPage()
        {
            Goto(1, 0f, 0f);
        }

        public void LastPage()
        {
            Goto(PageCount, 0f, 0f);
        }

        public int NextPage()
        {
            Goto(currentPage + 1, 0f, 0f);
            return currentPage;
        }

        public int PreviousPage()
        {
            Goto(currentPage - 1, 0f, 0f);
            return currentPage;
        }

        public void FocusPage(int pageNumber)
        {
            Goto(pageNumber, 0f, 0f);
        }

        /// <summary>Scrolls to a point of a page, given in page pixels at 96 dpi.</summary>
        public void Goto(int pageNumber, float x, float y)
        {
            if (PageCount == 0)
                return;
            pageNumber = Math.Max(1, Math.Min(PageCount, pageNumber));
            RectangleF box = PageBox(pageNumber);
            SetScroll(box.Y + y * Scale, box.X + x * Scale);
            IsUpdateScroll = true;
            SetCurrentPage(pageNumber);
        }

        /// <summary>The view was scrolled to these offsets; the page at the top becomes the current one.</summary>
        public void ScrollTo(float top, float left, ScrollType scrollType)
        {
            SetScroll(top, left);
            SetCurrentPage(PageAt(VScroll.Value));
        }

        private void SetScroll(float top, float left)
        {
            VScroll.Value = Math.Max(VScroll.Minimum, Math.Min(VScroll.Maximum - ViewerPanelHeight, top));
            HScroll.Value = Math.Max(HScroll.Minimum, Math.Min(HScroll.Maximum - ViewerPanelWidth, left));
        }

        private void SetCurrentPage(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber == currentPage)
                return;
            currentPage = pageNumber;
            OnPropertyChanged("CurrentPage");
            PageChanged?.Invoke(this, new PageChangedEventArgs(pageNumber));
        }

        public void OnMouseWheel(int newValue, int oldValue, ScrollOrientation orientation)
        {
            if (orientation == ScrollOrientation.Vertical)
                ScrollTo(newValue, HScroll.Value, ScrollType.Jump);
            else
                ScrollTo(VScroll.Value, newValue, ScrollType.Jump);
        }

        /// <summary>The arrow keys scroll by a step; the engine moves the view's scroll bars.</summary>
        public void PreviewKeyDownHandler(Keys key, Keys modifiers)
        {
            float down = key == Keys.Down ? keyScrollStep : key == Keys.Up ? -keyScrollStep : 0;
            float right = key == Keys.Right ? keyScrollStep : key == Keys.Left ? -keyScrollStep : 0;
            if (down == 0 && right == 0)
                return;
            ScrollTo(VScroll.Value + down, HScroll.Value + right, ScrollType.Jump);
            IsUpdateScroll = true;
        }

        public void OnPanStart(GPoint point)
        {
            CursorChanged?.Invoke(this, new CursorChangedEventArgs(ViewerCursors.PanningRunning));
        }

        public void OnPanning(float top, float left)
        {
            ScrollTo(top, left, ScrollType.Jump);
            IsUpdateScroll = true;
        }

        public void OnPanEnds()
        {
            CursorChanged?.Invoke(this, new CursorChangedEventArgs(ViewerCursors.Panning));
        }

        /// <summary>Maps a point of the visible view to the page under it, in page pixels at 96 dpi.</summary>
        public GPoint GetMousePosition(out int pageNumber, float x, float y)
        {
            float viewY = VScroll.Value + y;
            pageNumber = PageAt(viewY);
            if (pageNumber == 0)
                return new GPoint(0, 0);
            RectangleF box = PageBox(pageNumber);
            return new GPoint((HScroll.Value + x - box.X) / Scale, (viewY - box.Y) / Scale);
        }

        public int GetPageNumber(float x, float y)
        {
            return PageAt(VScroll.Value + y);
        }

        /// <summary>With page selection on, a click selects and highlights the page under it.</summary>
        public void OnPageClicked(GPoint point)
        {
            if (!EnablePageSelection)
                return;
            SelectedPage = CurrentHighlightedPage = GetPageNumber(point.X, point.Y);
        }

        private void Manager_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            documentText = null;
            Layout();
            PageCountChanged?.Invoke(this, new PageCountChangedEventArgs(e.PageCount));
            LastPageRead?.Invoke(this, e);
            DocumentLoaded?.Invoke(this, new DocumentLoadedEventArgs());
        }

        public void Close()
        {
            closed = true;
            manager.LoadCompleted -= Manager_LoadCompleted;
            pageTops.Clear();
            documentText = null;
            selectedText = string.Empty;
        }

        #endregion Pages and scrolling

        #region Zoom and rotation

        public bool ZoomIn()
        {
            double next = zoomSteps.FirstOrDefault(z => z > zoom.ZoomPercent);
            return next != 0 && SetZoom(next);
        }

        public bool ZoomOut()
        {
            double previous = zoomSteps.LastOrDefault(z => z < zoom.ZoomPercent);
            return previous != 0 && SetZoom(previous);
        }

        /// <summary>Zooms so that a region of the visible view fills it, and scrolls to where it starts on its page.</summary>
        public void FitRegion(GRectangle region, GPoint regionStart, int pageNumber)
        {
            if (region.Width <= 0 || region.Height <= 0)
                return;
            SetZoom(zoom.ZoomPercent * Math.Min(ViewerPanelWidth / region.Width, ViewerPanelHeight / region.Height));
            Goto(pageNumber, regionStart.X, regionStart.Y);
        }

        /// <summary>Sets the zoom within the zoom list's range, keeping the same part of the document in view.</summary>
        private bool SetZoom(double percent)
        {
            percent = Math.Max(zoomSteps[0], Math.Min(MaxZoom, percent));
            if (percent == zoom.ZoomPercent)
                return false;
            float factor = (float)(percent / zoom.ZoomPercent);
            zoom.ZoomMode = ZoomMode.Percent;
            zoom.ZoomPercent = percent;
            Layout();
            SetScroll(VScroll.Value * factor, HScroll.Value * factor);
            IsUpdateScroll = true;
            ZoomChanged?.Invoke(this, new ZoomChangedEventArgs(percent));
            return true;
        }

        public void RotatePage(RotationAngle angle, int pageNumber = -1)
        {
            rotations[pageNumber == -1 ? currentPage : pageNumber] = angle;
            Layout();
        }

        public void RotatePages(RotationAngle angle, string pageRange = "")
        {
            foreach (int pageNumber in Pages(pageRange))
                rotations[pageNumber] = angle;
            Layout();
        }

        public void RotatePagesClockwise90(string pageRange = "")
        {
            foreach (int pageNumber in Pages(pageRange))
                rotations[pageNumber] = (RotationAngle)(((int)Rotation(pageNumber) + 1) % 4);
            Layout();
        }

        public void RotatePagesAntiClockwise90(string pageRange = "")
        {
            foreach (int pageNumber in Pages(pageRange))
                rotations[pageNumber] = (RotationAngle)(((int)Rotation(pageNumber) + 3) % 4);
            Layout();
        }

        /// <summary>The pages of a range such as "1-3,5"; all pages when it is empty.</summary>
        private List<int> Pages(string pageRange)
        {
            if (string.IsNullOrWhiteSpace(pageRange))
                return Enumerable.Range(1, PageCount).ToList();
            var pages = new List<int>();
            foreach (string part in pageRange.Split(','))
            {
                string[] ends = part.Split('-');
                int first = int.Parse(ends[0].Trim()), last = int.Parse(ends[ends.Length - 1].Trim());
                for (int pageNumber = Math.Max(1, first); pageNumber <= Math.Min(PageCount, last); pageNumber++)
                    pages.Add(pageNumber);
            }
            return pages;
        }

        #endregion Zoom and rotation

        #region Text

        private PageText PageText(int pageNumber)
        {
            if (PageCount == 0)
                return null;
            if (documentText == null)
                documentText = manager.Document.GetDocumentText();
            return documentText.Pages.FirstOrDefault(p => p.PageNumber == pageNumber);
        }

        public void SelectionStart(GPoint point)
        {
            selectionStart = point;
            selectedText = string.Empty;
        }

        public void AreaSelectionRunning(GPoint point)
        {
        }

        public void TextSelectionRunning(GPoint point)
        {
            selectedText = TextBetween(selectionStart, point, false);
        }

        public void SelectionEnds()
        {
        }

        public void PageTextHover(GPoint point)
        {
        }

        public void SelectingCurrentWord(GPoint point)
        {
            selectedText = TextBetween(point, point, false);
        }

        public void SelectingCurrentLineText(GPoint point)
        {
            selectedText = TextBetween(point, point, true);
        }

        public void SelectingAllText()
        {
            selectedText = string.Join(Environment.NewLine, Enumerable.Range(1, PageCount).Select(n => PageText(n)?.Text ?? ""));
        }

        public string GetSelectedText()
        {
            return selectedText;
        }

        /// <summary>
        /// The words of the first point's page that touch the box between two points of the visible
        /// view, a line of them per text line (with <paramref name="wholeLines"/>, those lines whole).
        /// </summary>
        private string TextBetween(GPoint from, GPoint to, bool wholeLines)
        {
            int pageNumber, otherPage;
            GPoint a = GetMousePosition(out pageNumber, from.X, from.Y), b = GetMousePosition(out otherPage, to.X, to.Y);
            PageText page = PageText(pageNumber);
            if (page == null)
                return string.Empty;
            float left = Math.Min(a.X, b.X), right = Math.Max(a.X, b.X), top = Math.Min(a.Y, b.Y), bottom = Math.Max(a.Y, b.Y);
            var lines = new List<string>();
            foreach (LineText line in page.Lines)
            {
                var words = line.Words.Where(w => w.Chars.Any(c => c.BoundingRect.Left <= right && c.BoundingRect.Left + c.BoundingRect.Width >= left
                    && c.BoundingRect.Top <= bottom && c.BoundingRect.Top + c.BoundingRect.Height >= top)).ToList();
                if (words.Count > 0)
                    lines.Add(string.Join(" ", (wholeLines ? line.Words : words).Select(w => w.Text)));
            }
            return string.Join(Environment.NewLine, lines);
        }

        public TextSearchResult FindNext(string searchText, TextSearchMode textSearchMode, TextSearchOptions searchOptions, TextSearchResult lastSearchResult)
        {
            return Find(searchText, lastSearchResult, 1);
        }

        public TextSearchResult FindPrevious(string searchText, TextSearchMode textSearchMode, TextSearchOptions searchOptions, TextSearchResult lastSearchResult)
        {
            return Find(searchText, lastSearchResult, -1);
        }

        /// <summary>
        /// The next hit (step 1) or the previous one (step -1) of the text, case ignored, from the last
        /// hit or the current page, going round the document once; it scrolls to the hit's page.
        /// </summary>
        private TextSearchResult Find(string searchText, TextSearchResult last, int step)
        {
            if (string.IsNullOrEmpty(searchText) || PageCount == 0)
                return null;
            int pageNumber = last != null ? last.PageNumber : Math.Max(1, currentPage);
            for (int n = 0; n <= PageCount; n++)
            {
                string text = PageText(pageNumber)?.Text ?? "";
                int index = -1;
                if (step > 0)
                {
                    int start = last == null || n > 0 ? 0 : last.Index + 1;
                    if (start < text.Length)
                        index = text.IndexOf(searchText, start, StringComparison.OrdinalIgnoreCase);
                }
                else
                {
                    int end = last == null || n > 0 ? text.Length - 1 : Math.Min(text.Length - 1, last.Index + searchText.Length - 2);
                    if (end >= 0)
                        index = text.LastIndexOf(searchText, end, StringComparison.OrdinalIgnoreCase);
                }
                if (index >= 0)
                {
                    Goto(pageNumber, 0f, 0f);
                    return new TextSearchResult(pageNumber, index, text.Substring(index, searchText.Length));
                }
                pageNumber = (pageNumber - 1 + step + PageCount) % PageCount + 1;
            }
            return null;
        }

        #endregion Text

        /// <summary>Carries out a clicked link's actions (none are described to this stand-in).</summary>
        public void PerformPDFActions(List<Actions> actions)
        {
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
