/*
 * Reads the viewer's settings from the application configuration on every access, with no caching.
 * Plain settings come from appSettings and are null when the key is absent. The database
 * properties use an appSettings value as the name of an entry in connectionStrings.
 */
using System.Web;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using Obretec.Controls.ASP;

internal static class ViewerSettings2 {
    public static string CachingType { get { return ConfigurationManager.AppSettings[ViewerConstants.documentCachingTypeKey]; } }

    public static string DbCleanupRetentionTime { get { return ConfigurationManager.AppSettings[ViewerConstants.DBCleanupRetentionTime]; } }

    public static string DbCleanupIntervalTime { get { return ConfigurationManager.AppSettings[ViewerConstants.DBCleanupIntervalTime]; } }

    public static string DiskPath { get { return ConfigurationManager.AppSettings[ViewerConstants.diskPathKey]; } }

    public static string PathMode { get { return ConfigurationManager.AppSettings[ViewerConstants.pathModeKey]; } }

    public static string DbConnectionStringName { get { return ConfigurationManager.AppSettings[ViewerConstants.DBConnectionStringName]; } }

    /// <summary>
    /// Throws NullReferenceException when no connection string has the configured name, because the
    /// indexer returns null for an unknown name.
    /// </summary>
    public static string DbProviderName {
        get {
            return ConfigurationManager.ConnectionStrings[DbConnectionStringName].ProviderName;
        }
    }

    /// <summary>
    /// Reads the same key as DbConnectionStringName, so both return the same value.
    /// </summary>
    public static string DbConnectionName { get { return ConfigurationManager.AppSettings[ViewerConstants.DBConnectionStringName]; } }

    public static string DbConnectionString {
        get {
            string connectionStringKey = ConfigurationManager.AppSettings[ViewerConstants.DBConnectionStringName];
            return ConfigurationManager.ConnectionStrings[connectionStringKey].ConnectionString;
        }
    }

    /// <summary>
    /// Takes the connection string name directly, without going through appSettings; an unknown
    /// name throws in the same way.
    /// </summary>
    public static string GetConnectionString(string connectionStringKey) {
        return ConfigurationManager.ConnectionStrings[connectionStringKey].ConnectionString;
    }

    public static string GetProviderName(string connectionStringKey) {
        return ConfigurationManager.ConnectionStrings[connectionStringKey].ProviderName;
    }
}
