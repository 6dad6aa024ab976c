/*
 * Keeps uploaded test attachments as files in the temp folder, indexed in memory by their
 * checksum. StoreAttachment receives a file in slices. The slice at offset 0 creates a randomly
 * named file and records it, and later slices are written into it at their offset. GetAttachment
 * checks that the file still exists and that its MD5 matches the checksum before returning it as
 * an attachment collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EmailParserBackend.Model.Sources;
using MailBee.Mime;

using System.IO;
using System.Security.Cryptography;


namespace EmailParserBackend.InternalServices
{
    public static class TestingAttachmentsFileStore
    {
        private class FileInformation
        {
            public string checksum; 
            public string file_path;
        }

        /// <summary>
        /// Not locked, and its contents are lost when the process ends, while the temp files stay
        /// on disk.
        /// </summary>
        private static List<FileInformation> file_informations = new List<FileInformation>();
       
        /// <summary>
        /// Verifies whether or not the file is in store.
        /// Returns true if the file is available to be returned, false otherwise. 
        /// </summary>   
        public static bool IsFileAvailable(string checksum)
        {
            // The comparison is ordinal and case-sensitive, so checksums must use the same
            // lowercase hex form that GetMD5HashFromFile produces.
            return file_informations.Exists(x => x.checksum.Equals(checksum));
        }

        public static AttachmentCollection GetAttachment(string checksum)
        {
            // The caller must check IsFileAvailable first, because an unknown checksum makes
            // FirstOrDefault return null.
            string file_path = file_informations.FirstOrDefault(x => x.checksum.Equals(checksum)).file_path;
            if (!File.Exists(file_path))
            {
                throw new Exception("File " + file_path + " not found.");
            }
            else
            {
                // A file whose contents differ from the upload, or that is still only partly
                // written, fails this check.
                if (!TestingAttachmentsFileStore.GetMD5HashFromFile(file_path).Equals(checksum))
                {
                    throw new Exception("The file has been corrupted since it was first uploaded.");
                }
            }
            // The message exists only to build an AttachmentCollection from the file path.
            MailMessage email = new MailMessage();
            email.Attachments.Add(file_path);

            return email.Attachments;
            
        }

        public static void StoreAttachment(byte[] data, long offset, long size, long total_size, string file_checksum, string file_extension)
        {
            // Slices are expected in order starting at 0; any later slice for an unknown checksum
            // is rejected below.
            if (offset == 0) // first slice => create the file in the file system with the appropriate extension 
            {
                string temp_folder = Path.GetFullPath(Path.GetTempPath());

                string actual_file_path = Path.GetRandomFileName();
                // Example: a random name such as "a1b2c3d4.xyz" with extension "pdf" becomes
                // "a1b2c3d4.pdf".
                actual_file_path = Path.ChangeExtension(actual_file_path, file_extension);
                actual_file_path = Path.GetFullPath(Path.Combine(temp_folder, actual_file_path));

                string containing_folder = Path.GetDirectoryName(actual_file_path);
                // An extension containing path separators or ".." could resolve outside the temp
                // folder, so the resolved parent folder must equal the temp folder.
                if (containing_folder == null
                    || !string.Equals(containing_folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                                      temp_folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                                      StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception("Invalid file extension " + file_extension + ".");
                }

                // A re-upload with the same checksum replaces the earlier record, but the earlier
                // file is not deleted.
                int num_records_deleted = file_informations.RemoveAll(x => x.checksum.Equals(file_checksum));

                FileInformation info = new FileInformation() { checksum = file_checksum, file_path = actual_file_path };

                file_informations.Add(info);


                FileStream fs = new FileStream(actual_file_path, FileMode.Create, FileAccess.Write);
                // Allocating the full length first lets later slices be written at any offset
                // within the file.
                fs.SetLength(total_size);
                // Convert.ToInt32 throws OverflowException for a slice larger than int.MaxValue
                // bytes.
                fs.Write(data, 0, Convert.ToInt32(size));

                fs.Close();
            }
            else
            {
                if (!file_informations.Exists(x => x.checksum.Equals(file_checksum)))
                {
                    throw new Exception("No file with checksum " + file_checksum + " to append content to.");
                }

                FileStream fs = new FileStream(file_informations.FirstOrDefault(x => x.checksum.Equals(file_checksum)).file_path, FileMode.Open, FileAccess.Write);
                // The file is opened without truncation, so writing at the offset keeps the bytes
                // of earlier slices.
                fs.Seek(offset, SeekOrigin.Begin);
                fs.Write(data, 0, Convert.ToInt32(size));
                fs.Close();
            }
        }

        private static string GetMD5HashFromFile(string fileName)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(fileName))
                {
                    // Produces 32 lowercase hex characters with no dashes, the form that
                    // GetAttachment compares against.
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                }
            }
        }

    }

}
