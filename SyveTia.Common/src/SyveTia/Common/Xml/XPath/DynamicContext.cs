using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace SyveTia.Common.Xml.XPath
{
	/// <summary>
	/// An XsltContext that gives compiled XPath expressions the namespaces and variables added to
	/// it. Set it on an expression with XPathExpression.SetContext before selecting.
	/// </summary>
	public class DynamicContext : XsltContext
	{
		private readonly Dictionary<string, IXsltContextVariable> mVariables = new Dictionary<string, IXsltContextVariable>();

		public DynamicContext() : base(new NameTable())
		{
		}

		public static XPathExpression Compile(string xpath)
		{
			return XPathExpression.Compile(xpath);
		}

		/// <summary>
		/// Defines $name as a string; a later call with the same name replaces the value.
		/// </summary>
		public void AddVariable(string name, string value)
		{
			mVariables[name] = new StringVariable(value);
		}

		public override IXsltContextVariable ResolveVariable(string prefix, string name)
		{
			// An unknown (or prefixed) variable resolves to null, for which XPath reports an
			// undefined variable.
			return prefix.Length == 0 && mVariables.TryGetValue(name, out IXsltContextVariable variable) ? variable : null;
		}

		public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] argTypes)
		{
			return null;
		}

		public override bool Whitespace
		{
			get { return true; }
		}

		public override bool PreserveWhitespace(XPathNavigator node)
		{
			return true;
		}

		public override int CompareDocument(string baseUri, string nextbaseUri)
		{
			return string.CompareOrdinal(baseUri, nextbaseUri);
		}

		private sealed class StringVariable : IXsltContextVariable
		{
			private readonly string mValue;

			public StringVariable(string value)
			{
				mValue = value ?? string.Empty;
			}

			public bool IsLocal
			{
				get { return false; }
			}

			public bool IsParam
			{
				get { return false; }
			}

			public XPathResultType VariableType
			{
				get { return XPathResultType.String; }
			}

			public object Evaluate(XsltContext xsltContext)
			{
				return mValue;
			}
		}
	}
}
