using System;
using System.IO;

namespace WorkgroupMgr
{
    /// <summary>
    /// The folders and the current workgroup, project and outline that the program's forms share.
    /// AppDataPath holds the user's catalogue of workgroups (UserInfoPathFile) and the local
    /// workgroup's folder "Local".
    /// </summary>
    public static class AppFolders
    {
        private static string _userInfoPathFile;

        public static string AppDataPath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MatrixBuilderCanvas");

        public static string UserName { get; set; } = Environment.UserName;

        public static string UserInfoPathFile
        {
            get { return _userInfoPathFile ?? Path.Combine(AppDataPath, "UserInfo.xml"); }
            set { _userInfoPathFile = value; }
        }

        public static string WorkgroupCurrent { get; set; } = string.Empty;
        public static string WorkgroupRootPath { get; set; } = string.Empty;
        public static string ProjectCurrent { get; set; } = string.Empty;
        public static string ProposalOutlineName { get; set; } = string.Empty;
    }
}
