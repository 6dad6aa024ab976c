/*
 * Finds HTML elements in a text and returns their markup as field values. ParseSpecific loads the
 * text with HtmlAgilityPack and builds one XPath query from the enabled tag type, class, id and
 * CSS property settings. It runs that query through SelectNodes with an HtmlXsltContext, then
 * filters the found nodes by the optional tag and contents regular expressions. Each kept node
 * adds either its outer or inner HTML, plus the text range of its outer HTML. The HtmlXsltFunction
 * classes are XPath extension functions; ConvertToString flattens their arguments to strings, and
 * StyleContains tests a node's markup for a CSS property and value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using System.Xml.Xsl;
using HtmlAgilityPack;
using EmailParserBackend;

namespace EmailParserBackend.EmailParsers
{
    /// <summary>
    /// Every filter has a value property and an is_enabled flag, and ParseSpecific uses a value
    /// only when its flag is set; GetTextFieldIsDefinedAs reads the values regardless of the flags.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FieldHTMLTag : FieldBase
    {
        /// <summary>
        /// Angle brackets are stripped before use, so "&lt;td&gt;" and "td" give the same query.
        /// </summary>
        [DataMember]
        public string tag_type { get; set; } = "";

        [DataMember]
        public bool is_enabled_tag_type { get; set; } = false;
        /// <summary>
        /// Space-separated class tokens, and an element must carry every token as a whole class
        /// word. The query lowercases only the attribute and inserts each token as written, so a
        /// token must be lowercase to match.
        /// </summary>
        [DataMember]
        public string tag_class { get; set; } = "";

        [DataMember]
        public bool is_enabled_tag_class { get; set; } = false;
        /// <summary>
        /// Compared for equality against the lowercased id attribute, so it must be lowercase to
        /// match.
        /// </summary>
        [DataMember]
        public string tag_id { get; set; } = "";

        [DataMember] 
        public bool is_enabled_tag_id { get; set; } = false;
        /// <summary>
        /// Tested against the element's opening tag only, attributes included.
        /// </summary>
        [DataMember]
        public string tag_regular_expression { get; set; } = "";

        [DataMember]
        public bool is_enabled_tag_regular_expression { get; set; } = false;
        /// <summary>
        /// Tested against the element's inner HTML.
        /// </summary>
        [DataMember]
        public string tag_contents_regular_expression { get; set; } = "";

        [DataMember]
        public bool is_enabled_tag_contents_regular_expression { get; set; } = false;
        /// <summary>
        /// Every listed pair must be found on the element; a pair with a null or blank name or
        /// value is skipped.
        /// </summary>
        [DataMember]
        public List<NameValueTuple> css_property_name_values { get; set; } = 
            new List<NameValueTuple>();

        [DataMember]
        public bool is_enabled_css_property_name_values { get; set; } = false;

        /// <summary>
        /// True returns the element's outer HTML and false its inner HTML; the stored text range
        /// covers the outer HTML either way.
        /// </summary>
        [DataMember]
        public bool include_tag_in_output { get; set; } = true;

        /// <summary>
        /// Plain holder for one CSS property name and value; it does no validation.
        /// </summary>
        public class NameValueTuple
        {
            private string _name;
            public NameValueTuple()
            {

            }

            public NameValueTuple( string name, string value )
            {
                this.name = name;
                this.value = value;
            }

            public string name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            private string _value;
            public string value
            {
                get
                {
                    return _value;
                }
                set
                {
                    _value = value;
                }
            }
        }

        /// <summary>
        /// Any exception from loading, querying or reading nodes ends as Error with the exception
        /// message.
        /// </summary>
        protected override FieldParsingResults ParseSpecific(string source_text)
        {
            FieldParsingResults ret = new FieldParsingResults();

            try
            {
                HtmlDocument doc = new HtmlDocument();

                doc.LoadHtml(source_text);

                string css_properties = "";

                if (               
                    !is_enabled_tag_type &&
                    !is_enabled_tag_class &&
                    !is_enabled_tag_id &&
                    !is_enabled_tag_regular_expression &&
                    !is_enabled_tag_contents_regular_expression &&
                    !is_enabled_css_property_name_values )
                {
                    ret.result_type = FieldParsingResults.ResultType.NoMatches;
                    return ret;
                }

                css_properties = "";

                if ( is_enabled_tag_class && tag_class != null && tag_class.Trim().Length > 0 )
                {
                    string [] arr = tag_class.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    for ( int i = 0; i < arr.Length; i++ )
                    {
                        var tag = arr[i];
                        // Padding both the class attribute and the token with spaces makes this a
                        // whole-word test: class "a bc" contains " a " but not " b ".
                        css_properties += @"contains(concat(' ',translate(@class,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz'),' '),' " + 
                            tag + @" ')" + " and ";
                    }
                }

                if( is_enabled_tag_id && tag_id != null && tag_id.Trim().Length > 0 )
                {
                    // translate lowercases only A to Z, so non-ASCII letters in the id keep their
                    // case.
                    css_properties += @"translate(@id,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='" + 
                        tag_id + @"'" + ( " and " );
                }


                if( is_enabled_css_property_name_values)
                {
                    foreach( var pair in css_property_name_values )
                    {
                        if( pair.name != null && 
                            pair.value != null && 
                            pair.name.Trim().Length > 0 && 
                            pair.value.Trim().Length > 0 )
                        {
                            // The name has '#' removed, and the name and value are passed to the
                            // extension function VC, which is resolved through the HtmlXsltContext
                            // set in SelectNodes.
                            css_properties += @"VC(@style,'" +
                                pair.name.Replace( "#", "" ) + @"','" + 
                                pair.value + @"')" + (" and ");
                        }
                    }
                }

               

                // Every clause above ends in " and ", so cutting at the last one drops only the
                // trailing connector. With no clauses the string stays empty and no predicate is
                // added.
                if ( css_properties.EndsWith(" and ") )
                {
                    css_properties = css_properties.Substring(0, css_properties.LastIndexOf(" and "));
                }

                if ( css_properties.Length > 0 )
                {
                    css_properties = "[" + css_properties + "]";
                }


                string xpath_expression;

                if (is_enabled_tag_type && tag_type.Trim().Length > 0)
                {
                    // Example: tag_type "<td>", tag_class "a" and tag_id "main" give
                    // //td[contains(concat(' ',translate(@class,...),' '),' a ') and
                    // translate(@id,...)='main'].
                    xpath_expression = @"//" + tag_type.Replace("<", "").Replace(">","").Trim() + css_properties;
                }
                else
                {
                    // Without a tag type, any element name qualifies.
                    xpath_expression = @"//*" + css_properties;
                }

                // ToList forces the lazy SelectNodes to run the query here.
                var res = SelectNodes((HtmlNodeNavigator)doc.CreateNavigator(), xpath_expression);
                var nodes = res.ToList();

                if (res == null || nodes.Count == 0)
                {
                    ret.result_type = FieldParsingResults.ResultType.NoMatches;
                    return ret;
                }
                else if (has_multiple_values )
                {
                    // SelectNodes is an iterator, so enumerating res again runs the XPath query a
                    // second time. A node that fails either regular expression is skipped and does
                    // not end the loop.
                    foreach (HtmlNode node in res)
                    {
                        if (!TagMatchesRegularExpression(node))
                        {
                            continue;
                        }

                        if (!ContentsMatchRegularExpression(node))
                        {
                            continue;
                        }

                        if (include_tag_in_output)
                        {
                            ret.field_values.Add(node.OuterHtml);
                        }
                        else
                        {
                            ret.field_values.Add(node.InnerHtml);
                        }

                        // StreamPosition is the node's offset in the loaded text, so the range
                        // runs from there for the outer HTML's length. For example, a node at 120
                        // with 30 characters of outer HTML gives 120 to 150.
                        ret.field_values_text_ranges.Add(new FieldParsingResults.TextRange(node.StreamPosition, node.StreamPosition + node.OuterHtml.Length));
                    }

                    // The result is MultipleMatches even when every node was skipped and
                    // field_values is empty.
                    ret.result_type = FieldParsingResults.ResultType.MultipleMatches;
                }
                else
                {
                    // Only the first node in document order is examined, so the result is
                    // NoMatches when it fails, even if a later node would pass.
                    if ( !TagMatchesRegularExpression(nodes[0]) || !ContentsMatchRegularExpression(nodes[0]) )
                    {
                        ret.result_type = FieldParsingResults.ResultType.NoMatches;
                        return ret;
                    }

                    if (include_tag_in_output)
                    {
                        ret.field_values.Add(nodes[0].OuterHtml);
                    }
                    else
                    {
                        ret.field_values.Add(nodes[0].InnerHtml);
                    }

                    ret.field_values_text_ranges.Add(new FieldParsingResults.TextRange(nodes[0].StreamPosition, nodes[0].StreamPosition + nodes[0].OuterHtml.Length));
                    ret.result_type = FieldParsingResults.ResultType.SingleMatch;
                }
            }
            catch (Exception ex)
            {
                ret.result_type = FieldParsingResults.ResultType.Error;
                ret.error_message = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// Returns true when the tag regular expression is disabled or blank, and otherwise tests
        /// the node's first opening tag against it. Any exception, such as an invalid pattern or a
        /// null expression, also yields true, so the node is kept.
        /// </summary>
        private bool TagMatchesRegularExpression(HtmlNode node)
        {
            try
            {
                if (tag_regular_expression.Trim().Length == 0 || !is_enabled_tag_regular_expression)
                {
                    return true;
                }

                // The inner pattern takes the first opening tag in OuterHtml, attributes included,
                // so for "<td class='a'><b>x</b></td>" the tested text is "<td class='a'>". When
                // no such tag exists it tests an empty string.
                return Regex.IsMatch(Regex.Match(node.OuterHtml, "<((?!\\/)(\\w*))[^>]*>").Value, tag_regular_expression);

            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Same rules as TagMatchesRegularExpression, applied to the inner HTML. No RegexOptions
        /// are passed, so matching is case-sensitive unless the pattern sets inline options.
        /// </summary>
        private bool ContentsMatchRegularExpression(HtmlNode node)
        {
            try
            {
                if (tag_contents_regular_expression.Trim().Length == 0 || !is_enabled_tag_contents_regular_expression)
                {
                    return true;
                }

                return Regex.IsMatch(node.InnerHtml, tag_contents_regular_expression);

            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Compiles the query and attaches an HtmlXsltContext so that extension functions resolve,
        /// then yields the HtmlNode behind each navigator in a node-set result. As an iterator it
        /// does nothing until enumerated, so the null check and any XPath error surface at the
        /// first MoveNext. Each enumeration evaluates the query again.
        /// </summary>
        public IEnumerable<HtmlNode> SelectNodes(HtmlNodeNavigator navigator, string xpath)
        {
            if (navigator == null)
                throw new ArgumentNullException("navigator");

            XPathExpression xpr = navigator.Compile(xpath);

            xpr.SetContext(new HtmlXsltContext());

            object o = navigator.Evaluate(xpr);
            XPathNodeIterator it = o as XPathNodeIterator;
            // A query whose result is a number, string or boolean yields no nodes.
            if (it != null)
            {
                while (it.MoveNext())
                {
                    HtmlNodeNavigator n = it.Current as HtmlNodeNavigator;
                    if (n == null || n.CurrentNode == null)
                        continue;

                    yield return n.CurrentNode;
                }
            }
        }

        /// <summary>
        /// Builds a readable description from the type, class and id values. CSS pairs only decide
        /// whether the plain "HTML Tag" is returned and are not listed. Example: type "td" and
        /// class "a b" give "HTML Tag where&lt;td&gt; tag contains one of the following tag classes
        /// (a b ".
        /// </summary>
        public override string GetTextFieldIsDefinedAs()
        {
            if (tag_type.Trim().Length == 0 &&
                tag_class.Trim().Length == 0 &&
                tag_id.Trim().Length == 0 &&
                css_property_name_values.Count == 0)
            {
                return "HTML Tag";
            }

            string is_defined_as = "HTML Tag where";

            if (tag_type.Trim().Length > 0)
            {
                is_defined_as += "<" + tag_type.Replace("<", "").Replace(">", "") + ">";
            }

            if (tag_class.Trim().Length > 0)
            {
                string[] tag_classes = tag_class.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                if (tag_classes.Length == 1)
                {
                    is_defined_as += " tag class is " + tag_classes[0] + " ";
                }
                else
                {
                    is_defined_as += " tag contains one of the following tag classes (";

                    foreach (var tag in tag_classes)
                    {
                        is_defined_as += tag + " ";
                    }
                }
            }


            if (tag_id.Trim().Length > 0)
            {
                is_defined_as += " tag id is " + tag_id;
            }

            return is_defined_as;
        }
    }

    /// <summary>
    /// Base for XPath extension functions that holds the context, name and argument types given at
    /// construction. By default a function takes exactly one argument and returns a string, because
    /// Maxargs falls back to Minargs.
    /// </summary>
    public abstract class HtmlXsltFunction : IXsltContextFunction
    {
        protected HtmlXsltFunction(HtmlXsltContext context, string prefix, string name, XPathResultType[] argTypes)
        {
            Context = context;
            Prefix = prefix;
            Name = name;
            ArgTypes = argTypes;
        }

        public HtmlXsltContext Context
        {
            get;
            private set;
        }

        public string Prefix
        {
            get;
            private set;
        }

        public string Name
        {
            get;
            private set;
        }

        public XPathResultType[] ArgTypes
        {
            get;
            private set;
        }

        public virtual int Maxargs
        {
            get { return Minargs; }
        }

        public virtual int Minargs
        {
            get { return 1; }
        }

        public virtual XPathResultType ReturnType
        {
            get { return XPathResultType.String; }
        }

        public abstract object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext);

        /// <summary>
        /// Maps a function name to a new instance, so StyleContains answers to "contains". The
        /// prefix and argTypes are not used, and any other name gives null.
        /// </summary>
        public static IXsltContextFunction GetBuiltIn(HtmlXsltContext context, string prefix, string name, XPathResultType[] argTypes)
        {
            switch (name)
            {
                case "contains":
                    return new StyleContains(context, name);

                case "lower":
                    return new LowerCaser(context, name);

                case "remove-spaces":
                    return new RemoveSpaces(context, name);
            }

            return null;
        }

        /// <summary>
        /// Returns its first argument flattened to text and lowercased; with no arguments it
        /// returns false.
        /// </summary>
        public class LowerCaser : HtmlXsltFunction
        {
            public LowerCaser(HtmlXsltContext context, string name) : base(
                context,
                null,
                name,
                new XPathResultType[] { XPathResultType.String })
            {

            }

            public override XPathResultType ReturnType
            {
                get
                {
                    return XPathResultType.Boolean;
                }
            }

            public override int Minargs
            {
                get
                {
                    return 1;
                }
            }

            public override object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
            {
                if (args.Count() < 1)
                {
                    return false;
                }

                return ConvertToString(args[0], false, " ").ToLower();
            }
        }

        /// <summary>
        /// Returns the flattened first argument with every ordinary space removed; tabs and
        /// newlines stay.
        /// </summary>
        public class RemoveSpaces : HtmlXsltFunction
        {
            public RemoveSpaces(HtmlXsltContext context, string name) : base(
                context,
                null,
                name,
                new XPathResultType[] { XPathResultType.String })
            {

            }

            public override XPathResultType ReturnType
            {
                get
                {
                    return XPathResultType.Boolean;
                }
            }

            public override int Minargs
            {
                get
                {
                    return 1;
                }
            }

            public override object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
            {
                if (args.Count() < 1)
                {
                    return false;
                }

                return ConvertToString(args[0], false, " ").Replace(" ", "");
            }
        }

        /// <summary>
        /// Tests the current node's markup for a CSS property set to a value, ignoring case.
        /// </summary>
        public class StyleContains : HtmlXsltFunction
        {
            public StyleContains(HtmlXsltContext context, string name) : base(
                context,
                null,
                name,
                new XPathResultType[] { XPathResultType.String })
            {

            }

            public override XPathResultType ReturnType
            {
                get
                {
                    return XPathResultType.Boolean;
                }
            }

            public override int Minargs
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// The built query calls it with the style attribute, the property name and the value.
            /// </summary>
            public override int Maxargs
            {
                get
                {
                    return 3;
                }
            }

            /// <summary>
            /// The first argument is not read, because the pattern is searched in
            /// docContext.OuterXml, the whole markup of the node being tested. A matching
            /// declaration inside a child element therefore also counts. Fewer than three
            /// arguments, or any exception, gives false.
            /// </summary>
            public override object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
            {
                if (args.Count() < 3)
                {
                    return false;
                }

                try
                {
                    string current_node_html = docContext.OuterXml;

                    string property_name = ConvertToString(args[1], false, " ");
                    string property_value = ConvertToString(args[2], false, " ");

                    // The property must follow ';', a quote or the start of text, optionally with
                    // one space, then ':' or whitespace, and then the value; both are escaped as
                    // literals. Example: name "color" and value "red" match style='color: red' and
                    // also "color:redish", because the value is only a prefix.
                    string pattern = @"(; ?|' ?|"" ?|^)" + System.Text.RegularExpressions.Regex.Escape(property_name) + @"(:|\s)(\s*)" + System.Text.RegularExpressions.Regex.Escape(property_value);
                    var is_match = System.Text.RegularExpressions.Regex.IsMatch(current_node_html, pattern, RegexOptions.IgnoreCase);

                    if (is_match)
                    {
                        // Each successful match is reported as a debug message through
                        // OutputHandler.
                        OutputHandler.SendMessage(current_node_html + " passed style " + current_node_html, OutputHandler.MessageType.debug);
                    }

                    return is_match;
                }
                catch
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Flattens an XPath argument to text. Null stays null and a string is returned as is. A
        /// node iterator gives the inner or outer HTML of its HTML nodes joined by separator, any
        /// other enumerable is flattened item by item, and anything else goes through
        /// string.Format.
        /// </summary>
        public static string ConvertToString(object argument, bool outer, string separator)
        {
            if (argument == null)
            {
                return null;
            }

            string value = argument as string;
            if (value != null)
            {
                return value;
            }

            XPathNodeIterator iterator = argument as XPathNodeIterator;
            if (iterator != null)
            {
                // An empty node-set gives null, not an empty string.
                if (!iterator.MoveNext())
                {
                    return null;
                }

                StringBuilder sb = new StringBuilder();
                do
                {
                    HtmlNodeNavigator node = (iterator.Current as HtmlNodeNavigator);
                    // In a do-while, continue jumps to the MoveNext test, so a skipped navigator
                    // ends nothing and adds no separator.
                    if (node == null || node.CurrentNode == null)
                        continue;

                    if (sb.Length > 0 && separator != null)
                    {
                        sb.Append(separator);
                    }

                    sb.Append(outer ? node.CurrentNode.OuterHtml : node.CurrentNode.InnerHtml);
                }
                while (iterator.MoveNext());

                return sb.ToString();
            }

            // Strings are handled above, so they never reach this enumerable branch.
            System.Collections.IEnumerable enumerable = argument as System.Collections.IEnumerable;
            if (enumerable != null)
            {
                StringBuilder sb = null;
                foreach (object obj in enumerable)
                {
                    if (sb == null)
                    {
                        sb = new StringBuilder();
                    }

                    // A separator is added once sb holds text, even before an item that converts
                    // to null. For example, {"a", null, "b"} with separator " " gives "a  b".
                    if (sb.Length > 0 && separator != null)
                    {
                        sb.Append(separator);
                    }

                    string str = ConvertToString(obj, outer, separator);
                    if (str != null)
                    {
                        sb.Append(str);
                    }
                }

                // An empty enumerable gives null.
                if (sb == null)
                {
                    return null;
                }

                return sb.ToString();
            }

            return string.Format("{0}", argument);
        }
    }
}
