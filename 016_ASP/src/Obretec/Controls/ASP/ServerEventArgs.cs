/*
 * Base for the server event arguments; HttpContext stays null until internal code calls
 * SetHttpContext.
 */
using System.Web;

namespace Obretec.Controls.ASP
{
    public class ServerEventArgs
    {
        private HttpContext httpContext;
        public HttpContext HttpContext
        {
            get { return httpContext; }
        }

        internal void SetHttpContext(HttpContext httpContext)
        {
            this.httpContext = httpContext;
        }
    }
}
