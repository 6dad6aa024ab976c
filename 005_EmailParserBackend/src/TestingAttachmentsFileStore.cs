using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace EmailParserBackend
{
    namespace Static
    {
        /// <summary>
        /// Keeps track of attachment files that are received in chunks and written into the temp folder,
        /// each identified by its checksum.
        /// </summary>
        public static class TestingAttachmentsFileStore
        {
            class Record
            {
                public string checksum;
                public string path;
            }

            /// <summary>
            /// Held in memory only, so records are lost when the process ends while their files
            /// stay in the temp folder.
            /// </summary>
            static List<Record> records = new List<Record>();

            /// <summary>
            /// Checks if a file with this checksum has been stored.
            /// </summary>
            public static bool IsFileAvailable(string checksum)
            {
                var entry = records.Exists(item => item.checksum.Equals(checksum));
                return entry;
            }


            /// <summary>
            /// Before returning a path to the attachment this uses checksum to verify the file.
            /// </summary>
            public static string GetAttachmentPath(string checksum)
            {
                // The offset-0 chunk removes older records with this checksum, so at most one
                // record matches.
                string path = records.FirstOrDefault(item => item.checksum.Equals(checksum)).path;
                if (!File.Exists(path))
                {
                    throw new Exception("Failed to find the file '" + path + "'");
                }
                //check the checksum
                if (!CalculateMD5(path).Equals(checksum))
                {
                    throw new Exception("The file exists, but the checksum does not match.");
                }
                return path;
            }


            /// <summary>
            /// Stores a chunk of an attachment. A chunk with offset 0 starts a new file.
            /// </summary>
            public static void StoreAttachment(Byte[] data, Int64 offset, Int64 size, Int64 total_size, String file_checksum, String file_extension)
            {
                // The offset-0 chunk must arrive first; a later chunk without a record is
                // rejected.
                if (offset == 0)
                {
                    //allow a new file to go through, remove any entries that have this checksum
                    //as we now have a new file
                    var number_of_deleted_records = records.RemoveAll(item => item.checksum.Equals(file_checksum));

                    //create a random file name and store checksum in a list with its path.
                    String path = Path.GetRandomFileName();
                    // Replaces the extension of the random name with the given one.
                    path = Path.ChangeExtension(path, file_extension);
                    String temp_folder = Path.GetFullPath(Path.GetTempPath());
                    path = Path.GetFullPath(Path.Combine(temp_folder, path));
                    // An extension containing separators or ".." could move the path out of the
                    // temp folder, so the resolved directory must equal the temp folder, ignoring
                    // trailing separators and case.
                    if (!String.Equals(Path.GetDirectoryName(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                                       temp_folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                                       StringComparison.OrdinalIgnoreCase))
                    {
                        throw new Exception("Invalid file extension '" + file_extension + "'.");
                    }

                    var record_entry = new Record() { checksum = file_checksum, path = path };

                    records.Add(record_entry);

                    //create a new file
                    FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write);
                    // Preallocating total_size lets chunks after the first be written at any
                    // offset and in any order.
                    fileStream.SetLength(total_size);
                    // Convert.ToInt32 throws if size exceeds int.MaxValue, and Write throws if
                    // size exceeds data.Length.
                    fileStream.Write(data, 0, Convert.ToInt32(size));
                    fileStream.Close();
                }
                else
                {
                    //check if a record exists
                    var record_exists = records.Exists(item => item.checksum.Equals(file_checksum));
                    if (record_exists == false)
                    {
                        throw new Exception("Cannot find key with file_checksum = '" + file_checksum + "' no file was created, so no more data can be received.");
                    }

                    //write this chunk into the existing file
                    FileStream fileStream = new FileStream(records.FirstOrDefault(item => item.checksum.Equals(file_checksum)).path, FileMode.Open, FileAccess.Write);
                    var offset_position = fileStream.Seek(offset, SeekOrigin.Begin);
                    fileStream.Write(data, 0, Convert.ToInt32(size));
                    fileStream.Close();
                }

            }


            private static string CalculateMD5(string path)
            {
                using (MD5 md5 = MD5.Create())
                using (var stream = File.OpenRead(path))
                {
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                }
            }
        }
    }
}
