/*
 * Wraps a file path and an integer in a request, then starts two background tasks that hand them
 * to the shared loader's primary and secondary runs.
 */
using System.Threading.Tasks;

class DocumentRequest
{
    private string filePath;
    private int ticksForCurrentFile;

    public string FileName
    {
        get { return filePath; }
        set { filePath = value; }
    }

    public int PageIndex
    {
        get { return ticksForCurrentFile; }
        set { ticksForCurrentFile = value; }
    }

    public DocumentRequest(string fullFilePath, int ticksForCurrentFile)
    {
        FileName = fullFilePath;
        PageIndex = ticksForCurrentFile;
    }
}

class DocumentTaskRunner
{
    /// <summary>
    /// Created the first time this class is used, so that first use also finds the plugin and scans
    /// for readers.
    /// </summary>
    public static DocumentLoader Loader = new DocumentLoader();

    public static void StartProcessing(string filePath, int versionInfo)
    {
        var fileData = new DocumentRequest(filePath, versionInfo);
        // Both tasks share one request object and one loader and run at the same time, in no fixed
        // order. StartProcessing returns without waiting for either of them.
        Task.Factory.StartNew(RunPrimaryLoad, fileData);
        Task.Factory.StartNew(RunSecondaryLoad, fileData);
    }

    static void RunPrimaryLoad(object o)
    {
        var data = (DocumentRequest)o;
        Loader.RunPrimary(data.FileName, data.PageIndex);

    }

    static void RunSecondaryLoad(object o)
    {
        var data = (DocumentRequest)o;
        Loader.RunSecondary(data.FileName, data.PageIndex);

    }
}
