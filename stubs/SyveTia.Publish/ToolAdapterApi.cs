// Stands in for the publishing host's tool-adapter contract (namespaces SyveTia.Publish.ToolAdapter.Api
// and .DataModel): what a tool adapter plug-in implements and receives, with the members that the
// Helper Adapter (009) implements and calls.
using System;
using System.Collections;
using System.Collections.Generic;
using SyveTia.Common;
using SyveTia.Publish.ToolAdapter.Api.DataModel;

namespace SyveTia.Publish.ToolAdapter.Api
{
  /// <summary>Marks a tool adapter class; the host finds its plug-ins by it.</summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class ToolAdapterAttribute : Attribute
  {
    public ToolAdapterAttribute(string name) { Name = name; }
    public string Name { get; }
  }

  /// <summary>A file extension that the tool adapter handles, and the document type it gives it.</summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class ToolAdapterExtensionAttribute : Attribute
  {
    public ToolAdapterExtensionAttribute(string extension, string documentType) { Extension = extension; DocumentType = documentType; }
    public string Extension { get; }
    public string DocumentType { get; }
  }

  public class StatusUpdateArgs
  {
    public StatusUpdateArgs(int min, int max, int current, string[] message) { Min = min; Max = max; Current = current; Message = message; }
    public int Min { get; }
    public int Max { get; }
    public int Current { get; }
    public string[] Message { get; }
  }

  public delegate void UpdateStatusEventHandler(StatusUpdateArgs args);

  /// <summary>A tool adapter: the host creates it, then calls its jobs on the documents of that tool.</summary>
  public interface IToolAdapter : IDisposable
  {
    event UpdateStatusEventHandler UpdateStatus;
    string Name { get; }
    int PluginID { get; }
    int PluginVersion { get; }
    string Checksum { get; }
    Dictionary<string, string> Configuration { get; }
    Dictionary<string, string> DefaultConfiguration { get; }
    bool Create(ISyveTiaApplication applicationInstance, Dictionary<string, string> configuration);
    bool Validate();
    void Stop();
    bool Stopped();
    bool CheckForUniqueId(string filename, string uniqueID);
    void CheckForUniqueIds(Hashtable fileUniqueHash);
    bool UpdateUniqueIDs(string docPath, Hashtable uniqueIDsHash);
    bool NavigateDiscussion(string docPath, string uniqueID);
    bool ReanchorDiscussion(out string uniquePath, out string uniqueID);
    bool CreatePreviewImages(IProgress progress, string documentPath, string documentWifPath, string previewDirectoryPath, string previewImagesInfoPath);
    bool DuplicateDocumentAndApplySettings(IProgress progress, string documentPath, string duplicateDocumentPath, bool reapplyListTemplates, IDictionary variables, IDictionary conditions, IDictionary conditionExpressions, IList xrefFormats, string documentType);
    bool GeneratePDF(IProgress progress, string originalDocument, string documentPath, bool singleFile, IDictionary tocStyles, IDictionary projectFiles, string pdfSettings, string pdfFilePath);
    bool GeneratePDFWithSaveAs(IProgress progress, string originalDocumentPath, string documentPath, bool singleFile, IDictionary tocStyles, IDictionary projectFiles, string pdfSettings, string pdfFilePath);
    bool GeneratePostScriptForImage(IProgress progress, Hashtable attributes, string postScriptPath);
    bool GeneratePostScriptForImage(IProgress progress, Hashtable attributes, string postScriptPath, double effectiveWidthPx, double effectiveHeightPx);
    long GeneratePostScriptForPDF(IProgress progress, string originalDocumentPath, string documentPath, int pageNumberOffset, bool singleFile, IDictionary tocStyles, IDictionary projectFiles, string postscriptFilePath);
    bool GenerateXML(IProgress progress, string documentPath, string originalDocumentPath, string xmlPath);
    bool GetBookComponents(IProgress progress, string documentPath, IList filesList);
    bool GetDocumentComponents(IProgress progress, IList filePathList, IDictionary conditions, IDictionary conditionExpressions, IDictionary variables, IDictionary paragraphStyles, IDictionary characterStyles, IDictionary tableStyles, IDictionary markerTypes, IDictionary graphicStyles, IDictionary pageStyles, IList xrefsList);
    bool GetFileIncludes(string path, IList includes);
    DocumentEntry.DocumentType GetDocumentType(IProgress progress, string documentPath);
  }
}

namespace SyveTia.Publish.ToolAdapter.Api.DataModel
{
  /// <summary>A cross-reference format: its name and its definition.</summary>
  public class DocumentXRef
  {
    public DocumentXRef(string name, string value) { Name = name; Value = value; }
    public string Name { get; }
    public string Value { get; }
  }

  public class DocumentEntry
  {
    public enum DocumentType { UnknownDocumentType, Book }
  }
}
