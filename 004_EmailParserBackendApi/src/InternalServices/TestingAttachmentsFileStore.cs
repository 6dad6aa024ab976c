/*
 * Receives test attachments in chunks, writes them to temporary files and later returns them as a
 * MailBee attachment collection. StoreAttachment with offset 0 creates a file sized to total_size
 * and registers it under the caller's checksum; later chunks find that file by checksum and write
 * at their offset. GetAttachment is meant for after the upload: it reads the path, rehashes the
 * file and compares with the checksum. GetMD5Checksum yields lowercase hex, so a checksum given in
 * another form never matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Security.Cryptography;

namespace EmailParserBackendApi.InternalServices
{
    using AttachmentCollection = MailBee.Mime.AttachmentCollection;
    using MailBee.Mime;

    /// <summary>
    /// Holds uploaded test attachments in temporary files keyed by their MD5 checksum. Access to the
    /// list is synchronised.
    /// </summary>
    public static class TestingAttachmentsFileStore
    {
        /// <summary>
        /// Links a caller-supplied checksum to the temporary file holding that upload.
        /// </summary>
        class TestingAttachments
        {
            public string checksum;
            public string filepath;
        }

        private static List<TestingAttachments> testing_attachments = new List<TestingAttachments>();

        /// <summary>
        /// Guards the list only; most file reads and writes happen outside the lock.
        /// </summary>
        private static readonly object testing_attachments_lock = new object();

        public static bool IsFileAvailable(string checksum)
        {
            lock (testing_attachments_lock) return testing_attachments.Exists(x => x.checksum.Equals(checksum));
        }

        public static AttachmentCollection GetAttachment(string checksum)
        {
            string filepath;
            lock (testing_attachments_lock) filepath = testing_attachments.FirstOrDefault(x => x.checksum.Equals(checksum)).filepath;

            if (!File.Exists(filepath))
            {
                throw new Exception("File '" + filepath + "' is no longer available. Please retry the search.");
            }

            // The whole file is hashed again, so it is returned only when its current contents
            // match the checksum it was registered under.
            if (!GetMD5Checksum(filepath).Equals(checksum))
            {
                throw new Exception("The checksum of the file changed since it was available...");
            }

            MailMessage mail_message = new MailMessage();

            // The file is attached to a new MailMessage and that message's attachment collection
            // is returned.
            var res = mail_message.Attachments.Add(filepath);

            return mail_message.Attachments;
        }

        public static void StoreAttachment(byte[] data, long offset, long size, long total_size, string file_checksum, string file_extension)
        {
            string checksum = file_checksum;

            // Offset 0 starts an upload: any entry with the same checksum is dropped from the list
            // and a new randomly named file in the temp folder is registered.
            if (offset == 0)
            {
                lock (testing_attachments_lock) testing_attachments.RemoveAll(x => x.checksum.Equals(checksum));

                var randomFileName = Path.GetRandomFileName();
                randomFileName = Path.ChangeExtension(randomFileName, file_extension);
                var fileName = Path.Combine(Path.GetTempPath(), randomFileName);

                var res = new TestingAttachments()
                {
                    checksum = checksum,
                    filepath = fileName
                };

                lock (testing_attachments_lock) testing_attachments.Add(res);

                FileStream temp_attachment = new FileStream(fileName, FileMode.Create, FileAccess.Write);

                // The file is sized to total_size at once so later chunks can be written at their
                // offsets.
                temp_attachment.SetLength(total_size);

                // Convert.ToInt32 throws OverflowException if size exceeds int.MaxValue; the chunk
                // is written from the start of data.
                temp_attachment.Write(data, 0, Convert.ToInt32(size));

                temp_attachment.Close();
            }
            else
            {
                FileStream temp_attachment;
                lock (testing_attachments_lock)
                {
                    // A later chunk with no registered file fails, so offset 0 must be sent before
                    // any other chunk; the other chunks may come in any order.
                    if (!testing_attachments.Exists(x => x.checksum.Equals(checksum)))
                    {
                        throw new Exception("File with checksum '" + checksum + "' is no longer available");
                    }

                    temp_attachment = new FileStream(
                        testing_attachments.Where(x => x.checksum.Equals(checksum)).FirstOrDefault().filepath,
                        FileMode.Open,
                        FileAccess.Write);
                }

                temp_attachment.Seek(offset, SeekOrigin.Begin);

                temp_attachment.Write(data, 0, Convert.ToInt32(size));

                temp_attachment.Close();
            }
        }

        private static string GetMD5Checksum(string filepath)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(filepath))
                {
                    var hash = md5.ComputeHash(stream);
                    // BitConverter gives text like "AB-01"; removing dashes and lowering case
                    // gives "ab01", 32 characters for an MD5 hash.
                    var checksum = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
                    return checksum;
                }
            }
        }
    }
}
