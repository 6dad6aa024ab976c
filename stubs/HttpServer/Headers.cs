// Stands in for the HttpServer library's headers (HttpServer.Headers), which 025 calls: the members it uses.
namespace HttpServer.Headers
{
    /// <summary>A response header: its name and the value that is sent.</summary>
    public interface IHeader
    {
        string Name { get; }
        string HeaderValue { get; }
    }

    /// <summary>The Content-Type header of a response.</summary>
    public class ContentTypeHeader : IHeader
    {
        public ContentTypeHeader(string value)
        {
            HeaderValue = value;
        }

        public string Name
        {
            get { return "Content-Type"; }
        }

        public string HeaderValue { get; private set; }

        public override string ToString()
        {
            return HeaderValue;
        }
    }
}
