/*
 * Builds an XPath query from the enabled tag-type, class, id and inline-style filters, runs it
 * over the source HTML parsed with HtmlAgilityPack, and then narrows the matched elements with two
 * optional regular expressions, one on the opening tag and one on the inner HTML. ParseSpecific
 * drives the whole path: it assembles the predicate, has SelectNodes evaluate it under an
 * HtmlXsltContext, and records each surviving node's outer or inner HTML with a text range that
 * starts at the node's stream position. The context resolves three custom XPath function names
 * through HtmlXsltFunction.GetBuiltIn, and ConvertToString turns their arguments into strings.
 * When has_multiple_values is set, every node that passes both expressions is kept; otherwise only
 * the first node the query returns is tested.
 */
using System;
using System.Collections.Generic;
using HtmlAgilityPack;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using EmailParserBackendApi.InternalServices;
using System.Linq;
using System.IO.Compression;

namespace EmailParserBackendApi.Model.Fields
{
    // ========================
    //   FieldHTMLTag
    // ========================
    [Serializable]
    [DataContract]
    public class FieldHTMLTag : Field
    {
        /// <summary>
        /// Element name used as the XPath node test; dots and '#' are deleted and the result
        /// trimmed, and an empty value means any element.
        /// </summary>
        [DataMember]
        public string tag_type { get; set; } = "";
        /// <summary>
        /// Space-separated class names; each one must appear as a whole word in the element's class
        /// attribute.
        /// </summary>
        [DataMember]
        public string tag_class { get; set; } = "";
        /// <summary>
        /// Matched as a whole space-delimited token inside the id attribute.
        /// </summary>
        [DataMember]
        public string tag_id { get; set; } = "";
        /// <summary>
        /// Tested only against the opening tag text, not the whole element.
        /// </summary>
        [DataMember]
        public string tag_regular_expression { get; set; } = "";
        /// <summary>
        /// Tested against the element's InnerHtml, so nested markup is part of the matched text.
        /// </summary>
        [DataMember]
        public string tag_contents_regular_expression { get; set; } = "";
        /// <summary>
        /// Name/value pairs looked up in the style attribute after its spaces are removed; each
        /// value must be followed by a semicolon there.
        /// </summary>
        [DataMember]
        public List<NameValueTuple> css_property_name_values { get; set; } = new List<NameValueTuple>();
        /// <summary>
        /// True outputs OuterHtml (tag included); false outputs InnerHtml.
        /// </summary>
        [DataMember]
        public bool include_tag_in_output { get; set; } = true;
        [DataMember]
        public HTMLCaptureMethod html_capture_method { get; set; }

        /// <summary>
        /// Each is_enabled flag gates its filter; a filter whose text is blank adds nothing even
        /// when enabled.
        /// </summary>
        [DataMember]
        public bool is_enabled_tag_type { get; set; }
        [DataMember]
        public bool is_enabled_tag_class { get; set; }
        [DataMember]
        public bool is_enabled_tag_id { get; set; }
        [DataMember]
        public bool is_enabled_tag_regular_expression { get; set; }
        [DataMember]
        public bool is_enabled_tag_contents_regular_expression { get; set; }
        [DataMember]
        public bool is_enabled_css_property_name_values { get; set; }

        /// <summary>
        /// Replaces null strings and the null list with empty values, so the Trim calls and the
        /// foreach over css_property_name_values in ParseSpecific do not throw; the enabled flags
        /// are left as they are.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (tag_type == null)
                tag_type = "";
            if (tag_class == null)
                tag_class = "";
            if (tag_id == null)
                tag_id = "";
            if (tag_contents_regular_expression == null)
                tag_contents_regular_expression = "";
            if (tag_regular_expression == null)
                tag_regular_expression = "";
            if (css_property_name_values == null)
                css_property_name_values = new List<NameValueTuple>();

        }

