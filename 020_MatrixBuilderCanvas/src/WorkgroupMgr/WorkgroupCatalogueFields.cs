/*
 * Names the catalogue DataTable and its three columns, so Workgroups writes and reads the
 * catalogue with the same names its callers use.
 */
namespace WorkgroupMgr
{
    /// <summary>Columns of the workgroup catalogue that Workgroups.GetWorkGroupList returns.</summary>
    public static class WorkgroupCatalogueFields
    {
        public const string TableName = "Workgroup";
        public const string WorkgroupName = "WorkgroupName";
        public const string WorkgroupDescription = "WorkgroupDescription";
        public const string WorkgroupRootPath = "WorkgroupRootPath";
    }
}
