/*
 * Element and attribute names for the attributes XML; Populate_Properties and Update_Attribute
 * read NAME and VALUE by these constants.
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Security.Permissions;

using Callaro;

namespace Callaro.Attributes
{
	public class Constants_Attributes
	{
		public const string ROOT            = "home";
		public const string TABLE           = "attributes";     
		public const string RECORD			= "attribute";
		public const string VALUE			= "value";
		public const string NAME			= "name";
        
	}
}
