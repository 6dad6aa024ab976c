<%@ WebHandler Language="C#" Class="LoadHandler" %>
using System.IO;
using System.Web;
using Obretec.Controls.ASP;

/// <summary>Loads the posted document through ViewerController and answers the viewer URI it gives.</summary>
public class LoadHandler : IHttpHandler
{
    public bool IsReusable
    {
        get { return false; }
    }

    public void ProcessRequest(HttpContext context)
    {
        var document = new MemoryStream();
        context.Request.InputStream.CopyTo(document);
        string uri = new ViewerController().LoadDocument(document, context.Request.QueryString["password"] ?? "");
        context.Response.ContentType = "text/plain";
        context.Response.Write(uri);
    }
}
