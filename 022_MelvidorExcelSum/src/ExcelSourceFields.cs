/*
 * Holds the column and table names of the input table that lists source workbooks.
 */
namespace Melvidor.ExcelSum
{
    public static class ExcelSourceFields
    {
        public static string UID = "UID";
        public static string ExcelFile = "ExcelFile";
        public static string Name = "Name";

        public static string TableName = "ExcelSource";

    }
}
