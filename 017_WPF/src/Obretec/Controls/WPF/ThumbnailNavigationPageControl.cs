/*
 * Provides a navigation pane that shows the document of a shared DocControlManager as a vertical
 * continuous strip of small pages. OnApplyTemplate fetches the template parts, builds a second
 * PaginatedView through ViewFactory and places it in the thumbnailView grid. The two views stay in
 * step both ways: a page change in the main view moves the strip, and a click on a strip page
 * moves the main view. Zoom is set from the grid width on each resize, and from the slider, which
 * the plus and minus buttons step by 5 between 10 and 100.
 */
namespace Obretec.Controls.WPF
{
    using System;
    using System.Windows.Controls;
    using Obretec.Core.Viewer;
    using System.Collections.Generic;
    using Obretec.PageManager;
    using System.Windows;
    using Obretec.Controls.WPF.Properties;

    /// <summary>
    /// The control template must provide these named parts, which OnApplyTemplate looks up through
    /// the matching name constants below.
    /// </summary>
    [TemplatePart(Name = "thumbnailView", Type = typeof(Grid))]
    [TemplatePart(Name = "btnZoomInThumbnail", Type = typeof(Button))]
    [TemplatePart(Name = "btnZoomOutThumbnail", Type = typeof(Button))]
    [TemplatePart(Name = "sliderZoomThumbnail", Type = typeof(Slider))]
    [TemplatePart(Name = "txtZoomPercentThumbnail", Type = typeof(TextBlock))]
    class ThumbnailNavigationPageControl : PageControlBase
    {
        static ThumbnailNavigationPageControl()
        {
            // Makes WPF look up the default style keyed by this type, so the template holding the
            // named parts is applied in place of the base class's style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ThumbnailNavigationPageControl), new FrameworkPropertyMetadata(typeof(ThumbnailNavigationPageControl)));
        }

        PaginatedView navigationPaneView;
        Control viewerControl;
        Button btnZoomInThumbnail;
        Button btnZoomOutThumbnail;
        Slider sliderZoomThumbnail;
        TextBlock txtZoomPercentThumbnail;
        private bool IsContinuous = true;
        private Grid thumbnailView;
        private const string thumbnailViewName = "thumbnailView";
        private const string btnZoomInThumbnailName = "btnZoomInThumbnail";
        private const string btnZoomOutThumbnailName = "btnZoomOutThumbnail";
        private const string sliderZoomThumbnailName = "sliderZoomThumbnail";
        private const string txtZoomPercentThumbnailName = "txtZoomPercentThumbnail";
        /// <summary>
        /// docViewer is the document source for the strip; viewerDocCore is the main view, which is
        /// synced only when it is a PaginatedView.
        /// </summary>
        private DocControlManager docViewer;
        private IView viewerDocCore;
        /// <summary>
        /// Backing store for IsActive; nothing else in this class reads it.
        /// </summary>
        private bool displayedWithObject;
        private PageLayout pageLayout = new PageLayout() {
            LayoutMode = PageLayoutMode.VerticalContinuous
        };
        /// <summary>
        /// viewerPreferences is not kept; OnApplyTemplate builds separate preferences for the
        /// strip.
        /// </summary>
        public ThumbnailNavigationPageControl(DocControlManager viewerCore, IView core, ViewerPreferences viewerPreferences)
        {
            this.docViewer = viewerCore;
            this.viewerDocCore = core;
        }

        public override string PageIcon
        {
            get
            {
                return Properties.Resources.ThumbnailView32X32;
            }
        }

        public override string PageIconLarge
        {
            get
            {
                return Properties.Resources.ThumbnailView32X32;
            }
        }

        public override string PageIconSmall
        {
            get
            {
                return Properties.Resources.ThumbnailView32X32;
            }
        }

        public override string PageCaption
        {
            get
            {
                return Properties.Resources.ThumbnailCaption;
            }
        }

