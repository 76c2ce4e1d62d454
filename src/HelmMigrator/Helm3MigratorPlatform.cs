using System;
using System.Configuration;
using System.Data.Common;

namespace HelmMigrator
{
    public class Helm3MigratorPlatform
    {
        /// <summary>
        /// The connection string in the program's App.config. Its providerName is looked up with
        /// DbProviderFactories.
        /// </summary>
        const string CONNECTION_STRING_NAME = "Helm3";

        /// <summary>
        /// True when the Helm 3 database of this machine opens.
        /// </summary>
        public bool PlatformDetected
        {
            get
            {
                try
                {
                    using(OpenDatabase())
                    {
                        return true;
                    }
                }
                catch(Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Opens the database that the connection string names, read anew on every call.
        /// </summary>
        internal static DbConnection OpenDatabase()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[CONNECTION_STRING_NAME];

            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;

            try
            {
                connection.Open();
            }
            catch(Exception)
            {
                connection.Dispose();
                throw;
            }

            return connection;
        }
    }
}
