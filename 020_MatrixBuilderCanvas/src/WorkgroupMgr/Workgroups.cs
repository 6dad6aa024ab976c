using System;
using System.Data;
using System.IO;
using System.Linq;

namespace WorkgroupMgr
{
    /// <summary>
    /// The user's workgroups. The catalogue (the user info file) lists each workgroup's name,
    /// description and root folder; a workgroup's projects are in "&lt;root&gt;\Projects". The local
    /// workgroup is "Local", rooted in "&lt;AppDataPath&gt;\Local". A shared workgroup is named after
    /// its root folder.
    /// </summary>
    public class Workgroups
    {
        public const string LocalName = "Local";

        private readonly string _rootPath;
        private readonly string _userName;
        private readonly string _userInfoPathFile;

        public string ErrorMessage { get; private set; } = string.Empty;

        public string ProjectRootPath
        {
            get { return Path.Combine(_rootPath, "Projects"); }
        }

        /// <summary>The local workgroup.</summary>
        public Workgroups(string appDataPath, string userName, string userInfoPathFile)
            : this(appDataPath, Path.Combine(appDataPath, LocalName), userName, userInfoPathFile)
        {
        }

        /// <summary>A shared workgroup rooted in rootPath.</summary>
        public Workgroups(string appDataPath, string rootPath, string userName, string userInfoPathFile)
        {
            _rootPath = rootPath;
            _userName = userName;
            _userInfoPathFile = userInfoPathFile;
        }

        /// <summary>
        /// Checks the workgroup and mends what is missing: the local workgroup's folders and a new
        /// catalogue holding it; for a shared workgroup, its Projects folder and its row in the
        /// catalogue. A shared workgroup whose root folder does not exist fails. An existing
        /// catalogue is kept as it is for the local workgroup.
        /// </summary>
        public bool ValidateFix(bool isLocal)
        {
            try
            {
                if (!isLocal && !Directory.Exists(_rootPath))
                {
                    ErrorMessage = "The workgroup folder '" + _rootPath + "' was not found.";
                    return false;
                }
                Directory.CreateDirectory(ProjectRootPath);
                bool isNew = !File.Exists(_userInfoPathFile);
                DataTable dt = isNew ? NewCatalogue() : ReadCatalogue();
                string name = isLocal ? LocalName : Directories.GetLastFolder(_rootPath);
                if (isNew || (!isLocal && !dt.Rows.Cast<DataRow>().Any(r => r[WorkgroupCatalogueFields.WorkgroupName].ToString() == name)))
                {
                    dt.Rows.Add(name, isLocal ? "Local workgroup of " + _userName : string.Empty, _rootPath);
                    Directory.CreateDirectory(Path.GetDirectoryName(_userInfoPathFile));
                    dt.WriteXml(_userInfoPathFile, XmlWriteMode.WriteSchema);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>The catalogue (WorkgroupCatalogueFields), or null with ErrorMessage set.</summary>
        public DataTable GetWorkGroupList()
        {
            try
            {
                return ReadCatalogue();
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        private DataTable ReadCatalogue()
        {
            DataTable dt = NewCatalogue();
            dt.ReadXml(_userInfoPathFile);
            return dt;
        }

        private static DataTable NewCatalogue()
        {
            var dt = new DataTable(WorkgroupCatalogueFields.TableName);
            dt.Columns.Add(WorkgroupCatalogueFields.WorkgroupName);
            dt.Columns.Add(WorkgroupCatalogueFields.WorkgroupDescription);
            dt.Columns.Add(WorkgroupCatalogueFields.WorkgroupRootPath);
            return dt;
        }
    }
}