        /// <summary>
        /// Hides the base Background so a new brush is also pushed to the viewer control and the
        /// strip once OnApplyTemplate has built them; before that only the base value changes.
        /// </summary>
        new public System.Windows.Media.Brush Background
        {
            set
            {
                base.Background = value;
                if (this.viewerControl != null)
                    this.viewerControl.Background = base.Background;
                if (this.navigationPaneView != null)
                    this.navigationPaneView.Background = base.Background;
            }
            get
            {
                return base.Background;
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            thumbnailView = GetTemplateChild(thumbnailViewName) as Grid;
            // Nearest-neighbour scaling and aliased edges draw the scaled thumbnails without
            // smoothing.
            System.Windows.Media.RenderOptions.SetEdgeMode(thumbnailView, System.Windows.Media.EdgeMode.Aliased);
            System.Windows.Media.RenderOptions.SetCachingHint(thumbnailView, System.Windows.Media.CachingHint.Unspecified);
            System.Windows.Media.RenderOptions.SetClearTypeHint(thumbnailView, System.Windows.Media.ClearTypeHint.Enabled);
            System.Windows.Media.RenderOptions.SetBitmapScalingMode(thumbnailView, System.Windows.Media.BitmapScalingMode.NearestNeighbor);
            btnZoomInThumbnail = GetTemplateChild(btnZoomInThumbnailName) as Button;
            btnZoomOutThumbnail = GetTemplateChild(btnZoomOutThumbnailName) as Button;
            sliderZoomThumbnail = GetTemplateChild(sliderZoomThumbnailName) as Slider;
            txtZoomPercentThumbnail = GetTemplateChild(txtZoomPercentThumbnailName) as TextBlock;
            // The buttons and slider are used without a null check, so the template must supply
            // every one of them.
            btnZoomInThumbnail.Click += new RoutedEventHandler(this.BtnZoomInThumbnail_Click);
            btnZoomOutThumbnail.Click += new RoutedEventHandler(this.BtnZoomOutThumbnail_Click);
            sliderZoomThumbnail.ValueChanged += new RoutedPropertyChangedEventHandler<double>(this.SliderZoomThumbnail_ValueChanged);
            if (thumbnailView != null)
            {
                thumbnailView.VerticalAlignment = VerticalAlignment.Stretch;
                thumbnailView.HorizontalAlignment = HorizontalAlignment.Stretch;
                thumbnailView.SizeChanged += new SizeChangedEventHandler(this.ThumbnailView_SizeChanged);
                // The strip gets its own preferences: one vertical continuous column, no scroll
                // mode, and a fixed 20% zoom until the first resize recomputes it.
                ViewerPreferences viewerPreferences = new ViewerPreferences();
                viewerPreferences.ViewerSettings.PageLayout.LayoutMode = PageLayoutMode.VerticalContinuous;
                viewerPreferences.ViewerSettings.PageLayout.ScrollMode = Obretec.Core.Viewer.ScrollMode.None;
                viewerPreferences.ViewerSettings.Zoom.ZoomMode = ZoomMode.Percent;
                viewerPreferences.ViewerSettings.Zoom.ZoomPercent = 20;
                // Creates a second view over the same DocControlManager; the result is used both
                // as a Control for layout and as a PaginatedView for paging, so the factory must
                // return a PaginatedView here.
                var view = ViewFactory.CreateViewer(this.docViewer, viewerPreferences);
                this.viewerControl = view as Control;
                this.viewerControl.Name = "UIViewerControlPage";
                this.viewerControl.HorizontalContentAlignment = HorizontalAlignment.Stretch;
                this.viewerControl.VerticalContentAlignment = VerticalAlignment.Stretch;
                navigationPaneView = view as PaginatedView;
                navigationPaneView.PageVAlignment = PageVAlignment.Center;
                navigationPaneView.ViewerCanvasMargin = new Core.Viewer.Margin(0, 0, 13, 13);
                navigationPaneView.ShowShadow = true;
                navigationPaneView.ShowBorders = true;
                navigationPaneView.PageSpaceColor = 1;
                // Clicking a strip page raises PageClickedInternal, whose handler drives the main
                // view to that page.
                navigationPaneView.PageClickedInternal += new EventHandler<EventArgs>(this.NavigationPaneView_MouseWheelScrolled);
                navigationPaneView.Background = base.Background;
                if (this.navigationPaneView != null)
                {
                    System.Windows.Media.RenderOptions.SetBitmapScalingMode(this.navigationPaneView, System.Windows.Media.BitmapScalingMode.NearestNeighbor);
                    System.Windows.Media.RenderOptions.SetEdgeMode(this.navigationPaneView, System.Windows.Media.EdgeMode.Aliased);
                    System.Windows.Media.RenderOptions.SetCachingHint(this.navigationPaneView, System.Windows.Media.CachingHint.Unspecified);
                    System.Windows.Media.RenderOptions.SetClearTypeHint(this.navigationPaneView, System.Windows.Media.ClearTypeHint.Enabled);

                    // The viewer goes into column 0, row 1 of the template grid.
                    System.Windows.Controls.Grid.SetColumn(viewerControl, 0);
                    System.Windows.Controls.Grid.SetRow(viewerControl, 1);

                    thumbnailView.Children.Add(viewerControl);
                }
                // Only a PaginatedView main view is followed; for any other IView the strip does
                // not track its page changes.
                if (viewerDocCore is PaginatedView)
                    (viewerDocCore as PaginatedView).PageChanged += new EventHandler<PageChangedEventArgs>(this.GetDocViewerpageNo);
                // Starts the strip on page 1, before any page change arrives from the main view.
                this.navigationPaneView.GoToPageInInternal(1);
            }
        }

        private void ThumbnailView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A zero grid width falls back to a 300-unit viewer width, so the zoom below still has
            // a width to work with.
            Size newSize = e.NewSize;
            double width = newSize.Width;
            if (width == (double)0)
            {
                viewerControl.Width = 300;
            }
            else
            {
                Control control = this.viewerControl;
                Size size = e.NewSize;
                control.Width = size.Width;
            }

            try
            {
                // The zoom makes the widest page fill 70% of the viewer width. Example: width 300
                // and MaxPageWidth 600 give 300 * 0.7 * 100 / 600 = 35%. A zero MaxPageWidth, or
                // any exception while computing or setting the zoom, falls back to 20%.
                if (docViewer.MaxPageWidth != 0)
                {
                    navigationPaneView.Zoom.ZoomPercent = (viewerControl.Width * .7) * 100 / docViewer.MaxPageWidth;
                }
                else
                {
                    navigationPaneView.Zoom.ZoomPercent = 20;
                }
            }
            catch
            {
                navigationPaneView.Zoom.ZoomPercent = 20;
            }
        }