        protected override FieldParsingResults ParseSpecific(string source_text, MailBee.Mime.AttachmentCollection attachments)
        {
            // Result starts empty, and each return path below sets its result_type.
            FieldParsingResults field_parsing_results = new FieldParsingResults();
            try
            {
                HtmlDocument hd = new HtmlDocument();
                hd.LoadHtml(source_text);
                string xpath;
                string tag_attributes = "";

                // Check to make sure at least one of the fields is not empty
                if (is_enabled_tag_type == false && is_enabled_tag_class == false && is_enabled_tag_id == false &&
                    is_enabled_tag_regular_expression == false && is_enabled_tag_contents_regular_expression == false &&
                    is_enabled_css_property_name_values == false)
                {
                    // With every filter disabled, no query is built and the result is NoMatches.
                    field_parsing_results.result_type = FieldParsingResults.ResultType.NoMatches;
                    return field_parsing_results;
                }

                tag_attributes = "";

                // Check tag_class
                if (is_enabled_tag_class)
                {
                    if (tag_class != null)
                    {
                        if (tag_class.Trim().Length > 0)
                        {
                            // For example "btn  primary" splits into "btn" and "primary", each
                            // adding contains(concat(' ', @class, ' '), ' btn ') and so on;
                            // padding both sides with spaces keeps "btn" from matching a class
                            // like "btn-large".
                            string[] classes = tag_class.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string cls in classes)
                            {
                                tag_attributes += "contains(concat(' ', @class, ' '), ' " + cls + " ') and";
                            }

                        }
                    }
                }


                // Check tag_id
                if (is_enabled_tag_id)
                {
                    if (tag_id != null)
                    {
                        if (tag_id.Trim().Length > 0)
                            tag_attributes += "contains(concat(' ', @id, ' '), ' " + tag_id + " ') and";
                    }
                }


                // Check css_properties
                if (is_enabled_css_property_name_values)
                {
                    foreach (NameValueTuple nvt in css_property_name_values)
                    {
                        // Pairs with a null or blank name or value are skipped without adding a
                        // test.
                        if (nvt.name != null && nvt.value != null)
                        {
                            if (nvt.name.Trim().Length > 0)
                            {
                                if (nvt.value.Trim().Length > 0)
                                    tag_attributes = tag_attributes + "contains(translate(@style, ' ', ''), '" + nvt.name.Replace(" ", "") + ":" + nvt.value + ";') and";
                            }
                        }
                    }
                }

                // Each appended test ends in "and", so the last one is cut off before the
                // predicate is wrapped.
                if (tag_attributes.EndsWith("and"))
                    tag_attributes = tag_attributes.Substring(0, tag_attributes.LastIndexOf("and"));
                if (tag_attributes.Length > 0)
                    tag_attributes = "[" + tag_attributes + "]";

                if (is_enabled_tag_type)
                {
                    if (tag_type.Trim().Length > 0)
                        xpath = "//" + tag_type.Replace(".", "").Replace("#", "").Trim() + tag_attributes;
                    else
                        xpath = "//*" + tag_attributes;
                }
                else
                    xpath = "//*" + tag_attributes;

 
         

                // SelectNodes is lazy; ToList forces the XPath to be compiled and evaluated here,
                // inside the try.
                IEnumerable<HtmlNode> tags = SelectNodes((HtmlNodeNavigator)hd.CreateNavigator(), xpath);
                List<HtmlNode> tags_list = tags.ToList();
                if (tags == null || tags_list.Count == 0)
                {
                    field_parsing_results.result_type = FieldParsingResults.ResultType.NoMatches;
                    return field_parsing_results;
                }


                // has_multiple_values comes from the base Field and chooses between keeping all
                // passing nodes and testing only the first one.
                if (has_multiple_values)
                {

                    foreach (var item in tags)
                    {

                        // Both regular-expression checks must pass; a failing node is dropped
                        // while later nodes are still checked.
                        if (RegExpHtmlMatchedFromTag(item) == true)  // Check if matches html content regular expression
                        {
                            if (RegExpContentsMatchedFromTag(item) == true) // Check if matches html contents regular expression
                            {
                                if (include_tag_in_output)
                                    field_parsing_results.field_values.Add(item.OuterHtml);
                                else
                                    field_parsing_results.field_values.Add(item.InnerHtml);

                                // The range always spans the outer HTML even when only InnerHtml
                                // is output; for example a node at stream position 120 with 30
                                // characters of outer HTML gives 120 to 150.
                                field_parsing_results.field_values_text_ranges.Add(new FieldParsingResults.TextRange(item.StreamPosition, item.StreamPosition + item.OuterHtml.Length));
                            }
                        }
                    }
                    // Set even when every node failed the regular expressions, in which case
                    // field_values stays empty.
                    field_parsing_results.result_type = FieldParsingResults.ResultType.MultipleMatches;
                }
                else
                {
                    // Check if matches html content regular expression AND contents regular expression
                    if (RegExpHtmlMatchedFromTag(tags_list[0]) == true && RegExpContentsMatchedFromTag(tags_list[0]) == true) 
                    {
                        if (include_tag_in_output)
                            field_parsing_results.field_values.Add(tags_list[0].OuterHtml);
                        else
                            field_parsing_results.field_values.Add(tags_list[0].InnerHtml);

                        field_parsing_results.field_values_text_ranges.Add(new FieldParsingResults.TextRange(tags_list[0].StreamPosition, tags_list[0].StreamPosition + tags_list[0].OuterHtml.Length));
                        field_parsing_results.result_type = FieldParsingResults.ResultType.SingleMatch;
                    }
                    else
                    {
                        field_parsing_results.result_type = FieldParsingResults.ResultType.NoMatches;
                        return field_parsing_results;
                    }

                }
            }

