using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace SyveTia.Tools.FrameMaker
{
	/// <summary>
	/// Registers API clients (FDK plug-ins) with FrameMaker, which loads the clients named in the
	/// [APIClients] section of its maker.ini. Each FrameMaker version keeps a user's maker.ini in
	/// &lt;ApplicationData&gt;\Adobe\FrameMaker\&lt;version&gt;.
	/// The client list file holds
	/// &lt;clients&gt;&lt;client name="" type="Standard" description="" path="" mode="all"/&gt;&lt;/clients&gt;;
	/// a relative path is taken from the list file's folder.
	/// </summary>
	public static class FrameUtils
	{
		private const string CLIENT_SECTION = "[APIClients]";

		/// <summary>
		/// Adds the listed clients to [APIClients] of every FrameMaker version's maker.ini, in place
		/// of entries of the same name.
		/// </summary>
		public static void InstallClients(string clientListFile)
		{
			Dictionary<string, string> clients = ReadClientList(clientListFile);
			foreach (string makerIni in MakerIniFiles())
			{
				List<string> lines = WithoutClients(File.ReadAllLines(makerIni), clients.Keys);
				int section = lines.FindIndex(line => IsClientSection(line));
				if (section < 0)
				{
					lines.Add(CLIENT_SECTION);
					section = lines.Count - 1;
				}
				lines.InsertRange(section + 1, clients.Select(client => client.Key + "=" + client.Value));
				File.WriteAllLines(makerIni, lines);
			}
		}

		/// <summary>
		/// Removes the listed clients from [APIClients] of every FrameMaker version's maker.ini.
		/// </summary>
		public static void UninstallClients(string clientListFile)
		{
			Dictionary<string, string> clients = ReadClientList(clientListFile);
			foreach (string makerIni in MakerIniFiles())
			{
				File.WriteAllLines(makerIni, WithoutClients(File.ReadAllLines(makerIni), clients.Keys));
			}
		}

		/// <summary>
		/// Stand-in: the connections are made inside FrameMaker's FDK runtime, a host program that is
		/// not here, so there is nothing to set up.
		/// </summary>
		public static void InitializeFDKConnections()
		{
		}

		/// <summary>Client name → its [APIClients] value "type, description, path, mode".</summary>
		private static Dictionary<string, string> ReadClientList(string clientListFile)
		{
			XmlDocument document = new XmlDocument();
			document.Load(clientListFile);
			string folder = Path.GetDirectoryName(Path.GetFullPath(clientListFile));

			Dictionary<string, string> clients = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (XmlElement client in document.SelectNodes("/clients/client"))
			{
				string path = Path.Combine(folder, client.GetAttribute("path"));
				clients[client.GetAttribute("name")] = string.Join(", ", client.GetAttribute("type"), client.GetAttribute("description"), path, client.GetAttribute("mode"));
			}
			return clients;
		}

		private static IEnumerable<string> MakerIniFiles()
		{
			string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Adobe", "FrameMaker");
			if (!Directory.Exists(root)) return Enumerable.Empty<string>();
			return Directory.GetDirectories(root).Select(version => Path.Combine(version, "maker.ini")).Where(File.Exists);
		}

		private static bool IsClientSection(string line)
		{
			return string.Equals(line.Trim(), CLIENT_SECTION, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>The lines without the [APIClients] entries of the given names.</summary>
		private static List<string> WithoutClients(string[] lines, IEnumerable<string> names)
		{
			HashSet<string> drop = new HashSet<string>(names, StringComparer.OrdinalIgnoreCase);
			List<string> kept = new List<string>();
			bool inSection = false;
			foreach (string line in lines)
			{
				if (line.TrimStart().StartsWith("[")) inSection = IsClientSection(line);
				int equals = line.IndexOf('=');
				if (!(inSection && equals > 0 && drop.Contains(line.Substring(0, equals).Trim()))) kept.Add(line);
			}
			return kept;
		}
	}
}
