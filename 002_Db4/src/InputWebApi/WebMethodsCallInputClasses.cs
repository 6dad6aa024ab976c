/*
 * Defines two plain record types with public getters and setters and no logic, both used as array
 * element types by InputComputeSuggestedSytadorAndCtsOfOpenSytador.
 */
using InputWebApi;
using System;


namespace InputWebApi
{
    public class LogicalTabble
    {
        /// <summary>
        /// Int32 properties default to 0 and String properties to null when a caller leaves them
        /// unset.
        /// </summary>
        public Int32 tagIdOwner { get; set; }
        public String tagName { get; set; }
        public Int32 fshOwner { get; set; }
        public String fshPath { get; set; }
        public String fshMachineName { get; set; }
        public Int32 extOwner { get; set; }
        public String extExt { get; set; }
        public Int32 isAFolderIdOwner { get; set; }
        public Int32 isTaggedIdOwner { get; set; }
        public Int32 isUrlIdOwner { get; set; }
    }
    public class LogicalCt
    {
        public String FiPath { get; set; }
        public String FiMachineName { get; set; }
        public Int32 FiOrg { get; set; }
        /// <summary>
        /// FiIsDir defaults to false when unassigned.
        /// </summary>
        public Boolean FiIsDir { get; set; }
        public String uUrl { get; set; }
        public Int32 uOwner { get; set; }
        public String gCmdLine { get; set; }
        public Int32 gOwner { get; set; }
        public String uUrlDesc { get; set; }
        public String gDesc { get; set; }
    }
}