            catch (Exception e)
            {
                // Any exception, such as an XPath built from filter text that fails to compile,
                // becomes an Error result carrying the exception message.
                field_parsing_results.result_type = FieldParsingResults.ResultType.Error;
                field_parsing_results.error_message = e.Message;
            }

            return field_parsing_results;
        }

        /// <summary>
        /// Returns true if the tag itself matches the tag regular expression 
        /// </summary>
        private bool RegExpHtmlMatchedFromTag(HtmlAgilityPack.HtmlNode tag)
        {
            try
            {
                string tag_html;
                // The check applies only when the expression is both non-blank and enabled;
                // otherwise every tag passes.
                if (tag_regular_expression.Trim().Length > 0)
                {
                    if (is_enabled_tag_regular_expression)
                    {
                        // Takes the text from the start up to the first '>', e.g. "<a
                        // href=\"x\">link</a>" gives "<a href=\"x\">".
                        tag_html = Regex.Match(tag.OuterHtml, @"^<[^>]+>").Value; // first get just the beginning tag
                        return Regex.IsMatch(tag_html, tag_regular_expression);
                    }
                }

                return true;
            }
            catch
            {
                // An exception here, such as from an invalid pattern, counts as a match, so the
                // node is kept.
                return true;
            }
            
        }

        /// <summary>
        /// Returns true if the tag content (tag contents) itself matches the tag contents regular expression
        /// </summary>
        private bool RegExpContentsMatchedFromTag(HtmlAgilityPack.HtmlNode tag)
        {
            try
            {
                // Same gating as the tag expression: blank or disabled means every tag passes.
                if (tag_contents_regular_expression.Trim().Length > 0)
                {
                    if (is_enabled_tag_contents_regular_expression)
                    {
                        return Regex.IsMatch(tag.InnerHtml, tag_contents_regular_expression);
                    }
                }

                return true;
            }
            catch
            {
                // Errors count as a match here too, keeping the node.
                return true;
            }

        }

        /// <summary>
        /// Evaluates the xpath with the custom function context and yields the matching html nodes
        /// </summary>
        public IEnumerable<HtmlNode> SelectNodes(HtmlNodeNavigator navigator, string xpath)
        {
            // Because this is an iterator method, this check and the evaluation below run only
            // once enumeration starts, not at the call.
            if (navigator == null)
                throw new ArgumentNullException(nameof(navigator));

            XPathExpression expression = navigator.Compile(xpath);
            // The context must be set before Evaluate so the custom function names in an
            // expression resolve through HtmlXsltContext.
            expression.SetContext(new HtmlXsltContext());
            object evaluated = navigator.Evaluate(expression);
            // Evaluate returns a number, string or boolean for expressions that are not node sets;
            // those yield nothing.
            XPathNodeIterator iterator = evaluated as XPathNodeIterator;
            if (iterator == null)
                yield break;

            while (iterator.MoveNext())
            {
                // Each iterator position is an HtmlNodeNavigator, and its CurrentNode is the
                // underlying HtmlAgilityPack node that is yielded.
                HtmlNodeNavigator node_navigator = iterator.Current as HtmlNodeNavigator;
                if (node_navigator != null && node_navigator.CurrentNode != null)
                    yield return node_navigator.CurrentNode;
            }
        }



        public override void ClearCachedPropertiesSpecific()
        {

        }


        /// <summary>
        /// Plain name/value pair used for the CSS property filters.
        /// </summary>
        public class NameValueTuple
        {
            public NameValueTuple()
            {
            }

            public NameValueTuple(string name, string value)
            {
                this.name = name;
                this.value = value;
            }

            public string name { get; set; }
            public string value { get; set; }
        }


        // https://forum.html-agility-pack.net/viewtopic.php?f=4&t=1903
        public class HtmlXsltContext : XsltContext
        {
            /// <summary>
            /// Starts with a fresh NameTable, so each context has its own name table.
            /// </summary>
            public HtmlXsltContext()
                : base(new NameTable())
            {
            }

            public override int CompareDocument(string baseUri, string nextbaseUri)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Not implemented
            /// </summary>
            public override bool PreserveWhitespace(XPathNavigator node)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// You can override this function and handle custom functions here.
            /// </summary>
            protected virtual IXsltContextFunction CreateHtmlXsltFunction(string prefix, string name, XPathResultType[] ArgTypes)
            {
                // Prefix and argument types are passed through, but only the name picks the
                // function.
                return HtmlXsltFunction.GetBuiltIn(this, prefix,
                    name, ArgTypes
                    );
            }

            /// <summary>
            /// Called by XPath Evaluate() when evaluating functions
            /// </summary>
            public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] ArgTypes)
            {
                // XPath evaluation calls this for each function name in the compiled expression;
                // the call goes through the virtual CreateHtmlXsltFunction so a subclass can add
                // names.
                return CreateHtmlXsltFunction(prefix, name,
                    ArgTypes
                    );
            }
            /// <summary>
            /// Not Implemented
            /// </summary>
            public override IXsltContextVariable ResolveVariable(string prefix, string name)
            {
                throw new NotImplementedException();
            }

            public override bool Whitespace
            {
                get
                {
                    // Reports that whitespace nodes are kept.
                    return true;
                }
            }
        }

        /// <summary>
        /// Base for the custom XPath functions; it stores the context, prefix, name and argument
        /// types, and subclasses supply Invoke and the argument and return shapes.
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

            public abstract object Invoke(XsltContext xsltContext, object[] args, System.Xml.XPath.XPathNavigator docContext);

            public HtmlXsltContext Context { get; private set; }
            public string Prefix { get; private set; }
            public string Name { get; private set; }
            public XPathResultType[] ArgTypes { get; private set; }

            /// <summary>
            /// Maxargs follows Minargs unless overridden, so by default exactly one argument is
            /// accepted.
            /// </summary>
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


            /// <summary>
            /// Name comparison is exact and case-sensitive, and prefix and argTypes are ignored;
            /// each call creates a new function object, and any other name yields null.
            /// </summary>
            public static IXsltContextFunction GetBuiltIn(HtmlXsltContext context, string prefix, string name, XPathResultType[] argTypes)
            {
                if (string.Equals(name, "style-contains"))
                {
                    return new StyleContains(context, name);
                }
                else if (string.Equals(name, "lower-case"))
                {
                    return new LowerCaser(context, name);
                }
                else if (string.Equals(name, "remove-spaces"))
                {
                    return new RemoveSpaces(context, name);
                }

                return null;
            }


            /// <summary>
            /// Turns an XPath argument into a string; the string check comes before the IEnumerable
            /// check because a string is itself enumerable.
            /// </summary>
            public static string ConvertToString(object argument, bool outer, string separator)
            {
                if (argument == null)
                    return null;

                var nval = argument as string;
                if (nval != null)
                    return nval;

                var iterator = argument as XPathNodeIterator;
                if (iterator != null)
                {
                    // An empty node set gives null rather than an empty string.
                    if (!iterator.MoveNext())
                        return null;

                    var builder = new StringBuilder();
                    do
                    {
                        var node = iterator.Current as HtmlNodeNavigator;
                        if (node != null && node.CurrentNode != null)
                        {
                            // The separator goes only between pieces; e.g. two nodes with inner
                            // HTML "a" and "b" and separator " " give "a b".
                            if (builder.Length > 0 && separator != null)
                                builder.Append(separator);
                            // outer picks OuterHtml over InnerHtml; nodes that are not
                            // HtmlAgilityPack nodes add nothing.
                            builder.Append(outer ? node.CurrentNode.OuterHtml : node.CurrentNode.InnerHtml);
                        }
                    } while (iterator.MoveNext());

                    return builder.ToString();
                }

                var otherIterator = argument as System.Collections.IEnumerable;
                if (otherIterator != null)
                {
                    // Created lazily so an empty sequence returns null rather than an empty
                    // string.
                    StringBuilder builder = null;
                    foreach (var item in otherIterator)
                    {
                        if (builder == null)
                            builder = new StringBuilder();

                        if (builder.Length > 0 && separator != null)
                            builder.Append(separator);

                        // Each item is converted recursively with the same options.
                        var converted = ConvertToString(item, outer, separator);
                        if (converted != null)
                            builder.Append(converted);
                    }

                    return builder == null ? null : builder.ToString();
                }

                // Any other value, such as a number or boolean from XPath, is formatted with its
                // default string form.
                return String.Format("{0}", argument);
            }


            /// <summary>
            /// XPath function that lower-cases the inner HTML of its argument.
            /// </summary>
            public class LowerCaser : HtmlXsltFunction
            {
                public LowerCaser(HtmlXsltContext context, string name)
                    : base(context, null, name, new XPathResultType[1] {
                          XPathResultType.Any 
                        })
                {
                }


                public override XPathResultType ReturnType
                {
                    get { return XPathResultType.Boolean; }
                }


                public override int Minargs
                {
                    get { return 1; }
                }

                public override object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
                {
                    // With no arguments the result is false instead of a string.
                    if (args.Length < 1)
                        return false;

                    // Node-set arguments are joined with single spaces before lower-casing.
                    return ConvertToString(args[0], false, " ").ToLower();
                }
            }

            /// <summary>
            /// XPath function that returns its argument's inner HTML with space characters removed;
            /// tabs and line breaks stay.
            /// </summary>
            public class RemoveSpaces : HtmlXsltFunction
            {
                public RemoveSpaces(HtmlXsltContext context, string name)
                    : base(context, null, name, new XPathResultType[1] {
                          XPathResultType.Any 
                        })
                {
                }


                public override XPathResultType ReturnType
                {
                    get { return XPathResultType.Boolean; }
                }


                public override int Minargs
                {
                    get { return 1; }
                }

                public override object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
                {
                    if (args.Length < 1)
                        return false;

                    string str = ConvertToString(args[0], false, " ");
                    return str.Replace(" ", "");
                }
            }

            /// <summary>
            /// XPath function testing whether the context node's markup contains a given CSS
            /// property with a given value.
            /// </summary>
            public class StyleContains : HtmlXsltFunction
            {
                public StyleContains(HtmlXsltContext context, string name)
                    : base(context, null, name, new XPathResultType[1] {
                          XPathResultType.Any 
                        })
                {
                }


                public override XPathResultType ReturnType
                {
                    get { return XPathResultType.Boolean; }
                }

                public override int Minargs
                {
                    get { return 1; }
                }


                /* Outside Xslcontext,Argument passed as "null", Throwing error
                 * while evaluating functions, use TryCatch Block and return false*/

                public override object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
                {
                    // Needs three arguments: the first is not read, the second is the property
                    // name and the third is the value.
                    if (args.Length < 3)
                        return false;

                    try
                    {
                        // The whole outer markup of the context node is searched, not just its
                        // style attribute.
                        string style = docContext.OuterXml;

                        string name = ConvertToString(args[1], false, " ");
                        string value = ConvertToString(args[2], false, " ");


                        // Both parts are escaped as literal text; for example "color"/"red" builds
                        // \bcolor\s*:\s*red, which with IgnoreCase also matches "COLOR : Red".
                        string pattern1 = @"\b" + Regex.Escape(name) + @"\s*:\s*" + Regex.Escape(value);
                        bool is_match1 = Regex.IsMatch(style, pattern1, RegexOptions.IgnoreCase);



                        if (is_match1)
                        {
                            OutputHandler.SendMessage(style + ", " + style, OutputHandler.MessageType.debug);
                        }

                        return is_match1;
                    }
                    catch { return false; }


                }

            }
        }

    }
}
