/*
 * Loads a byte table from an embedded resource once, in the static constructor, and hands out
 * strings from it by byte offset. Get reads a length prefix of one, two or four bytes at the given
 * offset, then decodes that many following bytes as UTF-16 and interns the result.
 */
using System;
using System.Text;
using A;
using EmailParserBackend.Model;
using EmailParserBackend.InternalServices;
using System.ServiceModel;
using System.Net.Mail;
using System.IO;

namespace EmailParserBackend
{
    internal class EncodedStrings
    {
        static EncodedStrings()
        {
            if (Data == null)
            {
                string doc = "RW1haWxQYXJzZXJCYWNrZW5kJA==";
                byte[] data = Convert.FromBase64String (doc);
                doc = Encoding.UTF8.GetString (data, 0, data.Length);
                Stream stream = System.Reflection.Assembly.GetExecutingAssembly ().GetManifestResourceStream (doc);
                Data = UM.Z (0x61L, stream);
            }
        }

        internal static readonly byte[] Data;

        internal static string Get (int offset)
        {
            int len = 0;

            // Prefix rule: top bit clear gives a one-byte length of 0 to 127; top bits 10 give a
            // 14-bit length over two bytes; top bits 11 give a 30-bit length over four bytes.
            // Example: bytes 0x81 0x02 give (0x01 << 8) | 0x02 = 258.
            if ((Data [offset] & 0x80) == 0)
            {
                len = Data [offset];
                offset = offset + 1;
            }
            else
            if ((Data [offset] & 0x40) == 0 )
            {
                len = (Data [offset] & ~0x80) << 8;
                len |= Data [offset + 1];
                offset = offset + 2;
            }
            else
            {                
                len = (Data [offset] & ~0xC0) << 24;
                len |= Data [offset + 1] << 16;
                len |= Data [offset + 2] << 8;
                len |= Data [offset + 3];
                offset = offset + 4;
            }

            if (len < 1)
                return string.Empty;

            // len counts bytes, not characters, so a 10-character string has len 20.
            string text = Encoding.Unicode.GetString (Data, offset, len);
            return string.Intern (text);
        }
    }
}
