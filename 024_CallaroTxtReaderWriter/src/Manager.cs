/*
 * Reads a text file line by line into a returned list, keeping a second internal copy of each line
 * wrapped in TextData, and writes any list back out one entry per line. ReadFile clears and
 * refills the internal copy on each call that finds the file, so ContentCount reflects the last
 * file read. A missing file leaves the previous contents in place and sets Error_Message instead.
 */
using System.IO;
using System.Collections;

namespace Callaro.TxtReaderWriter
{
    /// <summary>
    /// Description: Text file IO
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// TextData
        /// </summary>
        public class TextData
        {
            public string Value;
            public TextData()
            {
            }
            public TextData(string sValue)
            {
                Value = sValue;
            }
        }

        private string msError_Msg = "";
        private ArrayList malFileContent = new ArrayList();

        public Manager()
        {
        }

        /// <summary>
        /// As string data
        /// </summary>
        public string Error_Message
        {
            get
            {
                return msError_Msg;
            }
        }

        public int ContentCount
        {
            get
            {
                if (malFileContent == null)
                    return 0;
                else
                    return malFileContent.Count;
            }
        }


        public ArrayList ReadFile(string sFile)
        {
            msError_Msg = "";
            bool b = System.IO.File.Exists(sFile);
            if (b == false)
            {
                msError_Msg = "Unable to locate file: " + sFile;
                // Callers must check for null here, and Error_Message holds the reason.
                return null;
            }

            // buid text list up from file.
            StreamReader x = new StreamReader(sFile);
            ArrayList alfile = new ArrayList();
            string sNext = "";
            malFileContent.Clear(); // start fresh

            // ReadLine returns null at the end of the stream, which ends the loop. Empty lines
            // come back as "" and are kept.
            while (sNext != null)
            {
                sNext = x.ReadLine();
                if (sNext != null)
                {
                    malFileContent.Add(new TextData(sNext));
                    alfile.Add(sNext); 
                }
            }
            x.Close();

            return alfile;
        }


        public bool WriteTextFile(string sFile, ArrayList list)
        {
            StreamWriter x = null;
            x = new StreamWriter(sFile);

            foreach (object o in list)
            {
                // Each object is written in its string form, and a null entry writes an empty
                // line.
                x.WriteLine(o);
            }
            // close
            x.Close();

            return true;
        }

    }
}
