using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace EmailParserFrontendApp.Tabs.Parsers.ParserOverviewGraph
{
    /// <summary>
    /// An arrow of the parser overview graph, from the field or email field that a field takes
    /// its text from to that field. Links that leave the same column run down their own lane.
    /// </summary>
    public class Link : Shape
    {
        public Node origin;
        public Node destination;

        /// <summary>Negative until the graph assigns the lane.</summary>
        public int lane = -1;

        private Geometry geometry = Geometry.Empty;

        public Link()
        {
            Stroke = Brushes.SteelBlue;
            StrokeThickness = 1.5;
        }

        protected override Geometry DefiningGeometry => geometry;

        public void CalculatePoints()
        {
            Point start = origin.GetRightAnchorPoint();
            Point end = destination.GetLeftAnchorPoint();
            double lane_x = start.X + 10 + System.Math.Max(lane, 0) * 8;
            var figure = new PathFigure { StartPoint = start };
            figure.Segments.Add(new PolyLineSegment(new[] { new Point(lane_x, start.Y), new Point(lane_x, end.Y), end }, true));
            // The arrow head.
            figure.Segments.Add(new PolyLineSegment(new[] { new Point(end.X - 6, end.Y - 4), end, new Point(end.X - 6, end.Y + 4) }, true));
            geometry = new PathGeometry(new[] { figure });
            InvalidateVisual();
        }
    }
}
