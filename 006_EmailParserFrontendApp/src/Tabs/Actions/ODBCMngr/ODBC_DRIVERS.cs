/*
 * Enum of ODBC driver kinds, whose single member is SQL_SERVER.
 */
using EmailParserFrontendApp.Tabs.Actions.ODBCMngr;

namespace EmailParserFrontendApp.Tabs.Actions.ODBCMngr
{
    public enum ODBC_DRIVERS
    {
        SQL_SERVER
    }
}
