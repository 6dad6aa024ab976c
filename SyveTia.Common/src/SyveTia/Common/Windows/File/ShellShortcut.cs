using System;
using System.IO;
using System.Text;

namespace SyveTia.Common.Windows.File
{
	/// <summary>
	/// A Windows shell shortcut (.lnk) to a file: set the target and its working folder, then Save
	/// writes the link in the Shell Link binary format (MS-SHLLINK), as the shell would.
	/// </summary>
	public class ShellShortcut
	{
		private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

		// LinkFlags: HasLinkInfo, HasName, HasWorkingDir, IsUnicode.
		private const int HAS_LINK_INFO = 0x02, HAS_NAME = 0x04, HAS_WORKING_DIR = 0x10, IS_UNICODE = 0x80;
		private const int DRIVE_FIXED = 3, SW_SHOWNORMAL = 1;

		private readonly string mLinkPath;

		public ShellShortcut(string linkPath)
		{
			mLinkPath = linkPath;
		}

		public string Description { get; set; }

		/// <summary>The file the shortcut opens.</summary>
		public string Path { get; set; }

		public string WorkingDirectory { get; set; }

		/// <summary>
		/// Writes the link file; its folder must exist. The target is kept as a local path
		/// (LinkInfo, in ANSI and Unicode), the description and working folder as string data.
		/// </summary>
		public void Save()
		{
			int flags = HAS_LINK_INFO | IS_UNICODE;
			if (!string.IsNullOrEmpty(Description)) flags |= HAS_NAME;
			if (!string.IsNullOrEmpty(WorkingDirectory)) flags |= HAS_WORKING_DIR;

			using (BinaryWriter writer = new BinaryWriter(System.IO.File.Create(mLinkPath)))
			{
				// ShellLinkHeader: 76 bytes; the target's attributes, times and size are left 0.
				writer.Write(0x4C);
				writer.Write(LinkClsid.ToByteArray());
				writer.Write(flags);
				writer.Write(new byte[4 + 3 * 8 + 4 + 4]);
				writer.Write(SW_SHOWNORMAL);
				writer.Write(new byte[2 + 2 + 4 + 4]);

				// LinkInfo with a VolumeID (fixed drive, no label) and the local base path.
				byte[] ansiPath = Terminated(Encoding.Default.GetBytes(Path ?? ""), 1);
				byte[] unicodePath = Terminated(Encoding.Unicode.GetBytes(Path ?? ""), 2);
				const int headerSize = 0x24, volumeIdSize = 0x11;
				int localBasePath = headerSize + volumeIdSize;
				int commonPathSuffix = localBasePath + ansiPath.Length;
				int localBasePathUnicode = commonPathSuffix + 1;
				int commonPathSuffixUnicode = localBasePathUnicode + unicodePath.Length;
				writer.Write(commonPathSuffixUnicode + 2);
				writer.Write(headerSize);
				writer.Write(1); // VolumeIDAndLocalBasePath
				writer.Write(headerSize);
				writer.Write(localBasePath);
				writer.Write(0); // no network location
				writer.Write(commonPathSuffix);
				writer.Write(localBasePathUnicode);
				writer.Write(commonPathSuffixUnicode);
				writer.Write(volumeIdSize);
				writer.Write(DRIVE_FIXED);
				writer.Write(0); // serial number
				writer.Write(0x10); // label offset
				writer.Write((byte)0);
				writer.Write(ansiPath);
				writer.Write((byte)0);
				writer.Write(unicodePath);
				writer.Write((short)0);

				// StringData in Unicode, counted in characters, in the order the format gives.
				if ((flags & HAS_NAME) != 0) WriteString(writer, Description);
				if ((flags & HAS_WORKING_DIR) != 0) WriteString(writer, WorkingDirectory);

				writer.Write(0); // TerminalBlock of ExtraData
			}
		}

		private static byte[] Terminated(byte[] text, int terminatorSize)
		{
			byte[] result = new byte[text.Length + terminatorSize];
			text.CopyTo(result, 0);
			return result;
		}

		private static void WriteString(BinaryWriter writer, string value)
		{
			writer.Write((ushort)value.Length);
			writer.Write(Encoding.Unicode.GetBytes(value));
		}
	}
}
