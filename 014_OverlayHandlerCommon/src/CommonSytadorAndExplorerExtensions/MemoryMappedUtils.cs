using System.IO.MemoryMappedFiles;
using System.Text;

namespace CommonSytadorAndExplorerExtensions
{
    /// <summary>
    /// A string in a named memory-mapped file shared by the main program and the Explorer
    /// extensions: its length in bytes (an int) followed by its UTF-8 bytes. Each call returns the
    /// mapping it opened, so the caller can keep the named memory alive.
    /// </summary>
    public static class MemoryMappedUtils
    {
        /// <summary>str is null when the mapping holds no string yet.</summary>
        public static MemoryMappedFile getStringFromMmf(string name, out string str, int size)
        {
            var mmf = MemoryMappedFile.CreateOrOpen(name, size);
            using (var view = mmf.CreateViewAccessor(0, size))
            {
                int length = view.ReadInt32(0);
                str = null;
                if (length > 0 && length <= size - 4)
                {
                    var bytes = new byte[length];
                    view.ReadArray(4, bytes, 0, length);
                    str = Encoding.UTF8.GetString(bytes);
                }
            }
            return mmf;
        }

        /// <summary>Writes str unless it does not fit in size bytes; fitted tells which.</summary>
        public static MemoryMappedFile writeStringToMmf2(string name, string str, out bool fitted, int size)
        {
            var mmf = MemoryMappedFile.CreateOrOpen(name, size);
            var bytes = Encoding.UTF8.GetBytes(str);
            fitted = bytes.Length <= size - 4;
            if (fitted)
                using (var view = mmf.CreateViewAccessor(0, size))
                {
                    view.Write(0, bytes.Length);
                    view.WriteArray(4, bytes, 0, bytes.Length);
                }
            return mmf;
        }
    }
}
