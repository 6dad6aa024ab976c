/*
 * Handles document requests from a tool host, such as listing components and includes, generating
 * XML, PDF and PostScript, and duplicating documents, for files whose extension (after any
 * trailing .wif) is found in a HelperMap. Most requests serialize their arguments to JSON, run
 * them through Runner.ExecuteHelper with the matching HelperMapInfo, and copy the response's
 * result, log and params entries back to the caller. Preview images come from an XSLT script
 * instead, and image PostScript may come from an external FO processor. Create must run first,
 * because it builds the configuration, data directory, resolvers and helper map. Failures are
 * logged and returned as false or zero, while OutOfMemoryException is rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using SyveTia.Common;
using SyveTia.Common.Util;
using SyveTia.Common.Logging;
using SyveTia.Common.Xml;
using SyveTia.Common.Xml.Resolver;
using SyveTia.Common.Xsl.Extension;
using SyveTia.Imaging;
using SyveTia.Imaging.Xsl.Extension;
using SyveTia.License;
using SyveTia.Tools;
using SyveTia.Tools.Xsl.Extension;
using SyveTia.Publish.Adapters.Helper.Serializers;
using SyveTia.Publish.ToolAdapter.Api;
using SyveTia.Publish.ToolAdapter.Api.DataModel;
using SyveTia.Publish.Util;
using Convert = System.Convert;
using Log = SyveTia.Common.Logging.Log;
using System.Globalization;
using Newtonsoft.Json.Linq;
using System.Text;

namespace SyveTia.Publish.Adapters.Helper
{
  /// <summary>
  /// The attributes carry the adapter's display name, the .md extension paired with its document
  /// kind, and the license provider type.
  /// </summary>
  [ToolAdapterAttribute("Helper Adapter")]
  [ToolAdapterExtensionAttribute(".md", "MarkdownDocument")]
  [LicenseProvider(typeof(SyveTiaLicenseProvider))]
  internal class HelperAdapter : DisposableBase, IToolAdapter, ISyveTiaLicensedProduct
  {
    /// <summary>
    /// Per-instance copy of the shared defaults, rebuilt by LoadConfiguration. Configuration
    /// returns this same object, and Checksum is derived from it.
    /// </summary>
    private Dictionary<string, string> mConfiguration = new Dictionary<string, string>();
    private int mPluginID = 51;
    private int mPluginVersion = 1;
    private string mChecksum;
    private string mDataDirectory;
    private bool mStop;
    private Uri mEmptyUri;
    private List<string> mPossibleScriptEntryUriStrings;
    private ExtendedUrlResolver mScriptEntryResolver;
    private ExtendedUrlResolver mResolver;
    private HelperMap mHelperMap;
    private XmlCatalog mXmlCatalog;
    private RuntimeLicense mLicense;
    private URI uriExtension;
    private ISyveTiaLicensedApplication mApplication;
    /// <summary>
    /// Passed unchanged to the Progress extension and to the ExslDocument extension, so both use
    /// the same threshold.
    /// </summary>
    private static readonly int smMemoryThreshold = 805306368;
    /// <summary>
    /// Read once per process from application configuration. Any value other than "true", compared
    /// without regard to case, leaves the flag false.
    /// </summary>
    private static readonly bool smDebugXmlAdapter = (AppConfig.Get("DebugHelperAdapter", "false").ToLower().Equals("true"));
    private static readonly bool smDebugXSLTransforms = (AppConfig.Get("DebugXSLTransforms", "false").ToLower().Equals("true"));

    private static readonly string mToolName = "Helper Adapter";
    /// <summary>
    /// Static, so every instance shares it. A non-null configuration passed to Create replaces it
    /// for all instances, not only the one being created.
    /// </summary>
    private static Dictionary<string, string> smDefaultConfiguration = new Dictionary<string, string>();

    /// <summary>
    /// A single-page XSL-FO template with zero margins holding one external graphic, so the
    /// rendered output is the image alone at the page size. Both GeneratePostScriptForImage
    /// overloads fill it with string.Format.
    /// </summary>
    private static string FOWRAPPER = @"<?xml version=""1.0"" encoding=""utf-8""?>
         <root xmlns=""http://www.w3.org/1999/XSL/Format"">
          <layout-master-set>
           <simple-page-master master-name=""default""
                               margin=""0pt""
                               page-width=""{1}pt""
                               page-height=""{2}pt"">
            <region-body margin=""0pt"" display-align=""before""/>
           </simple-page-master>
          </layout-master-set>

          <page-sequence master-reference=""default"">
           <flow flow-name=""xsl-region-body"">
            <block margin=""0pt"" padding=""0pt"" space-before=""0pt"" space-after=""0pt"" line-height=""0"">
             <external-graphic content-width=""{1}pt"" content-height=""{2}pt"" src=""{0}"" />
            </block>
           </flow>
          </page-sequence>
         </root>";

    public event UpdateStatusEventHandler UpdateStatus;

    /// <summary>
    /// Stores or overwrites one key. A failure, such as a read-only dictionary, is logged through
    /// HandleGenericException instead of being thrown, so the caller keeps going.
    /// </summary>
    internal void AddComponents(IDictionary dictionary, string key, string value)
    {
      try
      {
        dictionary[key] = value;
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }
    }

    /// <summary>
    /// Appends a DocumentXRef built from the name and value. Failures other than
    /// OutOfMemoryException are logged and swallowed.
    /// </summary>
    internal void AddXRefPairToList(IList list, string name, string value)
    {
      try
      {
        list.Add(new DocumentXRef(name, value));
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }
    }

    /// <summary>
    /// Registers one extension object per namespace, for use by the XSLT scripts. XsltArgumentList
    /// rejects a second object for the same namespace, so each transform needs a fresh argument
    /// list. Most objects are created new on every call; StringUtilities and Units reuse their
    /// singletons. Application must be set, because EvaluationOnly is called on it first.
    /// </summary>
    private void AddExtensionObjects(XsltArgumentList argumentList, IProgress progress, Progress progressExtension)
    {
      bool evaluationOnly = Application.EvaluationOnly();
      XPathDocument emptyDoc;
      // The imaging extension is given a parsed document whose only content is the single Empty
      // element from MakeEmptyReader. The reader is disposed once the document is built.
      using (XmlReader emptyReader = MakeEmptyReader())
      {
        emptyDoc = new XPathDocument(emptyReader);
      };
      argumentList.AddExtensionObject(SyveTia.Tools.Xsl.Extension.AdapterConfiguration.NameSpace, new SyveTia.Tools.Xsl.Extension.AdapterConfiguration(Configuration));
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.Progress.NameSpace, progressExtension);
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.Log.NameSpace, new SyveTia.Common.Xsl.Extension.Log());
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.FileSystem.NameSpace, new SyveTia.Common.Xsl.Extension.FileSystem());
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.Fonts.NameSpace, new SyveTia.Common.Xsl.Extension.Fonts());
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.URI.NameSpace, new SyveTia.Common.Xsl.Extension.URI(mResolver));
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.StringUtilities.NameSpace, SyveTia.Common.Xsl.Extension.StringUtilities.Singleton);
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.Units.NameSpace, SyveTia.Common.Xsl.Extension.Units.Singleton);
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.ExslDocument.NameSpace, new SyveTia.Common.Xsl.Extension.ExslDocument(mDataDirectory, mResolver, mEmptyUri, smMemoryThreshold));
      // The Exec extension gets the caller's progress object and the shared data directory, so
      // commands started from XSLT run there and can report progress.
      var execextension = new SyveTia.Common.Xsl.Extension.Exec(progress, mDataDirectory, 3600);
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.Exec.NameSpace, execextension);
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.MultiSearchReplaceExtension.NameSpace, new SyveTia.Common.Xsl.Extension.MultiSearchReplaceExtension());
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.NodeSet.NameSpace, new SyveTia.Common.Xsl.Extension.NodeSet());
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.Environment.NameSpace, new SyveTia.Common.Xsl.Extension.Environment());
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.ZipExtension.NameSpace, new SyveTia.Common.Xsl.Extension.ZipExtension());
      argumentList.AddExtensionObject(SyveTia.Common.Xsl.Extension.StageInfo.NameSpace, new SyveTia.Common.Xsl.Extension.StageInfo());
      var imagingextension = new SyveTia.Imaging.Xsl.Extension.Imaging(emptyDoc, evaluationOnly);
      argumentList.AddExtensionObject(SyveTia.Imaging.Xsl.Extension.Imaging.NameSpace, imagingextension);
    }

    /// <summary>
    /// No unique-ID support. This always answers false, and CheckForUniqueIds leaves the table
    /// untouched.
    /// </summary>
    public bool CheckForUniqueId(string filename, string uniqueID)
    {
      // Not supported
      return false;
    }

    public void CheckForUniqueIds(Hashtable fileUniqueHash)
    {
      // Not supported
    }

    /// <summary>
    /// A null argument keeps the defaults from an earlier call. The instance dictionary is then
    /// rebuilt by copying every default pair. Without the copy, instance edits would write through
    /// into the shared static defaults.
    /// </summary>
    private void LoadConfiguration(Dictionary<string, string> configuration)
    {
      if (configuration != null)
      {
        smDefaultConfiguration = configuration;
      }

      mConfiguration = new Dictionary<string, string>();
      foreach (KeyValuePair<string, string> defaultKeyPair in smDefaultConfiguration)
      {
        mConfiguration[defaultKeyPair.Key] = defaultKeyPair.Value;
      }
    }

    private void SetupDataDirectory()
    {
      // This is the same fixed folder under the system temp path for every instance. OnDispose
      // deletes it recursively.
      mDataDirectory = PathWithCaching.Combine(Path.GetTempPath(), "SyveTia", "HelperAdapter");
      if (!LongPathIO.DirectoryExists(mDataDirectory))
      {
        LongPathIO.CreateDirectory(mDataDirectory);
      }
    }

    /// <summary>
    /// Order matters: mEmptyUri must already be set, because it becomes the base URI of mResolver.
    /// The scheme mapping must be registered before the entry URIs are listed and before either
    /// resolver is built.
    /// </summary>
    private void SetupScriptEntryComponents()
    {
      var uriMapper = new UriReplaceSchemeMapper(SyveTiaContainerApplication.GetService<IUriMapper>());
      // Documents and scripts can refer to helper files through the wwhelperadapter scheme, which
      // this mapper rewrites to the wwadapter:helper/ location.
      uriMapper.RegisterReplacementSchemeUri("wwhelperadapter", new Uri("wwadapter:helper/"));
      mPossibleScriptEntryUriStrings = GetPossibleScriptEntryDirectoryUriStrings(uriMapper);
      mScriptEntryResolver = new MappingUrlResolver(uriMapper, null);
      uriExtension = new SyveTia.Common.Xsl.Extension.URI(mScriptEntryResolver);

      mXmlCatalog = new XmlCatalog(this, uriMapper);
      // mResolver resolves through the XML catalog and is used to load and run transforms.
      // mScriptEntryResolver only applies the scheme mapping and is used to find script entries
      // and helper files.
      mResolver = new MappingUrlResolver(mXmlCatalog, mEmptyUri);
    }

    // Logs xsl:message output as warnings
    private void Transform_XsltMessageEncountered(object sender, XsltMessageEncounteredEventArgs messageEvent)
    {
      Log.User.Warn(messageEvent.Message);
    }

    /// <summary>
    /// Initialises the instance. Any failure is logged and reported as false, leaving the remaining
    /// fields unset. If the host is not an ISyveTiaLicensedApplication, Application stays null, and
    /// later XSLT work fails when it calls EvaluationOnly.
    /// </summary>
    public bool Create(ISyveTiaApplication applicationInstance, Dictionary<string, string> configuration)
    {
      bool success = false;

      try
      {
        mApplication = applicationInstance as ISyveTiaLicensedApplication;

        LoadConfiguration(configuration);
        mChecksum = null;
        // The executing assembly's location serves as the fallback base URI for resolving relative
        // references. It is set before SetupScriptEntryComponents, which passes it to mResolver.
        mEmptyUri = new Uri(Assembly.GetExecutingAssembly().Location);
        SetupDataDirectory();
        SetupScriptEntryComponents();
        // HelperMap receives this adapter, so it is created last, once the data directory and
        // resolvers are in place.
        mHelperMap = new HelperMap(this);

        success = true;
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }

      return (success);
    }

    /// <summary>
    /// Runs the helper's xsl/create-preview-images.xsl with an empty input document. The document,
    /// WIF, preview directory and info-file paths are passed as XSLT parameters, and the script
    /// writes the preview files itself. The result is true only if the info file exists afterwards
    /// and the run was not aborted.
    /// </summary>
    public bool CreatePreviewImages(IProgress progress, string documentPath, string documentWifPath, string previewDirectoryPath, string previewImagesInfoPath)
    {
      bool success = false;

      Validate();
      try
      {
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(documentPath);
        if (helperMapInfo == null)
        {
          return success;
        }
        // The old info file is removed first, so a file left by an earlier run cannot count as
        // success.
        LongPathIO.DeleteFile(previewImagesInfoPath);

        var step = new StageInfo();
        var progressinfo = new StageInfo();

        // The Progress extension wraps the caller's progress, and its disposal ends with this
        // block, after the transform completes.
        using (Progress progressExtension = new Progress(progress, smMemoryThreshold, false, step, progressinfo))
        {
          string scriptPath = GetScriptPath(helperMapInfo, "create-preview-images.xsl");
          string debugXMLPath = PathWithCaching.Combine(mDataDirectory,
                  "create-preview-images-debug.xml");

          // The data directory is a shared temp folder that OnDispose can delete, so it is checked
          // again here before the debug output is written into it.
          if (!LongPathIO.DirectoryExists(mDataDirectory))
          {
            LongPathIO.CreateDirectory(mDataDirectory);
          }

          try
          {
            XslCompiledTransform cTransform = MakeLoadedTransform(scriptPath);

            XsltArgumentList argumentList = new XsltArgumentList();
            AddExtensionObjects(argumentList, progress, progressExtension);

            argumentList.AddParam("ParameterDocumentPath", "", documentPath);
            argumentList.AddParam("ParameterDocumentWIFPath", "", documentWifPath);
            argumentList.AddParam("ParameterPreviewDirectoryPath", "", previewDirectoryPath);
            argumentList.AddParam("ParameterPreviewImagesInfoPath", "", previewImagesInfoPath);

            // The transform's own output goes to a scratch debug file. The script's useful results
            // are the files it writes through its parameters.
            using (XmlTextWriter tWriter = MakeTransformWriter(debugXMLPath))
            {
              // If GetScriptPath returned null, MakeLoadedTransform has already thrown. That error
              // is logged by the outer catch, and the method returns false.
              using (XmlReader input = MakeEmptyReader())
              {
                // Add the Xsl:Message hook
                XsltMessageEncounteredEventHandler messageHandler = new XsltMessageEncounteredEventHandler(Transform_XsltMessageEncountered);
                argumentList.XsltMessageEncountered += messageHandler;
                try
                {
                  cTransform.Transform(input, argumentList, tWriter, mResolver);
                }
                finally
                {
                  // Remove the Xsl:Message hook
                  argumentList.XsltMessageEncountered -= messageHandler;
                }
              }
            }
          }
          finally
          {
            // The scratch output is removed whether or not the transform succeeded.
            if (LongPathIO.FileExists(debugXMLPath))
            {
              LongPathIO.DeleteFile(debugXMLPath);
            }
          }
        }

        if (LongPathIO.FileExists(previewImagesInfoPath) && !progress.Abort)
        {
          success = true;
        }
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }

      return (success);
    }




    /// <summary>
    /// Sends the duplication request, with its variables, conditions, expressions and
    /// cross-reference formats, to the helper. Success is judged by whether the duplicate file
    /// exists afterwards and the run was not aborted, not by a value from the response.
    /// </summary>
    public bool DuplicateDocumentAndApplySettings(IProgress progress, string documentPath, string duplicateDocumentPath, bool reapplyListTemplates, IDictionary variables, IDictionary conditions, IDictionary conditionExpressions, IList xrefFormats, string documentType)
    {
      bool success = false;

      Validate();
      try
      {
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(documentPath);
        if (helperMapInfo == null)
        {
          return success;
        }

        // The target is deleted first, so a leftover copy cannot pass the existence check.
        LongPathIO.DeleteFile(duplicateDocumentPath);

        string json = DuplicateDocumentAndApplySettingsJson.Serialize(documentPath, duplicateDocumentPath, reapplyListTemplates, variables, conditions, conditionExpressions, xrefFormats, documentType);
        Runner.ExecuteHelper(helperMapInfo, json);

        if (LongPathIO.FileExists(duplicateDocumentPath) && !progress.Abort)
        {
          success = true;
        }
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }

      return (success);
    }

    /// <summary>
    /// The helper is chosen by the original document's extension, while documentPath is passed
    /// through in the JSON. The return value is the response's result converted with
    /// Convert.ToBoolean, not a check that the PDF exists.
    /// </summary>
    public bool GeneratePDF(IProgress progress, string originalDocument, string documentPath, bool singleFile, IDictionary tocStyles, IDictionary projectFiles, string pdfSettings, string pdfFilePath)
    {
      bool success = false;

      Validate();
      try
      {
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(originalDocument);
        if (helperMapInfo != null)
        {
          if (LongPathIO.FileExists(pdfFilePath))
          {
            LongPathIO.DeleteFile(pdfFilePath);
          }

          string json = GeneratePDFJson.Serialize(originalDocument, documentPath, singleFile, tocStyles, projectFiles, pdfSettings, pdfFilePath);
          var response = Runner.ExecuteHelper(helperMapInfo, json)["result"];

          success = Convert.ToBoolean(response);
        }
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }
      // This warning is written for every false outcome: no helper for the extension, a false
      // result, or a logged exception.
      if (!success)
      {
        Log.User.Warn(String.Format("PDF not created."));
      }

      return (success);
    }

    /// <summary>
    /// There is no separate save-as path. The call forwards every argument unchanged to
    /// GeneratePDF.
    /// </summary>
    public bool GeneratePDFWithSaveAs(IProgress progress, string originalDocumentPath, string documentPath, bool singleFile, IDictionary tocStyles, IDictionary projectFiles, string pdfSettings, string pdfFilePath)
    {
      return this.GeneratePDF(progress, originalDocumentPath, documentPath, singleFile, tocStyles, projectFiles, pdfSettings, pdfFilePath);
    }

    /// <summary>
    /// Finds the helper from the image's path attribute. If the helper declares Graphics, the
    /// request goes to the helper as JSON. Otherwise the image is wrapped in FOWRAPPER and rendered
    /// with the FO processor. Either way, success means the PostScript file exists afterwards and
    /// the run was not aborted.
    /// </summary>
    public bool GeneratePostScriptForImage(IProgress progress, Hashtable attributes, string postScriptPath)
    {
      bool success = false;

      Validate();
      try
      {
        string lookupKey = (string)attributes["path"];
        Log.User.Info(string.Format("  lookupKey (path): {0}", lookupKey));

        // The last three characters of the path attribute are dropped before the extension lookup.
        // A missing attribute throws NullReferenceException, and one shorter than three characters
        // throws ArgumentOutOfRangeException. Both are logged by the outer catch, and false is
        // returned.
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(lookupKey.Substring(0, lookupKey.Length - 3));
        Log.User.Info(string.Format("  helperMapInfo: {0}",
          helperMapInfo != null ? "found" : "null"));

        if (helperMapInfo != null)
        {
          Log.User.Info(string.Format("  helperMapInfo.Graphics: {0}",
            string.IsNullOrEmpty(helperMapInfo.Graphics) ? "empty" : helperMapInfo.Graphics));
        }

        if (helperMapInfo == null)
        {
          return success;
        }

        // The earlier output is removed, so only a file produced by this call counts toward
        // success.
        LongPathIO.DeleteFile(postScriptPath);

        if (!string.IsNullOrEmpty(helperMapInfo.Graphics))
        {
          string json = GeneratePostscriptForImageJson.Serialize(attributes, postScriptPath);
          Runner.ExecuteHelper(helperMapInfo, json);
        }
        else
        {
          // Render the image to PostScript with the FO processor
          string tempFile = null;
          try
          {
            string imageFilePath = attributes["image-path"] as string;

            if (LongPathIO.FileExists(imageFilePath))
            {
              Uri imageUri = new Uri(imageFilePath);
              ImageInfo imageInfo = new ImageInfo(imageFilePath);
              Uri preferedLocation = new Uri("wwhelpers:apache-fop-2.0/fop.cmd");

              // The wwhelper URI is turned into a local path through the URI extension built over
              // the script-entry resolver.
              string foProcessor = this.uriExtension.AsFilePath("wwhelper:apache-fop-2.0/fop.cmd");

              tempFile = Path.GetTempFileName();

              // Initial dimensions from actual image
              int targetWidthPx = imageInfo.Width;
              int targetHeightPx = imageInfo.Height;

              // Override with calculated dimensions if present
              if (attributes.ContainsKey("width") && attributes["width"] != null)
              {
                // Unit suffixes are stripped, and the number is parsed with the invariant culture
                // as points, then converted to pixels at 96 px and 72 pt per inch. For example,
                // "150pt" gives 200 px, which becomes 150 pt again in the FO page. A value ending
                // in px is parsed the same way, as points. If parsing fails, the image's own pixel
                // size is kept.
                if (double.TryParse(attributes["width"].ToString().Replace("pt", "").Replace("px", "").Trim(),
                  System.Globalization.NumberStyles.Float,
                  System.Globalization.CultureInfo.InvariantCulture, out double syvetiaWidthPt))
                {
                  targetWidthPx = (int)Math.Round(syvetiaWidthPt * 96.0 / 72.0);
                }
              }
              if (attributes.ContainsKey("height") && attributes["height"] != null)
              {
                if (double.TryParse(attributes["height"].ToString().Replace("pt", "").Replace("px", "").Trim(),
                  System.Globalization.NumberStyles.Float,
                  System.Globalization.CultureInfo.InvariantCulture, out double syvetiaHeightPt))
                {
                  targetHeightPx = (int)Math.Round(syvetiaHeightPt * 96.0 / 72.0);
                }
              }

              Log.User.Info(string.Format("Effective dimensions: {0}px × {1}px", targetWidthPx, targetHeightPx));

              using (StreamWriter sw = new StreamWriter(tempFile, false, Encoding.UTF8))
              {
                // FOWRAPPER takes {0} as the image URI, {1} as the width and {2} as the height,
                // and puts the width and height into both the page size and the graphic size. The
                // pixel counts calculated above are converted back to points at 96 px per inch.
                sw.Write(string.Format(CultureInfo.InvariantCulture, FOWRAPPER, imageUri.AbsoluteUri, targetWidthPx * 72.0 / 96.0, targetHeightPx * 72.0 / 96.0));
              }

              // Each path is wrapped in quotes so that spaces survive the argument string. The
              // shell is not used, and no window is shown.
              Process process = new Process();
              ProcessStartInfo processStartInfo = new ProcessStartInfo();

              string[] foArgs = new string[]
              {
                        $"\"{tempFile}\"",
                        "-ps",
                        $"\"{postScriptPath}\""
              };

              processStartInfo.FileName = foProcessor;
              processStartInfo.WorkingDirectory = Path.GetDirectoryName(foProcessor);
              processStartInfo.Arguments = string.Join(" ", foArgs);
              processStartInfo.CreateNoWindow = true;
              processStartInfo.UseShellExecute = false;
              process.StartInfo = processStartInfo;

              Log.User.Info($"Calling fo engine to render image to postscript: {foProcessor}");
              Log.User.Info($"With arguments: {processStartInfo.Arguments}");
              process.Start();
              // The method blocks until the FO processor exits. The exit code is not read in this
              // overload; the file-existence check further on decides the result.
              process.WaitForExit();
            }
            else
            {
              Log.User.Warn($"Image not found. Skipping postscript generation for: {imageFilePath}");
            }
          }
          catch (Exception ex)
          {
            // Errors from the rendering step are logged with their whole inner-exception chain and
            // then swallowed. The method still reaches the existence check, which then reports
            // false.
            Exception innerEx = ex;
            while (innerEx != null)
            {
              Log.User.Error(innerEx.Message);
              innerEx = innerEx.InnerException;
            }
          }
          finally
          {
            // Path.GetTempFileName creates the file on disk, so it is removed here. Errors during
            // removal are ignored so they cannot replace the real outcome.
            try
            {
              if (tempFile != null && File.Exists(tempFile))
                File.Delete(tempFile);
            }
            catch
            {
            }
          }
        }

        if (LongPathIO.FileExists(postScriptPath) && !progress.Abort)
        {
          success = true;
        }
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }

      return (success);
    }

    // Overload: the PostScript page is sized to the given effective pixel dimensions.
    public bool GeneratePostScriptForImage(IProgress progress, Hashtable attributes, string postScriptPath, double effectiveWidthPx, double effectiveHeightPx)
    {
      // Pt dimensions that precisely match the real pixel footprint
      double syvetiaWidthPt = effectiveWidthPx * 72.0 / 96.0;
      double syvetiaHeightPt = effectiveHeightPx * 72.0 / 96.0;

      // This overload skips Validate and the helper lookup and always renders through the FO
      // processor. A missing image returns false before any temp file is made.
      string imageFilePath = attributes["image-path"] as string;
      if (!LongPathIO.FileExists(imageFilePath))
      {
        Log.User.Warn(string.Format("Image not found: {0}", imageFilePath));
        return false;
      }

      string tempFile = null;
      string tempSvgFile = null;
      try
      {
        // For SVG images the target size is written into a temporary copy;
        // the source file is never modified.
        Uri imageUri = new Uri(imageFilePath);
        // Only files with an .svg extension, compared without regard to case, get a resized copy.
        // Other formats are referenced directly, and only the FO page and graphic size fix their
        // footprint.
        if (Path.GetExtension(imageFilePath).ToLowerInvariant() == ".svg")
        {
          try
          {
            System.Xml.XmlDocument svgDoc = new System.Xml.XmlDocument();
            svgDoc.Load(imageFilePath);
            System.Xml.XmlElement svgRoot = svgDoc.DocumentElement;
            // The copy is made only when the root element is svg and both sizes are positive. For
            // example, 200 × 100 px becomes width="150pt" and height="75pt". Otherwise the
            // original file is used.
            if (svgRoot != null && svgRoot.LocalName == "svg" && syvetiaWidthPt > 0 && syvetiaHeightPt > 0)
            {
              // The numbers are written with the invariant culture, so the decimal separator is
              // always a point.
              svgRoot.SetAttribute("width", syvetiaWidthPt.ToString(CultureInfo.InvariantCulture) + "pt");
              svgRoot.SetAttribute("height", syvetiaHeightPt.ToString(CultureInfo.InvariantCulture) + "pt");
              // The copy gets an .svg suffix, so the FO processor sees an SVG file. imageUri is
              // switched to the copy, so FOWRAPPER references the resized version.
              tempSvgFile = Path.GetTempFileName() + ".svg";
              svgDoc.Save(tempSvgFile);
              imageUri = new Uri(tempSvgFile);
            }
          }
          catch (Exception svgEx)
          {
            Log.User.Warn(string.Format("Failed SVG dimension injection, using original: {0}", svgEx.Message));
            imageUri = new Uri(imageFilePath);
          }
        }

        tempFile = Path.GetTempFileName();
        using (StreamWriter sw = new StreamWriter(tempFile, false, Encoding.UTF8))
        {
          // The point sizes go into FOWRAPPER with the invariant culture, so decimals use a point
          // whatever the system locale.
          sw.Write(string.Format(CultureInfo.InvariantCulture, FOWRAPPER, imageUri.AbsoluteUri, syvetiaWidthPt, syvetiaHeightPt));
        }

        Uri preferedLocation = new Uri("wwhelpers:apache-fop-2.0/fop.cmd");
        string foProcessor = this.uriExtension.AsFilePath("wwhelper:apache-fop-2.0/fop.cmd");

        Process process = new Process();
        ProcessStartInfo psi = new ProcessStartInfo();

        string[] foArgs = new string[]
        {
          $"\"{tempFile}\"",
          "-ps",
          $"\"{postScriptPath}\""
        };

        psi.FileName = foProcessor;
        psi.WorkingDirectory = System.IO.Path.GetDirectoryName(foProcessor);
        psi.Arguments = string.Join(" ", foArgs);
        psi.CreateNoWindow = true;
        psi.UseShellExecute = false;
        process.StartInfo = psi;
        // The previous output is removed before rendering. Otherwise, a stale file could satisfy
        // the check on the result.
        LongPathIO.DeleteFile(postScriptPath);
        process.Start();
        process.WaitForExit();

        // Success needs both a zero exit code and the output file. A thrown error is logged with
        // its message only, and false is returned.
        return process.ExitCode == 0 && LongPathIO.FileExists(postScriptPath);
      }
      catch (Exception ex)
      {
        Log.User.Error(string.Format("Error generating PostScript: {0}", ex.Message));
        return false;
      }
      finally
      {
        try { if (tempSvgFile != null && System.IO.File.Exists(tempSvgFile)) System.IO.File.Delete(tempSvgFile); } catch { }
        try { if (tempFile != null && System.IO.File.Exists(tempFile)) System.IO.File.Delete(tempFile); } catch { }
      }
    }

    /// <summary>
    /// Returns the number of pages the helper reports in the response's result. The value is zero
    /// when no helper matches, when the result is absent, or when an error is logged; each of these
    /// also produces the warning below.
    /// </summary>
    public long GeneratePostScriptForPDF(IProgress progress, string originalDocumentPath, string documentPath, int pageNumberOffset, bool singleFile, IDictionary tocStyles, IDictionary projectFiles, string postscriptFilePath)
    {
      long numberOfPages = 0;

      Validate();
      try
      {
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(originalDocumentPath);
        if (helperMapInfo != null)
        {
          if (LongPathIO.FileExists(postscriptFilePath))
          {
            LongPathIO.DeleteFile(postscriptFilePath);
          }

          string json = GeneratePostscriptForPDFJson.Serialize(originalDocumentPath, documentPath, pageNumberOffset, singleFile, tocStyles, projectFiles, postscriptFilePath);
          var response = Runner.ExecuteHelper(helperMapInfo, json);
          if (response["log"] != null)
          {
            Log.User.Info(String.Format("[HelperAdapter] {0}", response["log"]));
          }
          if (response["result"] != null)
          {
            // The result token is cast to long. A result that cannot convert throws, is logged,
            // and leaves the count at zero.
            numberOfPages = (long)response["result"];
          }
        }
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }
      if (numberOfPages == 0)
      {
        Log.User.Warn(String.Format("PDF postscript not created."));
      }

      return (numberOfPages);
    }

    // Written for HTML request
    // Written for JAVAHELP request
    // Written for MARKDOWN request
    public bool GenerateXML(IProgress progress, string documentPath, string originalDocumentPath, string xmlPath)
    {
      // The XML file is deleted first, and the helper's response is ignored. Success means the
      // file exists afterwards and the run was not aborted.
      bool success = false;

      Validate();
      try
      {
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(originalDocumentPath);
        if (helperMapInfo == null)
        {
          return success;
        }

        LongPathIO.DeleteFile(xmlPath);

        string json = GenerateXMLJson.Serialize(documentPath, originalDocumentPath, xmlPath);
        Runner.ExecuteHelper(helperMapInfo, json);

        if (LongPathIO.FileExists(xmlPath) && !progress.Abort)
        {
          success = true;
        }
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }

      return (success);
    }


    // Written for HTML request
    // Written for JAVAHELP request
    // Written for MARKDOWN request
    public bool GetBookComponents(IProgress progress, string documentPath, IList filesList)
    {
      // The caller's filesList goes into the JSON request, and this method does not fill it from
      // the response. The return value comes only from the response's result, or false when the
      // result is absent.
      bool success = false;

      Validate();
      try
      {
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(documentPath);
        if (helperMapInfo == null)
        {
          return success;
        }

        string json = GetBookComponentsJson.Serialize(documentPath, filesList);
        var response = Runner.ExecuteHelper(helperMapInfo, json);
        if (response["log"] != null)
        {
          Log.User.Info(String.Format("[HelperAdapter] {0}", response["log"]));
        }
        if (response["result"] != null)
        {
          success = Convert.ToBoolean(response["result"]);
        }
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }

      return (success);
    }

    /// <summary>
    /// The helper is chosen by the first path in filePathList. An empty list throws, is logged, and
    /// gives false. Names returned under params are added to the matching caller dictionaries, and
    /// a dictionary passed as null is skipped.
    /// </summary>
    public bool GetDocumentComponents(IProgress progress, IList filePathList, IDictionary conditions, IDictionary conditionExpressions, IDictionary variables, IDictionary paragraphStyles, IDictionary characterStyles, IDictionary tableStyles, IDictionary markerTypes, IDictionary graphicStyles, IDictionary pageStyles, IList xrefsList)
    {
      bool success = false;

      Validate();
      try
      {
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(filePathList[0] as string);
        if (helperMapInfo == null)
        {
          return success;
        }

        string json = GetDocumentComponentsJson.Serialize(filePathList, conditions, conditionExpressions, variables, paragraphStyles, characterStyles, tableStyles, markerTypes, graphicStyles, pageStyles, xrefsList);
        var response = Runner.ExecuteHelper(helperMapInfo, json);     
        // Each params entry is cast to JArray. If an entry is present but is not an array, the
        // cast throws, and the whole call is logged as a failure.
        if (response["params"] != null)
        {
          // Each name from the helper is added to paragraphStyles with an empty value, overwriting
          // any value already stored under that name.
          var paramsParagraphStyles = (JArray)response["params"]["paragraphStyles"];
          if (paramsParagraphStyles != null)
          {
            if (paragraphStyles != null)
            {
              foreach (string key in paramsParagraphStyles)
              {
                paragraphStyles[key] = string.Empty;
              }
            }
          }
          // Set character styles to active
          var paramsCharacterStyles = (JArray)response["params"]["characterStyles"];
          if (paramsCharacterStyles != null)
          {
            if (characterStyles != null)
            {
              foreach (string key in paramsCharacterStyles)
              {
                characterStyles[key] = string.Empty;
              }
            }
          }
          // Set table styles to active
          var paramsTableStyles = (JArray)response["params"]["tableStyles"];
          if (paramsTableStyles != null)
          {
            if (tableStyles != null)
            {
              foreach (string key in paramsTableStyles)
              {
                tableStyles[key] = string.Empty;
              }
            }
          }
          // Set marker styles to active
          var paramsMarkerTypes = (JArray)response["params"]["markerTypes"];
          if (paramsMarkerTypes != null)
          {
            if (markerTypes != null)
            {
              foreach (string key in paramsMarkerTypes)
              {
                markerTypes[key] = string.Empty;
              }
            }
          }
          // Set graphic styles to active
          var paramsGraphicStyles = (JArray)response["params"]["graphicStyles"];
          if (paramsGraphicStyles != null)
          {
            if (graphicStyles != null)
            {
              foreach (string key in paramsGraphicStyles)
              {
                graphicStyles[key] = string.Empty;
              }
            }
          }
          // Set page styles to active
          var paramsPageStyles = (JArray)response["params"]["pageStyles"];
          if (paramsPageStyles != null)
          {
            if (pageStyles != null)
            {
              foreach (string key in paramsPageStyles)
              {
                pageStyles[key] = string.Empty;
              }
            }
          }
          // Set conditions to active
          var paramsConditions = (JArray)response["params"]["conditions"];
          if (paramsConditions != null)
          {
            if (conditions != null)
            {
              // Conditions differ from the other collections: every name the helper returns is
              // stored with the value "visible" instead of an empty string.
              foreach (string key in paramsConditions)
              {
                conditions[key] = "visible";
              }
            }
          }
          // Set variables to active
          var paramsVariables = (JArray)response["params"]["variables"];
          if (paramsVariables != null)
          {
            if (variables != null)
            {
              foreach (string key in paramsVariables)
              {
                variables[key] = string.Empty;
              }
            }
          }
        }
        if (response["log"] != null)
        {
          Log.User.Info(String.Format("[HelperAdapter] {0}", response["log"]));
        }
        if (response["result"] != null)
        {
          success = Convert.ToBoolean(response["result"]);
        }
        success = true;
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }

      return (success);
    }

    // Written for HTML request
    // Written for JAVAHELP request
    // Written for MARKDOWN request
    public bool GetFileIncludes(string path, IList includes)
    {
      // Both paths go through Path.GetFullPath and are compared without regard to case, so the
      // document never lists itself as an include. Relative include paths are resolved against the
      // current directory. The result is read only when params is present.
      bool success = false;

      Validate();
      try
      {
        HelperMapInfo helperMapInfo = LookupScriptMapInfo(path);
        if (helperMapInfo == null)
        {
          return success;
        }

        string json = GetFileIncludesJson.Serialize(path);
        var response = Runner.ExecuteHelper(helperMapInfo, json);
        if (response["params"] != null)
        {
          var paramsIncludes = (JArray)response["params"]["includes"];
          if (paramsIncludes != null)
          {
            foreach (string include in paramsIncludes)
            {
              if (!string.Equals(Path.GetFullPath(path), Path.GetFullPath(include), StringComparison.OrdinalIgnoreCase))
              {
                includes.Add(include);
              }
            }
          }
          if (response["result"] != null)
          {
            success = Convert.ToBoolean(response["result"]);
          }
        }
      }
      catch (OutOfMemoryException)
      {
        throw;
      }
      catch (Exception exception)
      {
        HandleGenericException(exception);
      }

      return (success);
    }

    // Written for MARKDOWN request
    public DocumentEntry.DocumentType GetDocumentType(IProgress progress, string documentPath)
    {
      // A scratch list is used, and its contents are discarded. A document counts as a Book
      // exactly when GetBookComponents succeeds; any other outcome is reported as
      // UnknownDocumentType.
      ArrayList bookComponents = new ArrayList();
      if (GetBookComponents(progress, documentPath, bookComponents))
      {
        return (DocumentEntry.DocumentType.Book);
      }
      return DocumentEntry.DocumentType.UnknownDocumentType;
    }

    /// <summary>
    /// Gathers the names of subdirectories in every location the mapper offers for
    /// wwhelperadapter:, so each name appears only once. Names are compared without regard to case,
    /// and the first spelling seen is kept. A location that is missing or unreadable is skipped
    /// silently. Each name is then turned into a wwhelperadapter URI string.
    /// </summary>
    private List<string> GetPossibleScriptEntryDirectoryUriStrings(IUriMapper uriMapper)
    {
      List<string> uriStringList = new List<string>();

      var scriptEntryDirectoryUriList = uriMapper.PossibleMappedUris("wwhelperadapter:");
      var encounteredScriptEntryDirectoryNames = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

      foreach (Uri scriptEntryDirectoryUri in scriptEntryDirectoryUriList)
      {
        try
        {
          string scriptEntryDirectoryPath = scriptEntryDirectoryUri.LocalPath;
          if (LongPathIO.DirectoryExists(scriptEntryDirectoryPath))
          {
            string[] scriptEntryDirectoryPaths;
            scriptEntryDirectoryPaths = LongPathIO.GetDirectories(scriptEntryDirectoryPath);
            foreach (string path in scriptEntryDirectoryPaths)
            {
              string scriptEntryDirectoryName = Path.GetFileName(path);
              // Duplicates across locations are merged, so two folders named Markdown and markdown
              // give a single entry.
              if (!encounteredScriptEntryDirectoryNames.ContainsKey(scriptEntryDirectoryName))
              {
                encounteredScriptEntryDirectoryNames.Add(scriptEntryDirectoryName, true);
              }
            }
          }
        }
        catch
        {

        }
      }

      // Each name is resolved relative to a placeholder entry under the same scheme. A name that
      // cannot form a valid URI is dropped.
      var dummyUri = new Uri("wwhelperadapter:" + "dummy.component");
      foreach (string scriptEntryDirectoryName in encounteredScriptEntryDirectoryNames.Keys)
      {
        try
        {
          uriStringList.Add(new Uri(dummyUri, scriptEntryDirectoryName).ToString());
        }
        catch
        {

        }
      }

      return (uriStringList);
    }

    /// <summary>
    /// Like GetScriptEntryPaths, but every step of the component chain is resolved and checked on
    /// its own. One entry can therefore contribute several existing paths, one per component. With
    /// no components, nothing is added for any entry.
    /// </summary>
    internal List<string> GetHelperPaths(params string[] pathComponents)
    {
      List<string> helperPathList = new List<string>();

      foreach (string scriptEntryUriString in mPossibleScriptEntryUriStrings)
      {
        Uri scriptEntryUri;
        if (pathComponents.Length == 0)
        {
          scriptEntryUri = new Uri(scriptEntryUriString);
        }
        else
        {
          scriptEntryUri = new Uri(scriptEntryUriString + "/" + "dummy.component");
          // Components are applied with relative-URI rules. For entry E, the components "xsl/" and
          // "a.xsl" give E/xsl/ and then E/xsl/a.xsl. Without the trailing slash, the second
          // component would replace "xsl" instead of going inside it.
          foreach (string pathComponent in pathComponents)
          {
            scriptEntryUri = new Uri(scriptEntryUri, pathComponent);
            Uri resolvedUri = mScriptEntryResolver.ResolveAbsoluteUri(scriptEntryUri.ToString());
            if (resolvedUri != null)
            {
              string path = resolvedUri.LocalPath;
              if (LongPathIO.FileExists(path) || LongPathIO.DirectoryExists(path))
              {
                helperPathList.Add(path);
              }
            }
          }
        }
      }

      return (helperPathList);
    }

    /// <summary>
    /// Returns one local path per script entry whose resolved target exists as a file or a
    /// directory, in entry order. Entries that resolve to nothing or to a missing path are left
    /// out.
    /// </summary>
    internal List<string> GetScriptEntryPaths(params string[] pathComponents)
    {
      List<string> scriptEntryPathList = new List<string>();

      foreach (string scriptEntryUriString in mPossibleScriptEntryUriStrings)
      {
        Uri scriptEntryUri;
        if (pathComponents.Length == 0)
        {
          scriptEntryUri = new Uri(scriptEntryUriString);
        }
        else
        {
          // The placeholder last segment lets the first component resolve inside the entry instead
          // of replacing it. Only the final URI of the chain is resolved and checked.
          scriptEntryUri = new Uri(scriptEntryUriString + "/" + "dummy.component");
          foreach (string pathComponent in pathComponents)
          {
            scriptEntryUri = new Uri(scriptEntryUri, pathComponent);
          }
        }

        Uri resolvedUri = mScriptEntryResolver.ResolveAbsoluteUri(scriptEntryUri.ToString());
        if (resolvedUri != null)
        {
          string path = resolvedUri.LocalPath;
          if (LongPathIO.FileExists(path))
          {
            scriptEntryPathList.Add(path);
          }
          else
          {
            if (LongPathIO.DirectoryExists(path))
            {
              scriptEntryPathList.Add(path);
            }
          }
        }
      }

      return (scriptEntryPathList);
    }

    /// <summary>
    /// Resolves xsl/&lt;scriptName&gt; relative to the helper's directory URI, through the
    /// script-entry resolver. If that URI does not end with a slash, its last segment is replaced
    /// instead of extended. The result is null when the resolver finds nothing; the file itself is
    /// not checked.
    /// </summary>
    internal string GetScriptPath(HelperMapInfo helperMapInfo, string scriptName)
    {
      string scriptPath = null;

      Uri resourceUri = new Uri(new Uri(helperMapInfo.DirectoryUriAsString), String.Format("{0}/{1}", "xsl", scriptName));
      Uri resolvedUri = mScriptEntryResolver.ResolveAbsoluteUri(resourceUri.ToString());
      if (resolvedUri != null)
      {
        scriptPath = resolvedUri.LocalPath;
      }

      return (scriptPath);
    }

    /// <summary>
    /// Logs the message of the exception and of every inner exception, outermost first, as user
    /// errors. Nothing is rethrown.
    /// </summary>
    private void HandleGenericException(Exception exception)
    {
      while (exception != null)
      {
        Log.User.Error(exception.Message);
        exception = exception.InnerException;
      }
    }

    /// <summary>
    /// A trailing ".wif" is removed before the extension is taken, so "guide.md.wif" and "guide.md"
    /// both look up ".md". A null path throws. Callers treat a null result as not handled and
    /// return false or zero.
    /// </summary>
    private HelperMapInfo LookupScriptMapInfo(string path)
    {
      string extensionLookupPath = path;
      if (extensionLookupPath.EndsWith(".wif"))
      {
        extensionLookupPath = extensionLookupPath.Substring(0, extensionLookupPath.Length - ".wif".Length);
      }
      return (mHelperMap.Find(Path.GetExtension(extensionLookupPath)));
    }

    /// <summary>
    /// DTDs in the stylesheet are ignored instead of processed. External references are fetched
    /// with the current user's default network credentials.
    /// </summary>
    private XmlReader MakeXslReader(string path)
    {
      XmlUrlResolver resolver = new XmlUrlResolver();
      XmlReaderSettings settings = new XmlReaderSettings();

      resolver.Credentials = CredentialCache.DefaultCredentials;

      settings.DtdProcessing = DtdProcessing.Ignore;
      settings.XmlResolver = resolver;

      return (XmlReader.Create(path, settings));
    }

    /// <summary>
    /// Gives transforms a one-element input document, Empty. The scripts get their real data
    /// through parameters and extension objects. The reader is created fresh for each use, and
    /// callers dispose it.
    /// </summary>
    private static XmlReader MakeEmptyReader()
    {
      NameTable nt = new NameTable();
      XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
      XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);

      XmlTextReader xReader = new XmlTextReader("<Empty />", XmlNodeType.Element, context);
      return (xReader);
    }

    /// <summary>
    /// The StreamWriter creates or overwrites the file. Disposing the returned writer also closes
    /// that stream.
    /// </summary>
    private static XmlTextWriter MakeTransformWriter(string path)
    {
      XmlTextWriter tWriter = new XmlTextWriter(new StreamWriter(path));
      tWriter.Formatting = Formatting.None;
      return (tWriter);
    }

    /// <summary>
    /// Includes and imports inside the stylesheet are resolved through mResolver and the XML
    /// catalog. The reader is disposed once Load has finished.
    /// </summary>
    private XslCompiledTransform MakeLoadedTransform(string path)
    {
      XslCompiledTransform transform = null;
      using (XmlReader reader = MakeXslReader(path))
      {
        // Both the XSLT document() function and embedded script blocks are enabled for the helper
        // scripts.
        XsltSettings settings = new XsltSettings(true, true);
        // Debug information is only emitted when DebugXSLTransforms is enabled
        XslCompiledTransform newTransform = new XslCompiledTransform(smDebugXSLTransforms);
        newTransform.Load(reader, settings, mResolver);
        transform = newTransform;
      }
      return (transform);
    }

    /// <summary>
    /// If the file exists, it is started as a process, and the handle is disposed without waiting
    /// for it. A start failure is written to Trace, and the method returns false.
    /// </summary>
    public bool NavigateDiscussion(string docPath, string uniqueID)
    {
      if (LongPathIO.FileExists(docPath))
      {
        try
        {
          ProcessStartInfo startInfo = new ProcessStartInfo(docPath);
          using (Process process = Process.Start(startInfo))
          {
            // fire and forget
          }
          return true;
        }
        catch (Exception exception)
        {
          Trace.WriteLine(exception.Message);
        }
      }
      return false;
    }

    /// <summary>
    /// When disposing, the license is released, and the shared temp data directory is deleted
    /// recursively. The license reference is cleared on both paths.
    /// </summary>
    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        if (mLicense != null)
        {
          mLicense.Dispose();
        }

        if (LongPathIO.DirectoryExists(mDataDirectory))
        {
          FileUtil.DeleteDirectory(mDataDirectory, true, false);
        }
      }
      mLicense = null;
    }

    /// <summary>
    /// Raises UpdateStatus only when a handler is attached. The null-conditional call avoids a race
    /// with unsubscribing.
    /// </summary>
    private void OnUpdateStatus(int min, int max, int current, string[] message)
    {
      UpdateStatus?.Invoke(new StatusUpdateArgs(min, max, current, message));
    }

    /// <summary>
    /// Always reports failure, with both out values set to empty strings.
    /// </summary>
    public bool ReanchorDiscussion(out string uniquePath, out string uniqueID)
    {
      uniquePath = string.Empty;
      uniqueID = string.Empty;
      return false;
    }

    /// <summary>
    /// Sets a flag that Stopped reports back. The flag is never reset once set.
    /// </summary>
    public void Stop()
    {
      mStop = true;
    }

    public bool Stopped()
    {
      return (mStop);
    }

    /// <summary>
    /// Unique IDs are not supported. The method reports true without touching the table.
    /// </summary>
    public bool UpdateUniqueIDs(string docPath, Hashtable uniqueIDsHash)
    {
      // Not supported
      return true;
    }

    /// <summary>
    /// Always true. The operations call it first and ignore its result.
    /// </summary>
    public bool Validate()
    {
      return (true);
    }

    /// <summary>
    /// Null when the host passed to Create was not an ISyveTiaLicensedApplication.
    /// </summary>
    public ISyveTiaLicensedApplication Application { get { return mApplication; } }

    /// <summary>
    /// Computed on first access and then cached. It is an MD5 over the entry-assembly version, the
    /// executing-assembly version, and the ordered configuration entries, all joined with "-".
    /// Configuration changes made after the first read do not alter it.
    /// </summary>
    public string Checksum
    {
      get
      {
        if (mChecksum == null)
        {
          List<string> checksumStringComponentList = new List<string>();
          checksumStringComponentList.Add(string.Format("{0}", Assembly.GetEntryAssembly().GetName().Version));
          checksumStringComponentList.Add(string.Format("{0}", Assembly.GetExecutingAssembly().GetName().Version));
          List<string> configurationStringComponents = ToolAdapterUtilities.ConfigurationToOrderedList(Configuration);
          checksumStringComponentList.AddRange(configurationStringComponents);

          string checksumString = string.Join("-", checksumStringComponentList.ToArray());

          mChecksum = ToolAdapterUtilities.StringToMD5Checksum(checksumString);
        }

        return (mChecksum);
      }
    }

    public Dictionary<string, string> Configuration
    {
      get { return (mConfiguration); }
    }

    /// <summary>
    /// Returns the shared static dictionary itself, so changes made through it affect every
    /// instance's next LoadConfiguration.
    /// </summary>
    public Dictionary<string, string> DefaultConfiguration
    {
      get { return (smDefaultConfiguration); }
    }

    /// <summary>
    /// False whenever no license object is held; otherwise the license's own flag.
    /// </summary>
    public bool EvaluationLicense
    {
      get
      {
        bool isEvaluationKey = false;
        if (mLicense != null)
        {
          isEvaluationKey = mLicense.IsEvaluationKey;
        }
        return (isEvaluationKey);
      }
    }

    public string Name
    {
      get { return (mToolName); }
    }

    public int PluginID
    {
      get { return (mPluginID); }
    }

    public int PluginVersion
    {
      get { return (mPluginVersion); }
    }

    public string ProductName
    {
      get { return (mToolName); }
    }

    /// <summary>
    /// Lets helper-map code resolve script-entry URIs with the same scheme mapping used here.
    /// </summary>
    internal ExtendedUrlResolver ScriptEntryResolver { get { return (mScriptEntryResolver); } }

    internal string DataDirectory { get { return (mDataDirectory); } }

    public bool TemporaryLicense
    {
      get
      {
        bool isTemporary = false;
        if (mLicense != null)
        {
          isTemporary = mLicense.IsTemporary;
        }
        return (isTemporary);
      }
    }
  }
}