        private void SliderZoomThumbnail_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The slider value is used directly as the zoom percent and shown with the Percent
            // resource appended, so 35 is displayed as 35 followed by that suffix.
            this.navigationPaneView.Zoom.ZoomPercent = e.NewValue;
            this.txtZoomPercentThumbnail.Text = e.NewValue + Properties.Resources.Percent;
        }

        private void BtnZoomOutThumbnail_Click(object sender, RoutedEventArgs e)
        {
            // Changing the slider value raises ValueChanged, which applies the zoom, so the
            // buttons never touch the view directly. This steps 5 down but not below 10: from 13
            // the result is 10, from 20 it is 15.
            if (this.sliderZoomThumbnail.Value - 5 <= 10)
                this.sliderZoomThumbnail.Value = 10;
            else
                this.sliderZoomThumbnail.Value -= 5;
        }

        private void BtnZoomInThumbnail_Click(object sender, RoutedEventArgs e)
        {
            // Steps 5 up, capped at 100: from 97 the result is 100, from 80 it is 85.
            if (this.sliderZoomThumbnail.Value + 5 >= 100)
                this.sliderZoomThumbnail.Value = 100;
            else
                this.sliderZoomThumbnail.Value += 5;
        }

        public override bool IsEmpty
        {
            get
            {
                // Always false, whatever document is loaded.
                return false;
            }
        }

        internal override void ObjectCleanUp()
        {
        }

        private void GetDocViewerpageNo(object sender, PageChangedEventArgs e)
        {
            // Moves the strip to the page number reported by the main view.
            this.navigationPaneView.GoToPageInInternal(e.PageNumber);
        }

        /// <summary>
        /// Clicking a page of the strip highlights it there and drives the main view to the same
        /// page. The event arguments must be PageChangedEventArgs, or the cast yields null and the
        /// read throws.
        /// </summary>
        private void NavigationPaneView_MouseWheelScrolled(object sender, EventArgs e)
        {
            int pageNumber = (e as PageChangedEventArgs).PageNumber;
            // The highlight is set first, so the strip marks the clicked page even when the main
            // view is not a PaginatedView.
            navigationPaneView.CurrentHighlightedPage = pageNumber;
            if (viewerDocCore is PaginatedView)
                (viewerDocCore as PaginatedView).GoToPage((e as PageChangedEventArgs).PageNumber);
        }

        /// <summary>
        /// Only stores and returns the flag; setting it changes nothing in the views here.
        /// </summary>
        internal override bool IsActive
        {
            get
            {
                return displayedWithObject;
            }
            set
            {
                displayedWithObject = value;
            }
        }

        /// <summary>
        /// Gets the list of file extensions supported by the runtime viewer.
        /// </summary>
        /// <returns>List of file extensions.</returns>
        public static List<string> GetSupportedFormats()
        {
            // A new list is built on each call, so callers may change the returned list freely.
            return new List<string> {
                ".pdf",
                ".doc", ".docx",
                ".xlsx", ".xls",
                ".txt",
                ".tiff", ".tif",
                ".png",
                ".ods",
                ".jpg", ".jpeg",
                ".html",
                ".gif",
                ".bmp",
                ".emf", ".wmf"
            };
        }

        /// <summary>
        /// Clean-up all resource handles utilized by the class instance.
        /// </summary>
        public override void Close()
        {
            // Before OnApplyTemplate there is no strip, so this call does nothing.
            this.navigationPaneView?.Close();
        }

        public override void ForceRender()
        {
            // Asks the strip to redraw; does nothing before the template has been applied.
            this.navigationPaneView?.InvalidateControl();
        }
    }
}
