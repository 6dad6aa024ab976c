/*
 * Presents a paginated document inside a WPF control by wrapping a PaginatedViewProvider that
 * holds all document, zoom, layout and scroll state; most properties and commands here simply read
 * or forward to it. WPF input (mouse on the background control, wheel and arrow keys on the
 * ScrollViewer) is translated into provider calls. Rendered output comes back as a buffered bitmap
 * that is drawn into a BackgroundControl on a canvas pinned to the visible viewport. The
 * provider's scroll maxima size a scroll-content canvas so the ScrollViewer's extent matches the
 * document, and ScrollViewer offsets are fed back through ScrollTo. The constructor must run first
 * to create and subscribe to the provider; OnApplyTemplate then resolves the parts, wires handlers
 * and binds CurrentPage, Zoom and PageLayout two-way; InvalidateControl repaints afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Obretec.Core;
using Obretec.Core.DOM;
using Obretec.Core.Viewer;
using Obretec.Documents;
using Obretec.PageManager;
using Drawing = System.Drawing;
using WPFCursor = System.Windows.Input.Cursor;
using WPFCursors = System.Windows.Input.Cursors;

namespace Obretec.Controls.WPF
{
    /// <summary>
    /// Declares the five named template parts; OnApplyTemplate fetches each by these names with an
    /// `as` cast, so a part that is missing or has another type simply leaves its field null.
    /// </summary>
    [TemplatePart(Name = _paginatedViewGridPartName, Type = typeof(Grid))]
    [TemplatePart(Name = _drawableCanvasPartName, Type = typeof(Canvas))]
    [TemplatePart(Name = _scrollContentPartName, Type = typeof(Canvas))]
    [TemplatePart(Name = _caretCanvasControlName, Type = typeof(Border))]
    [TemplatePart(Name = _viewerPartName, Type = typeof(ScrollViewer))]
    internal class PaginatedView : Control, IPaginatedView, IView
    {
        #region Fields

        /// <summary>
        /// Holds the document and view state behind almost every property and command here. It is
        /// created in the constructor and is not reassigned anywhere in this class.
        /// </summary>
        private PaginatedViewProvider _paginatedViewProxy;
        private Grid _viewerGrid;
        private const string _paginatedViewGridPartName = "PaginatedViewGrid";
        private ScrollViewer _viewer;
        private const string _viewerPartName = "Viewer";
        /// <summary>
        /// Canvas whose Width and Height are set to the provider's HScroll and VScroll Maximum. Its
        /// size therefore becomes the ScrollViewer's scrollable extent.
        /// </summary>
        private Canvas _scrollContent;
        private const string _scrollContentPartName = "ScrollContent";
        /// <summary>
        /// Hosts the BackgroundControl and is moved to the current scroll offsets in
        /// OnViewerScrollChanged. This keeps the rendered viewport image over the visible area
        /// while the scroll content moves beneath it.
        /// </summary>
        private Canvas DrawableCanvas;
        private const string _drawableCanvasPartName = "DrawableCanvas";
        /// <summary>
        /// Border used as the text caret; _paginatedViewProxy_UpdateCaret sets its size, position
        /// and visibility.
        /// </summary>
        private Border _caretCanvasControl;
        private const string _caretCanvasControlName = "CaretCanvasControl";
        /// <summary>
        /// Created in OnApplyTemplate. It shows the provider's rendered image and receives all
        /// mouse press, move and release input.
        /// </summary>
        private BackgroundControl _backgroundControl;
        /// <summary>
        /// Press point recorded in MouseDown, relative to the background control; MouseUp pairs it
        /// with the release point to build the selection rectangle.
        /// </summary>
        private Drawing.Point _mouseDownPosition;
        /// <summary>
        /// Set on press and cleared at the end of release. MouseMove only drives selection or
        /// panning while it is true, and MouseUp ignores a release that has no matching press.
        /// </summary>
        private bool _isMouseDown;
        /// <summary>
        /// Set when the provider's VScroll Maximum changes and reset by OnCurrentViewChanged.
        /// Without a Maximum change, that method's second path never resizes the scroll content.
        /// </summary>
        private bool _isVScrollUpdated;
        /// <summary>
        /// Counts consecutive releases in text-select mode inside the 500 ms timer window: 1 ends a
        /// drag selection, 2 selects a word, 3 selects a line and resets to 0.
        /// </summary>
        private int textSelectionCount;
        /// <summary>
        /// One-shot timer restarted on each text-select release; if it ticks before the next
        /// release, the click count returns to 0.
        /// </summary>
        private DispatcherTimer timeoutTimer = new DispatcherTimer();
        /// <summary>
        /// False while OnCurrentViewChanged is resizing or scrolling the content; during that time
        /// OnViewerScrollChanged does not push offsets to the provider. It starts true, so user
        /// scrolling is forwarded from the beginning.
        /// </summary>
        private bool _isScrollContentUpdatingDone = true;

        #endregion Fields

        #region internal

        /// <summary>
        /// Raised right after the public PageChanged whenever the provider reports a page change,
        /// with this control as sender.
        /// </summary>
        internal event EventHandler<PageChangedEventArgs> PageChangedInternal;

        #endregion internal

        #region Events

        public event EventHandler<MouseActivityEventArgs> MouseUp;
        public event EventHandler<MouseActivityEventArgs> MouseDown;
        public event EventHandler<MouseActivityEventArgs> MouseMove;
        public event EventHandler<ZoomChangedEventArgs> ZoomChanged;
        public event EventHandler<NeedPasswordEventArgs> NeedPassword;
        public event EventHandler<LoadCompletedEventArgs> LastPageRead;
        public event EventHandler<PageChangedEventArgs> PageChanged;
        public event EventHandler<ZoomValuesUpdatedEventArgs> ZoomValuesUpdated;
        public event EventHandler<PageCountChangedEventArgs> PageCountChanged;
        /// <summary>
        /// Raised on a left click over the drawable canvas with the page number under the pointer,
        /// before the provider is told about the click.
        /// </summary>
        internal event EventHandler<EventArgs> PageClickedInternal;
        public event EventHandler<DocumentLoadedEventArgs> DocumentLoaded;

        #endregion Events

        #region Public Proeprties

        #region Viewer Preferences

        /// <summary>
        /// Delegated straight to the provider; as a plain CLR property it raises no WPF change
        /// notification and cannot be bound as a target.
        /// </summary>
        public ViewerOrientation Orientation
        {
            get { return _paginatedViewProxy.Orientation; }
            set { _paginatedViewProxy.Orientation = value; }
        }
        /// <summary>
        /// Dependency property whose value is bound two-way to the provider's PageLayout once
        /// bindingEvents runs; before that, UpdatePropertiesFromProxy copies the provider's layout
        /// fields into it.
        /// </summary>
        public PageLayout PageLayout
        {
            get { return (PageLayout)GetValue(PageLayoutProperty); }
            set { SetValue(PageLayoutProperty, value); }
        }

        public ViewerPreferences ViewerPreferences
        {
            get { return (ViewerPreferences)GetValue(ViewerPreferencesProperty); }
            set { SetValue(ViewerPreferencesProperty, value); }
        }

        /// <summary>
        /// Reads and writes the provider's global rotation angle; per-page rotation goes through
        /// RotatePage and RotatePages.
        /// </summary>
        public RotationAngle PageRotation
        {
            get { return _paginatedViewProxy.RotationAngle; }
            set
            {
                _paginatedViewProxy.RotationAngle = value;
            }
        }

        /// <summary>
        /// When true, a left click on the drawable canvas is not passed on to the provider's
        /// OnPageClicked.
        /// </summary>
        public bool ShowPageIndicator
        {
            get { return _paginatedViewProxy.ShowPageIndicator; }
            set { _paginatedViewProxy.ShowPageIndicator = value; }
        }

        public bool EnablePageSelection
        {
            get { return _paginatedViewProxy.EnablePageSelection; }
            set { _paginatedViewProxy.EnablePageSelection = value; }
        }

        /// <summary>
        /// Highlighted page held by the provider; GoToPageInInternal sets it together with
        /// EnablePageSelection.
        /// </summary>
        public int CurrentHighlightedPage
        {
            get { return _paginatedViewProxy.CurrentHighlightedPage; }
            set { _paginatedViewProxy.CurrentHighlightedPage = value; }
        }

        /// <summary>
        /// Read-only list of zoom steps taken from the provider each time it is read.
        /// </summary>
        public List<ZoomInfo> ZoomList
        {
            get { return _paginatedViewProxy.ZoomList; }
        }

        #endregion Viewer Preferences

        /// <summary>
        /// /// View properties
        /// </summary>
        internal int SelectedPage
        {
            // Selected page as held by the provider; this view adds no range check of its own.
            get { return _paginatedViewProxy.SelectedPage; }
            set { _paginatedViewProxy.SelectedPage = value; }
        }

        internal PageHAlignment PageHAlignment
        {
            get { return _paginatedViewProxy.PageHAlignment; }
            set { _paginatedViewProxy.PageHAlignment = value; }
        }

        internal PageVAlignment PageVAlignment
        {
            get { return _paginatedViewProxy.PageVAlignment; }
            set { _paginatedViewProxy.PageVAlignment = value; }
        }

        /// <summary>
        /// Margin around the page area, stored and used only by the provider.
        /// </summary>
        internal Margin ViewerCanvasMargin
        {
            get { return _paginatedViewProxy.ViewerCanvasMargin; }
            set { _paginatedViewProxy.ViewerCanvasMargin = value; }
        }

        internal bool ShowShadow
        {
            get { return _paginatedViewProxy.ShowShadow; }
            set { _paginatedViewProxy.ShowShadow = value; }
        }

        internal bool ShowBorders
        {
            get { return _paginatedViewProxy.ShowBorders; }
            set { _paginatedViewProxy.ShowBorders = value; }
        }

        /// <summary>
        /// Colour of the space between pages, stored as an int by the provider.
        /// </summary>
        internal int PageSpaceColor
        {
            get { return _paginatedViewProxy.PageSpaceColor; }
            set { _paginatedViewProxy.PageSpaceColor = value; }
        }

        /// <summary>
        /// Gets or sets a brush that describes the background of a control.
        /// This is a dependency property.
        /// </summary>
        public new Brush Background
        {
            // Hides Control.Background with `new`, so this getter and setter run only when the
            // property is used through a PaginatedView reference; styles, bindings and base-type
            // references set the dependency property directly and skip the provider update.
            get
            {
                return base.Background;
            }
            // Only a SolidColorBrush is passed to the provider, converted in A, R, G, B order; any
            // other brush changes only the WPF background and leaves the provider's colour as it
            // was.
            set
            {
                base.Background = value;
                var brush = Background as SolidColorBrush;
                if (_paginatedViewProxy != null && brush != null)
                    _paginatedViewProxy.BackColor = new Obretec.Core.Graphics.Color(brush.Color.A, brush.Color.R, brush.Color.G, brush.Color.B);
            }
        }

        /// <summary>
        /// Dependency property coerced by CoerceCurrentPage and bound two-way to the provider's
        /// CurrentPage, so a value set here reaches the provider clamped to the page range.
        /// </summary>
        public int CurrentPage
        {
            get { return (int)GetValue(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }

        /// <summary>
        /// Live page count from the provider; CoerceCurrentPage uses it as the upper bound.
        /// </summary>
        public int PageCount
        {
            get { return _paginatedViewProxy.PageCount; }
        }

        public bool IsDocumentLoaded
        {
            get { return _paginatedViewProxy.IsDocumentLoaded; }
        }

        /// <summary>
        /// Dependency property bound two-way to the provider's Zoom after the template is applied;
        /// UpdatePropertiesFromProxy fills its mode and percent beforehand.
        /// </summary>
        public Zoom Zoom
        {
            get { return (Zoom)GetValue(ZoomProperty); }
            set { SetValue(ZoomProperty, value); }
        }

        /// <summary>
        /// Dependency property for per-page rotation borders, keyed by page number.
        /// </summary>
        public ObservableDictionary<int, RotationAngle> RotatedPageBorders
        {
            get { return (ObservableDictionary<int, RotationAngle>)GetValue(RotatedPageBordersProperty); }
            set { SetValue(RotatedPageBordersProperty, value); }
        }

        public CursorPreferences MouseMode
        {
            get { return _paginatedViewProxy.MouseMode; }
            set { _paginatedViewProxy.MouseMode = value; }
        }

        /// <summary>
        /// Width passed to the provider, which uses it for page breaks.
        /// </summary>
        public float PageBreakWidth
        {
            get { return _paginatedViewProxy.PageBreakWidth; }
            set { _paginatedViewProxy.PageBreakWidth = value; }
        }

        /// <summary>
        /// The provider's horizontal scroll state; pan mode writes Value directly and
        /// HScroll_PropertyChanged follows changes to Maximum.
        /// </summary>
        public HScrollBarInfo HScrollBar
        {
            get { return _paginatedViewProxy.HScroll; }
            set { _paginatedViewProxy.HScroll = value; }
        }

        /// <summary>
        /// The provider's vertical scroll state; changes to its Maximum set _isVScrollUpdated.
        /// </summary>
        public VScrollBarInfo VScrollBar
        {
            get { return _paginatedViewProxy.VScroll; }
            set { _paginatedViewProxy.VScroll = value; }
        }

        #endregion Public Proeprties

        #region Public Dependency Properties

        /// <summary>
        /// Defaults to 1, and every assigned value passes through CoerceCurrentPage before it is
        /// stored or pushed to the provider.
        /// </summary>
        public static readonly DependencyProperty CurrentPageProperty =
            DependencyProperty.Register("CurrentPage", typeof(int),
            typeof(PaginatedView), new FrameworkPropertyMetadata(1,
                FrameworkPropertyMetadataOptions.AffectsMeasure,
                null, new CoerceValueCallback(CoerceCurrentPage)));

        /// <summary>
        /// Dependency property for "Page Layout": Identifies the 
        /// <see cref="DependencyProperty"/> for the 
        /// <see cref="PageLayout"/> property.
        /// </summary>
        public static readonly DependencyProperty PageLayoutProperty =
            DependencyProperty.Register("PageLayout", typeof(PageLayout),
            typeof(PaginatedView), new FrameworkPropertyMetadata(new PageLayout(),
                FrameworkPropertyMetadataOptions.AffectsMeasure,
                null,
                null));
        /// <summary>
        /// Dependency property for "Viewer Preferences": Identifies the 
        /// <see cref="DependencyProperty"/> for the 
        /// <see cref="ViewerPreferences"/> property.
        /// </summary>
        public static readonly DependencyProperty ViewerPreferencesProperty =
            DependencyProperty.Register("ViewerPreferences", typeof(ViewerPreferences),
            typeof(PaginatedView), new FrameworkPropertyMetadata(new ViewerPreferences(),
                FrameworkPropertyMetadataOptions.AffectsMeasure,
                new PropertyChangedCallback(OnViewerPreferencesChanged),
                new CoerceValueCallback(CoerceViewerPreferences)));
        /// <summary>
        /// Dependency property for Zoom: Identifies the <see cref="DependencyProperty"/>
        /// for the <see cref="Zoom"></see> property.
        /// </summary>
        public static readonly DependencyProperty ZoomProperty =
            DependencyProperty.Register("Zoom", typeof(Zoom),
            typeof(PaginatedView), new FrameworkPropertyMetadata(new Zoom(),
                FrameworkPropertyMetadataOptions.AffectsMeasure,
                null,
                null));
        /// <summary>
        /// Dependency property for Borders applied to rotated pages: Identifies the 
        /// <see cref="DependencyProperty"/> for the 
        /// <see cref="RotatedPageBorders"/> property.
        /// </summary>
        public static readonly DependencyProperty RotatedPageBordersProperty =
            DependencyProperty.Register("RotatedPageBorders", typeof(ObservableDictionary<int, RotationAngle>),
            typeof(PaginatedView), new FrameworkPropertyMetadata(new ObservableDictionary<int, RotationAngle>(),
                FrameworkPropertyMetadataOptions.AffectsMeasure,
                new PropertyChangedCallback(OnRotatedPageBordersChanged)));

        /// <summary>
        /// Clamps the page into 1..PageCount. Examples: 0 or -3 gives 1; 12 with PageCount 8 gives
        /// 8. With no document (PageCount 0), 1 becomes 0, because the upper clamp runs after the
        /// lower one. A non-PaginatedView owner always gets 1.
        /// </summary>
        private static object CoerceCurrentPage(DependencyObject d, object baseValue)
        {
            PaginatedView view = d as PaginatedView;
            int page = (int)baseValue;
            if (page <= 0)
                page = 1;
            if (view != null)
            {
                if (page > view.PageCount)
                    page = view.PageCount;
            }
            else
                page = 1;
            return page;
        }

        /// <summary>
        /// Returns the value unchanged, so any ViewerPreferences object is accepted as given.
        /// </summary>
        private static object CoerceViewerPreferences(DependencyObject d, object baseValue)
        {
            return baseValue;
        }

        private static void OnRotatedPageBordersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnViewerPreferencesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        #endregion Public Dependency Properties

        #region constructors

        /// <summary>
        /// Points the default style key at this type, so the theme style supplying the template
        /// parts is applied instead of the base Control style.
        /// </summary>
        static PaginatedView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PaginatedView), new FrameworkPropertyMetadata(typeof(PaginatedView)));
        }

        /// <summary>
        /// Last pointer position during a pan drag; the int.MinValue pair marks that no pan is in
        /// progress and is restored when the pan ends.
        /// </summary>
        Drawing.Point _mousePosition = new Drawing.Point(int.MinValue, int.MinValue);

        /// <summary>
        /// Creates the provider from the session data and preferences, gives both scroll infos a
        /// 0..0 range with LargeChange 10 and SmallChange 5, subscribes to the provider's events
        /// and copies its zoom and layout. Handlers that touch template parts depend on
        /// OnApplyTemplate having assigned those fields.
        /// </summary>
        public PaginatedView(DocControlManager sessionData, ViewerPreferences viewerPrefs)
        {
            _paginatedViewProxy = new Obretec.PageManager.PaginatedViewProvider(sessionData, viewerPrefs);
            _paginatedViewProxy.HScroll.Value = 0;
            _paginatedViewProxy.HScroll.Enabled = true;
            _paginatedViewProxy.HScroll.Minimum = 0;
            // With Minimum and Maximum both 0, nothing can scroll until the provider lays out the
            // document and raises new maxima.
            _paginatedViewProxy.HScroll.Maximum = 0;
            _paginatedViewProxy.HScroll.LargeChange = 10;
            _paginatedViewProxy.HScroll.SmallChange = 5;
            // Horizontal Maximum changes resize the scroll content at once; vertical ones are
            // deferred through _isVScrollUpdated.
            _paginatedViewProxy.HScroll.PropertyChanged += new EventHandler<Obretec.Core.Viewer.PropertyChangedEventArgs>(HScroll_PropertyChanged);
            _paginatedViewProxy.VScroll.Value = 0;
            _paginatedViewProxy.VScroll.Enabled = true;
            _paginatedViewProxy.VScroll.Minimum = 0;
            _paginatedViewProxy.VScroll.Maximum = 0;
            _paginatedViewProxy.VScroll.LargeChange = 10;
            _paginatedViewProxy.VScroll.SmallChange = 5;
            _paginatedViewProxy.VScroll.PropertyChanged += new EventHandler<Obretec.Core.Viewer.PropertyChangedEventArgs>(VScroll_PropertyChanged);
            _paginatedViewProxy.PageChanged += new EventHandler<PageChangedEventArgs>(_proxy_PageChanged);
            _paginatedViewProxy.LastPageRead += new EventHandler<LoadCompletedEventArgs>(_proxy_LastPageRead);
            _paginatedViewProxy.ZoomChanged += new EventHandler<ZoomChangedEventArgs>(_paginatedViewProxy_ZoomChanged);
            _paginatedViewProxy.NeedPassword += new EventHandler<NeedPasswordEventArgs>(_paginatedViewProxy_NeedPassword);
            _paginatedViewProxy.UriAction += new EventHandler<UriActionEventArgs>(_paginatedViewProxy_UriAction);
            _paginatedViewProxy.ZoomValuesUpdated += new EventHandler<ZoomValuesUpdatedEventArgs>(_paginatedViewProxy_ZoomValuesUpdated);
            _paginatedViewProxy.PageCountChanged += new EventHandler<PageCountChangedEventArgs>(_paginatedViewProxy_PageCountChanged);
            _paginatedViewProxy.CursorChanged += new EventHandler<CursorChangedEventArgs>(_paginatedViewProxy_CursorChanged);
            _paginatedViewProxy.DocumentLoaded += new EventHandler<DocumentLoadedEventArgs>(_paginatedViewProxy_DocumentLoaded);
            _paginatedViewProxy.UpdateCaret += new EventHandler<CaretUpdateEventArgs>(_paginatedViewProxy_UpdateCaret);

            // Runs after the subscriptions are made, copying the provider's starting zoom and
            // layout into this control's dependency-property objects.
            UpdatePropertiesFromProxy();
        }

        /// <summary>
        /// Converts the provider's viewport-relative caret rectangle into canvas coordinates by
        /// adding the ScrollViewer offsets. Example: VerticalOffset 1200 and e.Top 50 place the
        /// caret at top 1250. It uses _caretCanvasControl and _viewer, which OnApplyTemplate
        /// assigns.
        /// </summary>
        private void _paginatedViewProxy_UpdateCaret(object sender, CaretUpdateEventArgs e)
        {
            bool isVisible = e.IsVisible;
            // A hidden caret is collapsed, and its last size and position are kept.
            if (!isVisible)
            {
                _caretCanvasControl.Visibility = Visibility.Collapsed;
                return;
            }

            _caretCanvasControl.Visibility = Visibility.Visible;
            _caretCanvasControl.Width = e.Width;
            _caretCanvasControl.Height = e.Height;

            double left = _viewer.HorizontalOffset + e.Left;

            double top = _viewer.VerticalOffset + e.Top;

            Canvas.SetTop(_caretCanvasControl, top);
            Canvas.SetLeft(_caretCanvasControl, left);
        }

        void _paginatedViewProxy_DocumentLoaded(object sender, DocumentLoadedEventArgs e)
        {
            if (DocumentLoaded != null)
                DocumentLoaded(sender, e);
        }

        /// <summary>
        /// Writes field by field into the existing Zoom and PageLayout objects instead of assigning
        /// new ones. The dependency-property values keep the same instances, so WPF raises no
        /// property-changed notification for these copies.
        /// </summary>
        private void UpdatePropertiesFromProxy()
        {
            Zoom.ZoomMode = _paginatedViewProxy.Zoom.ZoomMode;
            Zoom.ZoomPercent = _paginatedViewProxy.Zoom.ZoomPercent;
            //Viewer Preferences
            PageLayout.LayoutMode = _paginatedViewProxy.PageLayout.LayoutMode;
            PageLayout.ShowCoverPage = _paginatedViewProxy.PageLayout.ShowCoverPage;
            PageLayout.Columns = _paginatedViewProxy.PageLayout.Columns;
            PageLayout.ScrollMode = _paginatedViewProxy.PageLayout.ScrollMode;
            PageLayout.VerticalSpacing = _paginatedViewProxy.PageLayout.VerticalSpacing;
            PageLayout.HorizontalSpacing = _paginatedViewProxy.PageLayout.HorizontalSpacing;
        }

        /// <summary>
        /// Maps each provider cursor type to a WPF cursor. Built-in cursors are used where one
        /// fits; the others are loaded from embedded .cur resources in this assembly, building a
        /// new Cursor from the stream on every change. Panning and PanningRunning share one
        /// resource. A type not listed keeps the current cursor.
        /// </summary>
        void _paginatedViewProxy_CursorChanged(object sender, CursorChangedEventArgs e)
        {
            switch (e.CursorType)
            {
                case ViewerCursors.AreaSelection:
                    _viewer.Cursor = WPFCursors.Cross;
                    break;
                case ViewerCursors.Panning:
                    _viewer.Cursor = new WPFCursor(
                        System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        "Obretec.Controls.WPF.Images.grab_open.cur"));
                    break;
                case ViewerCursors.PanningRunning:
                    _viewer.Cursor = new WPFCursor(
                        System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        "Obretec.Controls.WPF.Images.grab_open.cur"));
                    break;
                case ViewerCursors.Wait:
                    _viewer.Cursor = new WPFCursor(
                        System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        "Obretec.Controls.WPF.Images.wait.cur"));
                    break;
                case ViewerCursors.TextSelection:
                    _viewer.Cursor = WPFCursors.IBeam;
                    break;
                case ViewerCursors.Hand:
                    _viewer.Cursor = new WPFCursor(
                        System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        "Obretec.Controls.WPF.Images.hand.cur"));
                    break;
                case ViewerCursors.Default:
                    _viewer.Cursor = WPFCursors.Arrow;
                    break;
                case ViewerCursors.PDFHotLink:
                    _viewer.Cursor = new WPFCursor(
                        System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        "Obretec.Controls.WPF.Images.HandPoint.cur"));
                    break;
                case ViewerCursors.PDFAttachement:
                    _viewer.Cursor = new WPFCursor(
                        System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        "Obretec.Controls.WPF.Images.filemanager.cur"));
                    break;
            }
            // The tag is copied for every cursor change, including types not handled in the switch
            // above.
            _viewer.Tag = e.CursorTag;
        }

        /// <summary>
        /// Binds CurrentPage, Zoom and PageLayout two-way with the provider as source and the
        /// PropertyChanged trigger, so each change flows both ways immediately. SetBinding replaces
        /// any earlier binding on the same property, so each template application leaves one
        /// binding per property.
        /// </summary>
        private void bindingEvents()
        {
            Binding currentPageBinding = new Binding("CurrentPage");

            currentPageBinding.Mode = BindingMode.TwoWay;
            currentPageBinding.Source = _paginatedViewProxy;
            currentPageBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            SetBinding(CurrentPageProperty, currentPageBinding);

            Binding zoomBinding = new Binding("Zoom");
            zoomBinding.Mode = BindingMode.TwoWay;
            zoomBinding.Source = _paginatedViewProxy;
            zoomBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            SetBinding(ZoomProperty, zoomBinding);

            Binding pageLayoutBinding = new Binding("PageLayout");
            pageLayoutBinding.Mode = BindingMode.TwoWay;
            pageLayoutBinding.Source = _paginatedViewProxy;
            pageLayoutBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            SetBinding(PageLayoutProperty, pageLayoutBinding);
        }

        /// <summary>
        /// Only Maximum matters. The flag lets OnCurrentViewChanged resize the content later, not
        /// in the middle of the provider's update.
        /// </summary>
        void VScroll_PropertyChanged(object sender, Core.Viewer.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Maximum":
                    _isVScrollUpdated = true;
                    break;
            }
        }

        /// <summary>
        /// Resizes the scroll content width to the new Maximum, truncated to int, when the template
        /// part exists; before the template is applied the change is dropped here.
        /// </summary>
        void HScroll_PropertyChanged(object sender, Core.Viewer.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Maximum":
                    if (_scrollContent != null)
                        _scrollContent.Width = (int)_paginatedViewProxy.HScroll.Maximum;
                    break;
            }
        }

        /// <summary>
        /// Forwards the provider's sender unchanged, unlike ZoomChanged, which substitutes this
        /// control.
        /// </summary>
        void _paginatedViewProxy_PageCountChanged(object sender, PageCountChangedEventArgs e)
        {
            if (PageCountChanged != null)
                PageCountChanged(sender, e);
        }

        /// <summary>
        /// Forwards the provider's sender unchanged to subscribers.
        /// </summary>
        void _paginatedViewProxy_ZoomValuesUpdated(object sender, ZoomValuesUpdatedEventArgs e)
        {
            if (ZoomValuesUpdated != null)
                ZoomValuesUpdated(sender, e);
        }

        void _paginatedViewProxy_UriAction(object sender, UriActionEventArgs e)
        {
        }

        void _paginatedViewProxy_NeedPassword(object sender, NeedPasswordEventArgs e)
        {
        }

        /// <summary>
        /// Re-raises with this control as sender.
        /// </summary>
        void _paginatedViewProxy_ZoomChanged(object sender, ZoomChangedEventArgs e)
        {
            if (ZoomChanged != null)
                ZoomChanged(this, e);
        }

        /// <summary>
        /// Mouse events are raised with this control as sender; the args also carry the original
        /// WPF event.
        /// </summary>
        private void RaiseMouseUp(WPFMouseActivityEventArgs e)
        {
            if (MouseUp != null)
                MouseUp(this, e);
        }

        void RaiseMouseDown(WPFMouseActivityEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e);
        }

        void RaiseMouseMove(WPFMouseActivityEventArgs e)
        {
            if (MouseMove != null)
                MouseMove(this, e);
        }

        void _proxy_LastPageRead(object sender, LoadCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Public PageChanged is raised first, then PageChangedInternal, both with this control as
        /// sender.
        /// </summary>
        void _proxy_PageChanged(object sender, PageChangedEventArgs e)
        {
            OnPageChanged(sender, e);
            if (PageChangedInternal != null)
                OnPageChangedInternal(e);
        }

        #endregion constructors

        #region Public Methods

        /// <summary>
        /// Resolves the template parts and wires handlers only when the grid part exists; that
        /// branch also uses _viewer and DrawableCanvas without its own null check. Removing before
        /// adding keeps a single ScrollChanged subscription if the template is applied again.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _viewerGrid = this.GetTemplateChild(_paginatedViewGridPartName) as Grid;
            _scrollContent = this.GetTemplateChild(_scrollContentPartName) as Canvas;
            DrawableCanvas = this.GetTemplateChild(_drawableCanvasPartName) as Canvas;
            _caretCanvasControl = this.GetTemplateChild(_caretCanvasControlName) as Border;
            _viewer = this.GetTemplateChild(_viewerPartName) as ScrollViewer;
            if (_viewerGrid != null)
            {
                this.SizeChanged += new SizeChangedEventHandler(PaginatedView_SizeChanged);
                _viewer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                _viewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;

                _viewer.ScrollChanged -= new ScrollChangedEventHandler(OnViewerScrollChanged);
                _viewer.ScrollChanged += new ScrollChangedEventHandler(OnViewerScrollChanged);
                _viewer.PreviewMouseWheel += new MouseWheelEventHandler(OnViewerPreviewMouseWheel);
                _viewer.PreviewKeyDown += new KeyEventHandler(PaginatedView_PreviewKeyDown);

                // A new background control is created and added to the drawable canvas; it
                // receives the rendered page image and every mouse press, move and release.
                _backgroundControl = new BackgroundControl();
                _backgroundControl.MouseDown += new MouseButtonEventHandler(_backgroundControl_MouseDown);
                _backgroundControl.MouseUp += new MouseButtonEventHandler(_backgroundControl_MouseUp);
                _backgroundControl.MouseMove += new MouseEventHandler(_backgroundControl_MouseMove);
                DrawableCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(_drawableCanvas_MouseLeftButtonDown);

                DrawableCanvas.Children.Add(_backgroundControl);

                DrawableCanvas.Background = new SolidColorBrush(Colors.White);
                _viewerGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
                _viewerGrid.VerticalAlignment = VerticalAlignment.Stretch;
            }
            // Runs whether or not the grid part was found, so the two-way bindings are set up in
            // either case.
            bindingEvents();
        }

        /// <summary>
        /// Marks every key as handled, which stops the ScrollViewer's own keyboard scrolling. It
        /// builds the modifier flags from the live keyboard state and maps only the four arrow
        /// keys; any other key reaches the provider as Keys.None plus the modifiers.
        /// </summary>
        void PaginatedView_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            e.Handled = true;
            Keys vKeyCode = Keys.None;
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                vKeyCode |= Keys.Control;
            if (Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt))
                vKeyCode |= Keys.Alt;
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                vKeyCode |= Keys.Shift;

            Keys keyValue = Keys.None;
            switch (e.Key)
            {
                case Key.Left:
                    keyValue = Keys.Left;
                    break;
                case Key.Right:
                    keyValue = Keys.Right;
                    break;
                case Key.Up:
                    keyValue = Keys.Up;
                    break;
                case Key.Down:
                    keyValue = Keys.Down;
                    break;
            }
            _paginatedViewProxy.PreviewKeyDownHandler(keyValue, vKeyCode);

            // Text shortcuts compare the modifiers for equality with Control, so Ctrl alone is
            // needed: Ctrl+Shift+C does not copy.
            if (_paginatedViewProxy.MouseMode == CursorPreferences.TextSelect)
            {
                if (e.Key == Key.A && vKeyCode == Keys.Control)
                {
                    _paginatedViewProxy.SelectingAllText();
                }
                if (e.Key == Key.C && vKeyCode == Keys.Control)
                {
                    string selectedText = _paginatedViewProxy.GetSelectedText();
                    // A null or empty selection leaves the clipboard unchanged.
                    if (selectedText == null)
                        return;
                    if (selectedText == string.Empty)
                        return;
                    Clipboard.SetText(selectedText);
                }
            }
        }

        /// <summary>
        /// Wheel input is ignored until the scroll content has an explicit Width and Height (NaN
        /// means neither OnCurrentViewChanged nor the HScroll handler has sized it yet). Ctrl zooms
        /// in on a positive delta and out otherwise; Shift scrolls horizontally; anything else
        /// scrolls vertically.
        /// </summary>
        void OnViewerPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (double.IsNaN(_scrollContent.Width))
                return;
            if (double.IsNaN(_scrollContent.Height))
                return;

            e.Handled = true;
            ScrollOrientation scrollType = ScrollOrientation.Vertical;
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                if (e.Delta > 0)
                    ZoomIn();
                else
                    ZoomOut();
                return;
            }
            else if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                scrollType = ScrollOrientation.Horizontal;

            int vWheelDelta = e.Delta;
            int vSysScroll;
            // vScroll equals the wheel delta, so CalcValue's sign test follows the wheel
            // direction.
            int vScroll = vWheelDelta;
            int vValue;
            if (scrollType == ScrollOrientation.Horizontal)
            {
                vSysScroll = CalcValue(_paginatedViewProxy.HScroll, vScroll, vWheelDelta);
                vValue = (int)_paginatedViewProxy.HScroll.Value;
                // The target offset is capped at the content width so it never exceeds the
                // scrollable extent.
                _viewer.ScrollToHorizontalOffset(Math.Min(_scrollContent.Width, vSysScroll));
            }
            else
            {
                vSysScroll = CalcValue(_paginatedViewProxy.VScroll, vScroll, vWheelDelta);
                vValue = (int)_paginatedViewProxy.VScroll.Value;
                _viewer.ScrollToVerticalOffset(Math.Min(_scrollContent.Height, vSysScroll));
            }
            // The provider receives the new offset together with the scroll value read before the
            // move.
            _paginatedViewProxy.OnMouseWheel(vSysScroll, vValue, scrollType);
        }

        /// <summary>
        /// The second argument only selects a branch by its sign; the third is subtracted from the
        /// current Value. Negative: min(Maximum − ViewerPanelHeight, Value − delta). Positive:
        /// max(Minimum, Value − delta). Zero returns 0. Example: Value 500, Maximum 3000, panel
        /// height 800, delta −120 gives min(2200, 620) = 620; delta +120 gives 380.
        /// </summary>
        private int CalcValue(ScrollBarInfo vScroll, int vScroll1, int vWheelDelta)
        {
            int value = 0;
            if (vScroll1 < 0)
                value = (int)Math.Min(vScroll.Maximum - _paginatedViewProxy.ViewerPanelHeight, vScroll.Value - vWheelDelta);
            else if (vScroll1 > 0)
                value = (int)Math.Max(vScroll.Minimum, vScroll.Value - vWheelDelta);
            return value;
        }

        /// <summary>
        /// Maps the pointer, relative to the viewer, to a page number and page location through the
        /// provider. While the button is down it drives area, zoom-fit or text selection, or
        /// panning. Text hover runs on every move in text mode, and MouseMove is raised in every
        /// case.
        /// </summary>
        void _backgroundControl_MouseMove(object sender, MouseEventArgs e)
        {
            Point pt = e.GetPosition(_viewer);
            int pageNum;
            Obretec.Core.Graphics.Point mouseLocation = _paginatedViewProxy.GetMousePosition(out pageNum,
                (float)pt.X, (float)pt.Y);
            if (_isMouseDown)
            {
                switch (MouseMode)
                {
                    case CursorPreferences.AreaSelect:
                    case CursorPreferences.ZoomFit:
                        _paginatedViewProxy.AreaSelectionRunning(new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y));
                        break;
                    case CursorPreferences.TextSelect:
                        _paginatedViewProxy.TextSelectionRunning(new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y));
                        break;
                    case CursorPreferences.Pan:
                        // In pan mode the sign argument is the previous pointer coordinate and the
                        // delta is the pointer movement. Example: Value 400, previous X 100, new X
                        // 130 gives max(Minimum, 370) = 370.
                        int newX = CalcValue(HScrollBar, _mousePosition.X, (int)(pt.X - _mousePosition.X));
                        int newY = CalcValue(VScrollBar, _mousePosition.Y, (int)(pt.Y - _mousePosition.Y));
                        HScrollBar.Value = newX;
                        VScrollBar.Value = newY;
                        // OnPanning takes the vertical value first, then the horizontal one.
                        _paginatedViewProxy.OnPanning((float)newY, (float)newX);
                        _mousePosition = new Drawing.Point((int)pt.X, (int)pt.Y);
                        break;
                }
            }
            if (MouseMode == CursorPreferences.TextSelect)
            {
                _paginatedViewProxy.PageTextHover(new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y));
            }
            WPFMouseActivityEventArgs arg = new WPFMouseActivityEventArgs(
                pageNum,
                new Obretec.Core.Graphics.Point((int)mouseLocation.X, (int)mouseLocation.Y),
                new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y),
                null,
                MouseActivityType.Normal,
                e);
            RaiseMouseMove(arg);
        }

        /// <summary>
        /// Acts only after a recorded press. It releases capture and maps both release and press
        /// points to pages, then finishes the action for the current mode before raising MouseUp.
        /// The crop rectangle is normalised from the two points: press (200,150) and release
        /// (120,300) give x 120, y 150, width 80, height 150.
        /// </summary>
        private void _backgroundControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (_isMouseDown)
            {
                Point pt = e.GetPosition(_viewer);
                _backgroundControl.ReleaseMouseCapture();
                int pageN;
                Obretec.Core.Graphics.Point mouseLocation = _paginatedViewProxy.GetMousePosition(out pageN,
                    (float)pt.X, (float)pt.Y);
                Obretec.Core.Graphics.Point mouseStartPoint;
                int pgN;
                mouseStartPoint = _paginatedViewProxy.GetMousePosition(out pgN, (float)_mouseDownPosition.X,
                    (float)_mouseDownPosition.Y);
                Obretec.Core.Graphics.Rectangle imageCrop = new Obretec.Core.Graphics.Rectangle(
                   (float)Math.Min((double)pt.X, (double)_mouseDownPosition.X),
                   (float)Math.Min((double)pt.Y, (double)_mouseDownPosition.Y),
                   (float)Math.Abs(pt.X - _mouseDownPosition.X),
                   (float)Math.Abs(pt.Y - _mouseDownPosition.Y)
                   );
                switch (MouseMode)
                {
                    case CursorPreferences.AreaSelect:
                        _paginatedViewProxy.SelectionEnds();
                        // Requires both sides to exceed 1 pixel, so a plain click ends the
                        // selection without asking for a cropped image.
                        if (imageCrop.Width > 1 && imageCrop.Height > 1)
                        {
                            _paginatedViewProxy.GetCroppedImage(imageCrop);
                        }
                        break;
                    // Each release stops the timer and adds one click: the first ends the drag
                    // selection, the second within 500 ms selects the word, the third selects the
                    // line and resets the count to 0, so a fourth click starts again at 1.
                    case CursorPreferences.TextSelect:
                        timeoutTimer.Stop();
                        textSelectionCount += 1;
                        switch (textSelectionCount)
                        {
                            case 2:
                                _paginatedViewProxy.SelectingCurrentWord(
                                   new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y));
                                break;

                            case 3:
                                _paginatedViewProxy.SelectingCurrentLineText(
                                    new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y));
                                textSelectionCount = 0;
                                break;
                            case 1:
                                _paginatedViewProxy.SelectionEnds();
                                break;
                            default:
                                textSelectionCount = 0;
                                break;
                        }
                        // The timer is restarted while the count is below 3; when it ticks before
                        // the next release, the sequence resets.
                        if (textSelectionCount < 3)
                        {
                            timeoutTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
                            timeoutTimer.Start();
                            timeoutTimer.Tick += new EventHandler(timeoutTimer_Tick);
                        }
                        break;
                    // Fits the selected region only while the zoom is below the provider's
                    // MaxZoom, using the page under the press point.
                    case CursorPreferences.ZoomFit:
                        _paginatedViewProxy.SelectionEnds();
                        if (_paginatedViewProxy.Zoom.ZoomPercent < _paginatedViewProxy.MaxZoom)
                            _paginatedViewProxy.FitRegion(imageCrop, mouseStartPoint, pgN);
                        break;
                    case CursorPreferences.Pan:
                        _paginatedViewProxy.OnPanEnds();
                        // Restores the no-pan marker so the next drag starts from its own press
                        // point.
                        _mousePosition = new Drawing.Point(int.MinValue, int.MinValue);
                        break;
                    default:
                        // Any other mouse mode resets the cursor to the arrow when the button is
                        // released.
                        _viewer.Cursor = WPFCursors.Arrow;
                        break;
                }
                WPFMouseActivityEventArgs arg = new WPFMouseActivityEventArgs(
                    pageN,
                    new Obretec.Core.Graphics.Point((int)mouseLocation.X, (int)mouseLocation.Y),
                    new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y),
                    null,
                    MouseActivityType.Normal,
                    e);
                RaiseMouseUp(arg);
                // Cleared after subscribers have seen MouseUp, so later moves stop driving
                // selection or panning.
                _isMouseDown = false;
            }
        }

        /// <summary>
        /// Captures the mouse so move and release events still arrive when the pointer leaves the
        /// control. Selection modes start a selection at the press point; pan mode starts panning
        /// and records the pointer as the first pan reference.
        /// </summary>
        void _backgroundControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _isMouseDown = true;
            Point pt = e.GetPosition(_backgroundControl);
            _backgroundControl.CaptureMouse();
            _mouseDownPosition = new Drawing.Point((int)pt.X, (int)pt.Y);
            int pageNUm;
            Obretec.Core.Graphics.Point mouseLocation = _paginatedViewProxy.GetMousePosition(out pageNUm,
                (float)pt.X, (float)pt.Y);
            switch (MouseMode)
            {
                case CursorPreferences.AreaSelect:
                case CursorPreferences.TextSelect:
                case CursorPreferences.ZoomFit:
                    _paginatedViewProxy.SelectionStart(new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y));
                    break;
                case CursorPreferences.Pan:
                    _paginatedViewProxy.OnPanStart(new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y));
                    _mousePosition = new Drawing.Point((int)pt.X, (int)pt.Y);
                    break;
            }
            WPFMouseActivityEventArgs arg = new WPFMouseActivityEventArgs(
                pageNUm,
                new Obretec.Core.Graphics.Point((int)mouseLocation.X, (int)mouseLocation.Y),
                new Obretec.Core.Graphics.Point((float)pt.X, (float)pt.Y),
                null,
                MouseActivityType.Normal,
                e);
            RaiseMouseDown(arg);
        }

        /// <summary>
        /// Raises PageClickedInternal only when someone subscribes, passing the page under the
        /// pointer. The provider's click handling runs only while ShowPageIndicator is false.
        /// </summary>
        void _drawableCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            if (PageClickedInternal != null)
            {
                Point pt = e.GetPosition(_viewer);
                PageChangedEventArgs args = new PageChangedEventArgs(
                    _paginatedViewProxy.GetPageNumber((float)pt.X, (float)pt.Y));
                OnPageClicked(args);
            }
            if (this.ShowPageIndicator)
                return;

            Point clickPoint = e.GetPosition(_viewer);
            _paginatedViewProxy.OnPageClicked(new Obretec.Core.Graphics.Point((float)clickPoint.X, (float)clickPoint.Y));
        }

        /// <summary>
        /// Hands the action list straight to the provider to perform.
        /// </summary>
        internal void HandlePdfHyperLinkClicked(List<Actions> actionList)
        {
            _paginatedViewProxy.PerformPDFActions(actionList);
        }

        /// <summary>
        /// Sizes the drawable canvas and background control to the control's new size, then stores
        /// the panel size in the provider before OnViewerPanelSizeChanged, so its recalculation
        /// uses the new dimensions.
        /// </summary>
        void PaginatedView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            DrawableCanvas.Width = e.NewSize.Width;
            DrawableCanvas.Height = e.NewSize.Height;
            _backgroundControl.Width = e.NewSize.Width;
            _backgroundControl.Height = e.NewSize.Height;

            _paginatedViewProxy.ViewerPanelHeight = (float)e.NewSize.Height;
            _paginatedViewProxy.ViewerPanelWidth = (float)e.NewSize.Width;
            _paginatedViewProxy.OnViewerPanelSizeChanged();
        }

        /// <summary>
        /// Has two paths. When the provider asks for a scroll update, the content is resized to
        /// both maxima and laid out at once, so the extent is current before scrolling to
        /// UIScrollTop and UIScrollLeft. That scroll happens only if the integer parts of the
        /// offsets differ, and is capped at the content size. Otherwise it only reacts to a pending
        /// VScroll Maximum change.
        /// </summary>
        private void OnCurrentViewChanged()
        {
            if (_paginatedViewProxy.IsUpdateScroll)
            {
                _paginatedViewProxy.IsUpdateScroll = false;
                _isScrollContentUpdatingDone = false;
                if (_scrollContent.Width != _paginatedViewProxy.HScroll.Maximum)
                    _scrollContent.Width = _paginatedViewProxy.HScroll.Maximum;
                if (_scrollContent.Height != _paginatedViewProxy.VScroll.Maximum)
                    _scrollContent.Height = _paginatedViewProxy.VScroll.Maximum;
                // Forcing layout here lets the following ScrollTo calls use the new extent rather
                // than the old one.
                _scrollContent.UpdateLayout();

                double newViewerTop = _paginatedViewProxy.UIScrollTop;
                double newViewerLeft = _paginatedViewProxy.UIScrollLeft;
                if ((int)newViewerLeft != (int)_viewer.HorizontalOffset || (int)newViewerTop != (int)_viewer.VerticalOffset)
                {
                    _viewer.ScrollToVerticalOffset(Math.Min(_scrollContent.Height, newViewerTop));
                    _viewer.ScrollToHorizontalOffset(Math.Min(_scrollContent.Width, newViewerLeft));
                }
                _isScrollContentUpdatingDone = true;
                return;
            }

            double viewerPanelHeight = _paginatedViewProxy.ViewerPanelHeight;
            double viewerPanelWidth = _paginatedViewProxy.ViewerPanelWidth;
            double horizontalOffset = _viewer.HorizontalOffset;
            double verticalOffset = _viewer.VerticalOffset;
            // Skips when no vertical maximum change is pending or another content update is still
            // running.
            if (!_isVScrollUpdated || !_isScrollContentUpdatingDone)
                return;
            _isScrollContentUpdatingDone = false;
            _isVScrollUpdated = false;
            // Grows the content only when the visible end is short of the maximum. Example: offset
            // 1000 plus panel 800 = 1800 < 5000 sets the size to 5000; with a maximum of 1500 the
            // size stays, so the content never shrinks under the visible area.
            if (horizontalOffset + viewerPanelWidth < _paginatedViewProxy.HScroll.Maximum)
                _scrollContent.Width = _paginatedViewProxy.HScroll.Maximum;
            if (verticalOffset + viewerPanelHeight < _paginatedViewProxy.VScroll.Maximum)
                _scrollContent.Height = _paginatedViewProxy.VScroll.Maximum;
            _scrollContent.UpdateLayout();
            _isScrollContentUpdatingDone = true;
        }

        /// <summary>
        /// Forwards offsets from user scrolling to the provider as a jump and asks it to repaint,
        /// except while OnCurrentViewChanged is updating or the provider has a scroll update
        /// pending. The drawable canvas always follows the new offsets so the rendered image stays
        /// over the visible area.
        /// </summary>
        private void OnViewerScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (_isScrollContentUpdatingDone)
            {
                if (!_paginatedViewProxy.IsUpdateScroll)
                {
                    _paginatedViewProxy.ScrollTo((float)e.VerticalOffset, (float)e.HorizontalOffset, Core.ScrollType.Jump);
                    _paginatedViewProxy.InvalidateViewer();
                }
            }
            Canvas.SetTop(DrawableCanvas, e.VerticalOffset);

            Canvas.SetLeft(DrawableCanvas, e.HorizontalOffset);
        }

        /// <summary>
        /// Fetches the provider's buffered image and does nothing if there is none. It converts the
        /// native bitmap to a WPF BitmapSource and draws it at the origin at the buffer's size.
        /// Nearest-neighbour scaling and aliased edges show the pixels without smoothing. The
        /// result replaces the background control's visual and forces a redraw.
        /// </summary>
        private void UpdateBackgroundImage()
        {
            var canvasImage = _paginatedViewProxy.GetBufferedImage(null);
            if (canvasImage == null)
                return;
            var rect = canvasImage.Rect;
            // The native image is cast to System.Drawing.Bitmap, so the provider's canvas must
            // supply that type.
            Drawing.Bitmap drawingBitmap = (Drawing.Bitmap)canvasImage.CanvasImage.GetNativeImage();
            if (drawingBitmap == null) return;
            BitmapSource bmSource = CreateHighQualityBitmap(drawingBitmap);
            var d = new DrawingVisual();
            RenderOptions.SetBitmapScalingMode(d, BitmapScalingMode.NearestNeighbor);
            RenderOptions.SetEdgeMode(d, EdgeMode.Aliased);
            RenderOptions.SetCachingHint(d, CachingHint.Unspecified);
            RenderOptions.SetClearTypeHint(d, ClearTypeHint.Enabled);
            var dc = d.RenderOpen();
            RenderOptions.SetBitmapScalingMode(bmSource, BitmapScalingMode.NearestNeighbor);
            RenderOptions.SetEdgeMode(bmSource, EdgeMode.Aliased);
            RenderOptions.SetCachingHint(bmSource, CachingHint.Unspecified);
            RenderOptions.SetClearTypeHint(bmSource, ClearTypeHint.Enabled);
            dc.DrawImage(bmSource, new Rect(0, 0, rect.Width, rect.Height));
            dc.Close();
            _backgroundControl.Dispose();
            _backgroundControl.SetImage(d);
            _backgroundControl.InvalidateVisual();
        }

        /// <summary>
        /// Converts by encoding to PNG in memory and decoding with BitmapImage. PNG is lossless, so
        /// pixel values and alpha survive the conversion.
        /// </summary>
        private BitmapSource CreateHighQualityBitmap(Drawing.Bitmap drawingbitmap)
        {
            var stream = new MemoryStream();
            drawingbitmap.Save(stream, ImageFormat.Png);
            var bitmap = new System.Windows.Media.Imaging.BitmapImage();
            bitmap.BeginInit();
            bitmap.StreamSource = stream;
            bitmap.EndInit();

            return bitmap;
        }

        public void FirstPage()
        {
            _paginatedViewProxy.FirstPage();
        }

        public void LastPage()
        {
            _paginatedViewProxy.LastPage();
        }

        /// <summary>
        /// Returns the page number the provider reports after moving.
        /// </summary>
        public int NextPage()
        {
            return _paginatedViewProxy.NextPage();
        }

        public int PreviousPage()
        {
            return _paginatedViewProxy.PreviousPage();
        }

        public void GoToPage(int pageNumber)
        {
            // Goes to the page with both in-page offsets set to 0.
            _paginatedViewProxy.Goto(pageNumber, 0f, 0f);
        }

        public void GoToPage(int pageNumber, float x, float y)
        {
            _paginatedViewProxy.Goto(pageNumber, x, y);
        }

        /// <summary>
        /// Returns without doing anything if there is no provider.
        /// </summary>
        public void RefreshView()
        {
            if (_paginatedViewProxy != null)
                _paginatedViewProxy.Refresh();
        }

        /// <summary>
        /// Returns the provider's result; Ctrl+wheel also calls this and ignores that result.
        /// </summary>
        public bool ZoomIn()
        {
            return _paginatedViewProxy.ZoomIn();
        }

        public bool ZoomOut()
        {
            return _paginatedViewProxy.ZoomOut();
        }

        /// <summary>
        /// The page range string is passed to the provider unchanged.
        /// </summary>
        public void RotatePagesAntiClockwise90(string pageRange = "")
        {
            _paginatedViewProxy.RotatePagesAntiClockwise90(pageRange);
        }

        public void RotatePagesClockwise90(string pageRange = "")
        {
            _paginatedViewProxy.RotatePagesClockwise90(pageRange);
        }

        /// <summary>
        /// The page number, including its default of -1, goes to the provider as given.
        /// </summary>
        public void RotatePage(RotationAngle rotationAngle, int pageNumber = -1)
        {
            _paginatedViewProxy.RotatePage(rotationAngle, pageNumber);
        }

        public void RotatePages(RotationAngle rotationAngle, string pageRange = "")
        {
            _paginatedViewProxy.RotatePages(rotationAngle, pageRange);
        }

        /// <summary>
        /// Builds a new list on every call holding 17 lower-case extensions with a leading dot. It
        /// is static and does not consult any provider.
        /// </summary>
        public static List<string> GetSupportedFormats()
        {
            return new List<string>() { ".pdf", ".doc", ".docx", ".xlsx", ".xls", ".txt", ".tiff", ".tif", ".png", ".ods", ".jpg", ".jpeg", ".html", ".gif", ".bmp", ".emf", ".wmf" };
        }

        #endregion Public Methods

        #region Methods
        /// <summary>
        /// Turns page selection on and highlights the page before asking the provider to focus it.
        /// </summary>
        internal void GoToPageInInternal(int pageNumber)
        {
            EnablePageSelection = true;
            CurrentHighlightedPage = pageNumber;
            _paginatedViewProxy.FocusPage(pageNumber);
        }

        /// <summary>
        /// The sender argument is not used; subscribers always receive this control as sender.
        /// </summary>
        private void OnPageChanged(object sender, PageChangedEventArgs e)
        {
            if (PageChanged != null)
                PageChanged(this, e);
        }

        /// <summary>
        /// Raises PageClickedInternal with this control as sender.
        /// </summary>
        private void OnPageClicked(EventArgs e)
        {
            if (PageClickedInternal != null)
                PageClickedInternal(this, e);
        }

        private void OnPageChangedInternal(PageChangedEventArgs e)
        {
            if (PageChangedInternal != null)
                PageChangedInternal(this, e);
        }

        /// <summary>
        /// Updates the viewer with current background and foreground images to display.
        /// </summary>
        public void InvalidateControl()
        {
            // Does nothing until the template has supplied the viewer, or while the provider's
            // painting type is None. Otherwise the provider updates its background state, then the
            // scroll content is synchronised, then the new image is pulled and drawn.
            PaginatedViewProvider _provider = _paginatedViewProxy;
            var _sView = _viewer;
            if (_provider != null)
            {
                if (_sView != null)
                {
                    if (_paginatedViewProxy.ViewportPaintingType != PaintType.None)
                    {
                        _paginatedViewProxy.UpdateBackgroundControl();
                        OnCurrentViewChanged();
                        UpdateBackgroundImage();
                    }
                }
            }
        }

        public void Close()
        {
            // Closes the provider when one exists.
            if (_paginatedViewProxy != null)
                _paginatedViewProxy.Close();
        }

        /// <summary>
        /// Returns null when there is no provider; otherwise the provider searches forward,
        /// continuing from lastSearchResult when one is passed.
        /// </summary>
        public TextSearchResult FindNext(string searchText, TextSearchMode textSearchMode = TextSearchMode.Normal, TextSearchOptions searchOptions = TextSearchOptions.None, TextSearchResult lastSearchResult = null)
        {
            if (_paginatedViewProxy != null)
                return _paginatedViewProxy.FindNext(searchText, textSearchMode, searchOptions, lastSearchResult);
            return null;
        }

        /// <summary>
        /// Same contract as FindNext, searching backward.
        /// </summary>
        public TextSearchResult FindPrevious(string searchText, TextSearchMode textSearchMode = TextSearchMode.Normal, TextSearchOptions searchOptions = TextSearchOptions.None, TextSearchResult lastSearchResult = null)
        {
            if (_paginatedViewProxy != null)
                return _paginatedViewProxy.FindPrevious(searchText, textSearchMode, searchOptions, lastSearchResult);
            return null;
        }

        /// <summary>
        /// Stops the timer so it acts once per window, and resets the click count, ending any word
        /// or line multi-click sequence.
        /// </summary>
        void timeoutTimer_Tick(object sender, EventArgs e)
        {
            timeoutTimer.Stop();
            textSelectionCount = 0;
        }

        #endregion Methods
    }
}
