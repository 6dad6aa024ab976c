/*
 * Finds document reader classes in the executing assembly by reflection and records their formats
 * in process-wide tables. It then loads a file through the reader picked by its extension, and
 * either renders or prints it. The constructor fills those static tables once, under a lock. After
 * that, RunPrimary and RunSecondary each ask Processor for the file's info, look up the
 * upper-cased extension, create a fresh converter and pass it any password. They then call
 * LoadDocument, followed by RenderAllPages or PrintAllPages. The most recent converter of each
 * kind is also kept in a static field.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Linq;
using log4net;
using System.Web;
using System.Web.SessionState;
using Obretec.Controls.ASP;

class DocumentLoader
{
    public IDocumentViewerService Processor;

    public DocumentLoader()
    {
        // Each loader asks for its plugin here, even when the shared reader tables are already
        // filled.
        Processor = PluginLoader.FindPlugin(AppConfigurationSettings.DocumentCache);

        // The lock stops two loaders built at the same time from both scanning and adding entries
        // twice. If a scan fails before it adds anything, the list stays empty and the next
        // constructor tries again. A scan that fails after adding some formats is not repeated.
        lock (readersLock)
        {
            if (supportedFormats.Count == 0)
                LoadReaders();
        }
    }

    private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private static readonly object readersLock = new object();

    /// <summary>
    /// supportedFormats keeps each format string as the reader returned it. formatReader uses the
    /// same strings upper-cased as keys, so every lookup must upper-case the extension too.
    /// </summary>
    private static List<string> supportedFormats = new List<string>();
    private static Dictionary<string, Type> formatReader = new Dictionary<string, Type>();
    private static Type pdfType = null;
    private static List<Type> documentTypes = new List<Type>();
    public static DocumentLoaderBase PrimaryConverter = null;
    public static DocumentLoaderBase SecondaryConverter = null;

    private void LoadReaders()
    {
        // Load all reader types
        try
        {
            var documentReaderType = typeof(DocumentLoaderBase);
            var typesReader = GetLoadableTypes(Assembly.GetExecutingAssembly()).Where(x => documentReaderType.IsAssignableFrom(x));

            // The loop variable is dynamic, so the reflection calls below are bound at run time,
            // and type is cast back with "as Type" wherever a Type is needed.
            foreach (dynamic type in typesReader)
            {
                // Only classes are taken, and the base type itself is left out by comparing names.
                if (type.IsClass && type.Name != typeof(DocumentLoaderBase).Name)
                {
                    // Collect supported formats                
                    MethodInfo format = type.GetMethod("GetSupportedFormats", BindingFlags.Static | BindingFlags.Public);

                    if (format != null)
                    {
                        // A reader whose GetSupportedFormats returns true becomes pdfType, and a
                        // later one replaces an earlier one. Every other reader that has that
                        // method goes into documentTypes.
                        if ((bool)format.Invoke(null, null))
                            pdfType = type as Type;
                        else
                            documentTypes.Add(type as Type);
                    }

                    MethodInfo formats = type.GetMethod("SupportedFormats", BindingFlags.Static | BindingFlags.Public);
                    if (formats != null)
                    {
                        foreach (var item in formats.Invoke(null, null) as List<string>)
                        {
                            supportedFormats.Add(item);
                            // Dictionary.Add throws when a key is already present. If two readers
                            // claim the same format, or one claims "pdf" and another "PDF", the
                            // scan ends in the catch below and any readers not yet visited stay
                            // unregistered.
                            formatReader.Add(item.ToUpper(), type);
                        }
                    }
                } 
            }

            logger.Info("Number of Readers loaded: " + formatReader.Count);                    
        }
        catch (Exception e)
        {
            logger.Error("Error occured while loading Document Readers---" + e.Message, e);                                
        }
    }

    public static IEnumerable<Type> GetLoadableTypes(Assembly x)
    {
        if( x == null )
            throw new ArgumentNullException( "x" );
            
        try
        {
            // When some types fail to load, the exception still holds the ones that loaded, with
            // null in the failed slots. Those nulls are filtered out, so callers get only usable
            // types.
            return x.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            return e.Types.Where(t => t != null);
        }
    }

    internal void RunPrimary(string path, int ticksForCurrentFile)
    {
        StoreDocumentToContextUsedToList(path, ticksForCurrentFile);
    }

    internal void RunSecondary(string path, int ticksForCurrentFile)
    {
        StoreDocumentToUseCacheFirst(path, ticksForCurrentFile);
    }

    private void StoreDocumentToContextUsedToList(string path, int ticksForCurrentFile)
    {
        var fileInfo = Processor.GetPageInfo(path, ticksForCurrentFile);
        // Example: an extension of "docx" is looked up as "DOCX". If no reader is registered for
        // it, the method returns without loading anything.
        if (formatReader.Keys.Contains(fileInfo.fileExtension.ToUpper()))
        {
            // Load and add only readable file types.
            logger.Info("Processing file of type - " + fileInfo.fileExtension);
            var readerType = formatReader[fileInfo.fileExtension.ToUpper()];
            // The shared static field holds the latest converter; each run works on its own
            // local instance.
            var converter = CreateConverter(readerType);
            PrimaryConverter = converter;
            logger.Info("Loaded Corresponding module for the file type");
            // The password is copied only when the file is encrypted and needs one to open. The
            // owner password is preferred over the user password, and sourcePath is left unchanged
            // if both are empty.
            if (fileInfo.isEncrypted && fileInfo.requiredOpenPassword)
            {
                if (!String.IsNullOrEmpty(fileInfo.ownerPassword))
                    converter.sourcePath = fileInfo.ownerPassword;
                else if (!String.IsNullOrEmpty(fileInfo.userPassword))
                    converter.sourcePath = fileInfo.userPassword;
            }

            converter.Host = Processor;
            converter.LoadDocument(path, ticksForCurrentFile);
            converter.RenderAllPages();
        }
    }

    private void StoreDocumentToUseCacheFirst(string path, int ticksForCurrentFile)
    {
        var fileInfo = Processor.GetPageInfo(path, ticksForCurrentFile);
        // The extension must be exactly "pdf", so "PDF" or "Pdf" is skipped here even though its
        // upper-cased key would match.
        if (fileInfo.fileExtension == "pdf" && formatReader.Keys.Contains(fileInfo.fileExtension.ToUpper()))
        {
            // Load and add only readable file types.
            logger.Info("Processing file of type - " + fileInfo.fileExtension);
            var readerType = formatReader[fileInfo.fileExtension.ToUpper()];
            var converter = CreateConverter(readerType);
            SecondaryConverter = converter;
            logger.Info("Loaded Corresponding module for the file type");
            if (fileInfo.isEncrypted && fileInfo.requiredOpenPassword)
            {
                if (!String.IsNullOrEmpty(fileInfo.ownerPassword))
                    converter.sourcePath = fileInfo.ownerPassword;
                else if (!String.IsNullOrEmpty(fileInfo.userPassword))
                    converter.sourcePath = fileInfo.userPassword;
            }

            converter.Host = Processor;
            // Set before LoadDocument so the load sees it.
            converter.IsFirstLoad = false;
            converter.LoadDocument(path, ticksForCurrentFile);
            converter.PrintAllPages();
        }
    }

    /// <summary>
    /// postInit is not read; SubscribeEventHandlers always runs on a successful instance.
    /// </summary>
    public DocumentLoaderBase CreateConverter(Type readerType, bool postInit = true)
    {
        DocumentLoaderBase newInstance = null;

        try
        {
            newInstance = Activator.CreateInstance(readerType) as DocumentLoaderBase;
        }
        catch (Exception e)
        {
            logger.Error("Error occured while initializing document instance---" + e.Message, e);
        }

        if (newInstance != null)
        {
            // If Activator throws, or the created object is not a DocumentLoaderBase, the error is
            // logged (when there is one) and null is returned without subscribing any handlers.
            newInstance.SubscribeEventHandlers();
        }

        return newInstance;
    }
} 
