/*
 * Holds the column names and table name that ExcelSum uses to build its in-memory table of
 * collected cell text.
 */
namespace Melvidor.ExcelSum
{
    public static class CompiledDesFields
    {
        public static string UID = "UID";
        public static string RowNumber = "RowNumber";
        public static string ExcelName = "ExcelName";
        public static string Col1 = "Col1";
        public static string Col2 = "Col2";
        public static string Col3 = "Col3";
        public static string Col4= "Col4";
        public static string Col5 = "Col5";

        public static string TableName = "CompiledDes";

    }
}
