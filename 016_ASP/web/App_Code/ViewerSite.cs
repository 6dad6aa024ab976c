using System;
using System.IO;
using System.Web;
using Obretec.Controls.ASP;

/// <summary>The viewer's web application; the viewer finds the site's ServerEventsHandler in its assembly.</summary>
public class ViewerSite : HttpApplication
{
    protected void Application_Start()
    {
        log4net.Config.XmlConfigurator.Configure();
    }

    /// <summary>Appends a line to App_Data/events.log.</summary>
    public static void Log(string line)
    {
        string folder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
        Directory.CreateDirectory(folder);
        lock (typeof(ViewerSite))
            File.AppendAllText(Path.Combine(folder, "events.log"), DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
    }
}

/// <summary>
/// The site's hooks into the viewer: the user name comes from the "user" query value, loads are
/// logged, and each saved document is written to App_Data/saved.
/// </summary>
public class ViewerEvents : ServerEventsHandler
{
    public override void OnServerStart(OnServerStartEventArgs e)
    {
        ViewerSite.Log("OnServerStart");
    }

    public override void NeedUsername(NeedUsernameEventArgs e)
    {
        string user = e.HttpContext == null ? null : e.HttpContext.Request.QueryString["user"];
        if (!string.IsNullOrEmpty(user))
            e.UserName = user;
        ViewerSite.Log("NeedUsername " + e.DocumentId + " " + e.UserName);
    }

    public override void BeforeDocumentLoad(BeforeDocumentLoadEventArgs e)
    {
        ViewerSite.Log("BeforeDocumentLoad " + e.DocumentId);
    }

    public override void AfterDocumentSave(AfterDocumentSaveEventArgs e)
    {
        string folder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "saved");
        Directory.CreateDirectory(folder);
        string name = string.Join("_", e.DocumentId.Split(Path.GetInvalidFileNameChars()));
        using (var file = File.Create(Path.Combine(folder, name + ".pdf")))
            e.DocStream.CopyTo(file);
        ViewerSite.Log("AfterDocumentSave " + e.DocumentId);
    }
}
