/*
 * Loads an XML file of attribute elements, each with a name and a value, and exposes one record at
 * a time through Field_Name and Field_Value. The constructor loads the document and selects the
 * attribute elements under attributes. The navigation methods then move the iterator's current
 * navigator among sibling nodes and copy the two attributes into fields. Update_Attribute edits
 * the document by name and writes the whole file back.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Security.Permissions;

using Callaro;

namespace Callaro.Attributes
{
    public class Attributes
    {
        //  Maintain current row
        private int mnCurrent_Row;

        //  Any error messages are returned through the properties
        private string msFile = "";
        private string msError_Msg = "";
        private string msXPath = "";
        private string msField_Value = "";
        private string msField_Name = "";

        //  The workhorse for reading/updating the input file
        private XmlDocument m_XmlDoc;
        private XPathNavigator m_XPathNav;
        private XPathNodeIterator m_xpi;

        /// <summary>
        /// Open_File's boolean result is ignored, so a missing file still builds the object with a
        /// null iterator and only Error_Message explains it; load failures are thrown to the
        /// caller.
        /// </summary>
        public Attributes(string sFile)
        {
            msFile = sFile;

            Open_File();
        }

        //**********************************************************************
        //  Open the input file
        private bool Open_File()
        {
            msError_Msg = "";

            if (!System.IO.File.Exists(msFile))
            {
                msError_Msg = "Unable locate Information file: " + msFile;
                return false;
            }

            try
            {
                FileIOPermission FILEIO = new FileIOPermission(FileIOPermissionAccess.Write, this.msFile);
                FILEIO.AddPathList(FileIOPermissionAccess.Write, msFile);

                m_XmlDoc = new XmlDocument();
                // A null resolver stops Load from fetching any external DTD or entity that the
                // file references.
                m_XmlDoc.XmlResolver = null;
                m_XmlDoc.Load(msFile);
                m_XPathNav = m_XmlDoc.CreateNavigator();

                msXPath = Build_Record_XPath();
                m_xpi = m_XPathNav.Select(msXPath);
                // MoveNext puts Current on the first match; until it is called, Current is not on
                // a selected node.
                m_xpi.MoveNext();       //  Advance into the stream in case we are not adding records

                //  Get the first record in the file
                Get_First_Record();

                return true;

            }
            catch (Exception ExceptionError)
            {
                msError_Msg = ExceptionError.Message;
                throw ExceptionError;
            }
        }
        private string Build_Record_XPath()
        {
            return "//attributes/attribute";
        }
        private string Build_Parent_XPath()
        {
            return "//attributes";
        }
        private string Build_SpecProgram_XPath(string sValue)
        {
            string sXPath = "";

            sXPath = Build_Record_XPath();
            // With sValue Color this gives //attributes/attribute [@name = 'Color'].
            sXPath = sXPath + " [@name = " + Build_XPath_Literal(sValue) + "]";

            return sXPath;
        }
        /// <summary>
        /// Picks quoting that XPath 1.0 can express: single quotes, else double quotes, else concat
        /// pieces; for a'b"c the result is concat('a', "'", 'b"c').
        /// </summary>
        private string Build_XPath_Literal(string sValue)
        {
            if (sValue == null) sValue = "";
            if (!sValue.Contains("'")) return "'" + sValue + "'";
            if (!sValue.Contains("\"")) return "\"" + sValue + "\"";
            return "concat('" + sValue.Replace("'", "', \"'\", '") + "')";
        }
        private bool Populate_Properties()
        {
            msError_Msg = "";
            try
            {
                // GetAttribute returns an empty string when the attribute is absent, so a record
                // with no value gives an empty Field_Value rather than an error.
                msField_Name = m_xpi.Current.GetAttribute(Constants_Attributes.NAME, "");
                msField_Value = m_xpi.Current.GetAttribute(Constants_Attributes.VALUE, "");

                return true;
            }
            catch (Exception ExceptionError)
            {
                msError_Msg = ExceptionError.Message;
                return false;
            }
        }
        private void Set_Properties_Blank()
        {
            msField_Name = "";
            msField_Value = "";
        }

        public string Error_Message
        {
            get { return msError_Msg; }
        }
        public string Field_Value
        {
            get { return msField_Value; }
        }
        public string Field_Name
        {
            get { return msField_Name; }
        }
        /// <summary>
        /// Edits the first attribute element whose name matches and saves the whole document at
        /// once; Field_Value is not refreshed. Returns false when no element matches, or when it
        /// has no value attribute, since the indexer then gives null and the assignment throws.
        /// </summary>
        public bool Update_Attribute(string AttributeName, string Value)
        {
            string msXPath = Build_SpecProgram_XPath(AttributeName);
            
            try
            {
                XmlNode n1 = m_XmlDoc.SelectSingleNode(msXPath);
                if (n1 == null)
                    return false;

                n1.Attributes[Constants_Attributes.VALUE].Value = Value;
                m_XmlDoc.Save(msFile);
                n1 = null;
                
                return true;
            }
            catch (Exception ExceptionError) 
            {
                msError_Msg = ExceptionError.Message;
                return false;
            }
        }
        public bool Get_First_Record()
        {
            //  Move to the first record in the stream.
            msError_Msg = "";

            try
            {
                // Count evaluates the whole selection; zero means there are no attribute elements
                // under attributes.
                if (m_xpi.Count == 0) return false;
                // MoveToFirst moves the navigator to the first sibling of the current node rather
                // than rerunning the iterator, so records are walked as siblings of the first
                // match.
                if (!m_xpi.Current.MoveToFirst()) return false;

                mnCurrent_Row = 0;

                return Populate_Properties();

            }
            catch (Exception ExceptionError)
            {
                msError_Msg = ExceptionError.Message;
                return false;
            }
        }
        public bool Get_Next_Record()
        {
            msError_Msg = "";

            try
            {
                if (m_xpi.Count == 0) return false;
                // At the last sibling this fails, leaving the position and the row count
                // unchanged.
                if (!m_xpi.Current.MoveToNext()) return false;

                mnCurrent_Row = mnCurrent_Row + 1;

                return Populate_Properties();

            }
            catch (Exception ExceptionError)
            {
                msError_Msg = ExceptionError.Message;
                return false;
            }
        }
        public bool Get_Previous_Record()
        {
            msError_Msg = "";

            try
            {
                if (m_xpi.Count == 0) return false;
                // At the first sibling this returns false and nothing moves.
                if (!m_xpi.Current.MoveToPrevious()) return false;

                mnCurrent_Row = mnCurrent_Row - 1;

                return Populate_Properties();

            }
            catch (Exception ExceptionError)
            {
                msError_Msg = ExceptionError.Message;
                return false;
            }
        }
        /// <summary>
        /// Linear, case-sensitive scan by name from the first sibling; on a match the navigator
        /// stays there, otherwise it ends on the last sibling.
        /// </summary>
        public bool Get_Specified_Row(string sGroup_Value)
        {
            //  (Used when searching)
            msError_Msg = "";

            try
            {
                m_xpi.Current.MoveToFirst();
                do
                {
                    if (sGroup_Value == m_xpi.Current.GetAttribute(Constants_Attributes.NAME, ""))
                    {
                        return Populate_Properties();
                    }

                } while (m_xpi.Current.MoveToNext());

                // Cleared so that Field_Name and Field_Value do not keep the last record checked.
                Set_Properties_Blank();
                return false;

            }
            catch (Exception ExceptionError)
            {
                Set_Properties_Blank();
                msError_Msg = ExceptionError.Message;
                return false;
            }
        }
    }
}
