/*
 * Turns merge templates into per-record text. MergeFields replaces «key» placeholders with values
 * from a record's field list. For keys the record lacks, it asks the MailMerge object's
 * FieldMapping and its NeedFieldMapping event. A backslash before « or » makes that mark literal.
 * BuildOutputPath merges the base file name, adds the directory and a free numbered suffix, and
 * gets the extension from GetFileExtension. MergeFieldList and AddMailAddresses handle address
 * lists. A handler's cancel flows out through each cancel parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using Obretec.MailMerge;

internal class MergeHelper
{
    internal string BuildOutputPath(MailMerge mm, ImmutableKeyToValueList dataSourceFields, string outputDirectory, string baseFileName, string fileExtension, string fileNameSuffix, int currentIndex, out bool cancel)
    {
        string fileName = baseFileName;
        cancel = false;
        // With a field list, placeholders are merged and cancel is passed out, but a path is still
        // built, so the caller must check the flag.
        if (dataSourceFields != null)
            fileName = MergeFields(mm, baseFileName, dataSourceFields, currentIndex, out cancel);
        if (!string.IsNullOrEmpty(outputDirectory) && outputDirectory[outputDirectory.Length - 1] != '\\')
            outputDirectory += "\\";
        fileName = outputDirectory + fileName;
        // Empty only when the directory and the merged name are both empty; then fileNameSuffix
        // plus "_" is used, or "FilledDocument_" when the suffix is empty.
        if (fileName == "")
        {
            fileName = fileNameSuffix;
            if (fileName == "")
                fileName = "FilledDocument_";
            else
                fileName = fileName + "_";
        }
        // With directory "C:\out", name "Ann" and format "pdf", an existing C:\out\Ann.pdf leads
        // to trying Ann(2).pdf, Ann(3).pdf and so on, keeping the first number with no file.
        if (System.IO.File.Exists(fileName + GetFileExtension(fileExtension)))
        {
            int num = 2;
            bool found = false;
            while (!found)
            {
                if (System.IO.File.Exists(fileName + "(" + num + ")" + GetFileExtension(fileExtension)))
                {
                    ++num;
                }
                else
                {
                    found = true;
                    fileName = fileName + "(" + num + ")";
                }
            }
        }
        return fileName + GetFileExtension(fileExtension);
    }

    internal string GetFileExtension(string inputValue)
    {
        // Rebuilt on each call with a case-insensitive comparer; Add throws if two Format
        // constants compare equal.
        Dictionary<string, string> extensions = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
        extensions.Add(Obretec.MailMerge.Format.PDF, ".pdf");
        extensions.Add(Obretec.MailMerge.Format.HTML, ".html");
        extensions.Add(Obretec.MailMerge.Format.HTMLMultiFile, ".html");
        extensions.Add(Obretec.MailMerge.Format.EMF, ".emf");
        extensions.Add(Obretec.MailMerge.Format.XLS, ".xls");
        extensions.Add(Obretec.MailMerge.Format.XLSX, ".xlsx");
        extensions.Add(Obretec.MailMerge.Format.CSV, ".csv");
        extensions.Add(Obretec.MailMerge.Format.RTF, ".rtf");
        extensions.Add(Obretec.MailMerge.Format.DOC, ".doc");
        extensions.Add(Obretec.MailMerge.Format.DOCX, ".docx");
        extensions.Add(Obretec.MailMerge.Format.PPTX, ".pptx");
        extensions.Add(Obretec.MailMerge.Format.TIFF, ".tiff");
        extensions.Add(Obretec.MailMerge.Format.TIFFMultiFile, ".tiff");
        extensions.Add(Obretec.MailMerge.Format.BMP, ".bmp");
        extensions.Add(Obretec.MailMerge.Format.PNG, ".png");
        extensions.Add(Obretec.MailMerge.Format.PNGMultiFile, ".png");
        extensions.Add(Obretec.MailMerge.Format.GIF, ".gif");
        extensions.Add(Obretec.MailMerge.Format.GIFMultiFile, ".gif");
        extensions.Add(Obretec.MailMerge.Format.TXT, ".txt");
        // Only input containing a slash is looked up here; anything else, or a slash value not in
        // the table, goes on to the switch.
        if (inputValue.Contains('/') && extensions.ContainsKey(inputValue))
          return extensions[inputValue];

        // Upper-casing ignores case and the dotted cases accept an extension, so "docx" and
        // ".Docx" both give ".docx"; anything else throws FormatNotSupportedException.
        switch (inputValue.ToUpperInvariant())
        {
            case "PDF":
            case ".PDF":
                return ".pdf";
            case "HTML":
            case ".HTML":
                return ".html";
            case "EMF":
            case ".EMF":
                return ".emf";
            case "XLS":
            case ".XLS":
                return ".xls";
            case "XLSX":
            case ".XLSX":
                return ".xlsx";
            case "CSV":
            case ".CSV":
                return ".csv";
            case "RTF":
            case ".RTF":
                return ".rtf";
            case "DOC":
            case ".DOC":
                return ".doc";
            case "DOCX":
            case ".DOCX":
                return ".docx";
            case "PPTX":
            case ".PPTX":
                return ".pptx";
            case "TIFF":
            case ".TIFF":
                return ".tiff";
            case "BMP":
            case ".BMP":
                return ".bmp";
            case "PNG":
            case ".PNG":
                return ".png";
            case "TXT":
            case ".TXT":
                return ".txt";
            default:
                throw new Obretec.Documents.FormatNotSupportedException(Obretec.Documents.Consts.RESOURCES.GetString("EI_UNSUPPORTED_INPUT_FORMAT"));
        }
    }

    /// <summary>
    /// Scans left to right, with startIndex as the point to resume from, rebuilding sourceString as
    /// it goes. Example: "Dear «First» «Last»" with First=Ann finds « at 5 and » at 11, removes
    /// those seven characters, inserts "Ann" at 5 and resumes at 8. Text that came from a value is
    /// therefore never rescanned for placeholders.
    /// </summary>
    internal string MergeFields(MailMerge mailMerge, string sourceString, ImmutableKeyToValueList dataSourceFields, int currentIndex, out bool cancel)
    {
        string defaultValue = sourceString;
        int startIndex = 0;
        int index = 0;
        try
        {
            while (true)
            {
                int openIndex = sourceString.IndexOf("«", startIndex);
                // A « opens a placeholder unless a backslash precedes it.
                if (openIndex == 0 || openIndex > 0 && sourceString[openIndex - 1] != '\\')
                {
                    bool closed = false;
                    index = openIndex;
                    while (!closed)
                    {
                        int closeIndex = sourceString.IndexOf("»", index);
                        if (closeIndex > 0 && sourceString[closeIndex - 1] != '\\')
                        {
                            closed = true;
                            // Escapes are already removed from the key, so «a\»b» gives the key
                            // a»b.
                            string key = sourceString.Substring(openIndex + 1, closeIndex - openIndex - 1);
                            startIndex = openIndex;
                            sourceString = sourceString.Remove(openIndex, closeIndex - openIndex + 1);
                            if (dataSourceFields.ContainsField(key))
                            {
                                sourceString = sourceString.Insert(openIndex, dataSourceFields[key].ToString());
                                startIndex = openIndex + dataSourceFields[key].ToString().Length;
                            }
                            else
                            {
                                // The record lacks this key. If FieldMapping knows it, it is
                                // mapped to itself and its formatted value for this record is
                                // stored; otherwise both maps get an empty entry. The caller's
                                // field list is changed either way.
                                if (mailMerge.FieldMapping.Contains(key))
                                {
                                    mailMerge.FieldMapping.Map(key, key);
                                    dataSourceFields.Map(key, mailMerge.FieldMapping.MapFormattedValue(key, currentIndex));
                                }
                                else
                                {
                                    mailMerge.FieldMapping.Map(key, "");
                                    dataSourceFields.Map(key, "");
                                }
                                // The handler may replace the mapping's Value or set Cancel.
                                // Cancel returns an empty string at once and keeps entries already
                                // written to both maps.
                                MailMergeNeedFieldMappingArgs e = new MailMergeNeedFieldMappingArgs(new ImmutableKeyToValueMap<string, string>(key, mailMerge.FieldMapping[key]), currentIndex);
                                mailMerge.RaiseNeedFieldMapping(e);
                                if (e.Cancel)
                                {
                                    cancel = true;
                                    return "";
                                }
                                // The handler's value becomes the mapping, and the record entry is
                                // stored again, formatted from it.
                                mailMerge.FieldMapping[key] = e.NameMapping.Value;
                                dataSourceFields.Remove(key);
                                dataSourceFields.Map(key, mailMerge.FieldMapping.MapFormattedValue(mailMerge.FieldMapping[key], currentIndex));
                                sourceString = sourceString.Insert(openIndex, dataSourceFields[key].ToString());
                                startIndex = openIndex + dataSourceFields[key].ToString().Length;
                            }
                        }
                        else if (closeIndex > 0 && sourceString[closeIndex - 1] == '\\')
                        {
                            // Escaped »: the backslash is dropped and the search resumes past the
                            // now literal ».
                            sourceString = sourceString.Remove(closeIndex - 1, 1);
                            index = closeIndex;
                        }
                        else if (closeIndex == -1)
                        {
                            // No closing mark: the rest of the string is left as is, and the outer
                            // loop ends on its next search.
                            startIndex = sourceString.Length;
                            break;
                        }
                    }
                }
                else if (openIndex > 0 && sourceString[openIndex - 1] == '\\')
                {
                    // Escaped «: the backslash is dropped and scanning resumes just after the
                    // literal «.
                    sourceString = sourceString.Remove(openIndex - 1, 1);
                    startIndex = openIndex;
                }
                else
                {
                    if (openIndex == -1)
                        break;
                    ++startIndex;
                }
            }
            cancel = false;
            return sourceString;
        }
        catch
        {
            // Any exception, a handler's included, returns the original string with cancel false;
            // changes already made to the maps are not undone.
            cancel = false;
            return defaultValue;
        }
    }

    internal void AddMailAddresses(MailAddressCollection mac, List<string> addresses)
    {
        foreach (string address in addresses)
        {
            foreach (string part in address.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                mac.Add(new MailAddress(part));
        }
    }

    /// <summary>
    /// Merges entries in place and returns the same list. On cancel it stops, with earlier entries
    /// merged and the cancelled one left as an empty string.
    /// </summary>
    internal List<string> MergeFieldList(MailMerge mm, List<string> addresses, ImmutableKeyToValueList dataSourceValues, int currentIndex, out bool cancel)
    {
        for (int index = 0; index < addresses.Count; ++index)
        {
            addresses[index] = MergeFields(mm, addresses[index], dataSourceValues, currentIndex, out cancel);
            if (cancel)
                return addresses;
        }
        cancel = false;
        return addresses;
    }
}
