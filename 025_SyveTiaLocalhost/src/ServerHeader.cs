/*
 * Wraps a fixed header name and value for the HttpServer library's IHeader interface; ToString
 * yields just the value, not the name.
 */
namespace SyveTia.Localhost
{
	class ServerHeader : HttpServer.Headers.IHeader
	{
		private string mName;
		private string mValue;

		public ServerHeader( string name, string value )
		{
			mName = name;
			mValue = value;
		}

		public string HeaderValue
		{
			get { return mValue; }
		}

		public string Name
		{
			get { return mName; }
		}

		public override string ToString()
		{
			return HeaderValue;
		}
	}
}
