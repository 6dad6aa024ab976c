using EmailParserFrontendApp.ApiClient.Model.Fields;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace EmailParserFrontendApp.Tabs.Parsers.ParserOverviewGraph
{
    /// <summary>
    /// A box of the parser overview graph: a field of the parser, or a built-in email field that
    /// fields take their text from. The graph places it by column and row; a click on a field's
    /// name raises field_link_clicked.
    /// </summary>
    public class Node : Border
    {
        public const double WIDTH = 170;
        public const double HEIGHT = 22;
        public const double COLUMN_WIDTH = 230;
        public const double ROW_HEIGHT = 32;

        public delegate void FieldLinkClickedHandler(Field field);

        public event FieldLinkClickedHandler field_link_clicked;

        public readonly Field field;
        public readonly NodeType node_type;
        private readonly string node_name;

        /// <summary>Negative until the graph places the node.</summary>
        public int column = -1;
        public int row;

        private Point position;

        public Node(Field field)
        {
            this.field = field;
            node_type = NodeType.NormalField;
            var link = new Hyperlink(new Run(GetNodeName()));
            link.Click += (s, e) => field_link_clicked?.Invoke(this.field);
            Init(new TextBlock(link));
        }

        public Node(string default_field_name)
        {
            node_name = default_field_name;
            node_type = NodeType.DefaultEmailField;
            Init(new TextBlock(new Run(default_field_name)));
            Background = Brushes.WhiteSmoke;
        }

        private void Init(TextBlock text)
        {
            text.TextTrimming = TextTrimming.CharacterEllipsis;
            text.VerticalAlignment = VerticalAlignment.Center;
            Child = text;
            Width = WIDTH;
            Height = HEIGHT;
            Padding = new Thickness(4, 0, 4, 0);
            BorderThickness = new Thickness(1);
            BorderBrush = Brushes.Gray;
            Background = Brushes.White;
        }

        public string GetNodeName()
        {
            return field != null ? field.name : node_name;
        }

        public void CalculatePoints()
        {
            position = new Point(10 + column * COLUMN_WIDTH, 10 + row * ROW_HEIGHT);
        }

        public Point GetPositionPoint()
        {
            return position;
        }

        public Point GetLeftAnchorPoint()
        {
            return new Point(position.X, position.Y + HEIGHT / 2);
        }

        public Point GetRightAnchorPoint()
        {
            return new Point(position.X + WIDTH, position.Y + HEIGHT / 2);
        }
    }
}
