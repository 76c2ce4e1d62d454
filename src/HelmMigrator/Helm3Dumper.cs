/*
 * Builds the compatibility report tree from the Helm 3 database. DumpReport opens a connection,
 * and ReadReport reads resellers, users, packages and domains one table after another. Each row
 * becomes a Report appended under its parent account. Parents are looked up by database id in
 * dictionaries filled by the earlier tables, so the four queries must run in this order. Checks
 * attach shared Issue instances: logins of resellers and users, disabled domains and, once every
 * domain is read, packages left without any.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;

using HelmMigrator.Compatibility;

namespace HelmMigrator
{
    public static class Helm3Dumper
    {
        const string ROOT_TARGET = "Helm 3";

        /// <summary>
        /// A login starts with a letter and holds only letters, digits, '.', '-' and '_'.
        /// </summary>
        static readonly Regex ValidLogin = new Regex("^[A-Za-z][A-Za-z0-9._-]*$");

        /// <summary>
        /// One instance of each Issue is shared by every report it is added to, rather than one per
        /// account.
        /// </summary>
        static readonly Issue InvalidLogin = new Issue(
            "invalid-login",
            "Login is not valid for migration",
            "rename it to start with a letter and hold only letters, digits, '.', '-' and '_'",
            IssueSeverity.Error);

        static readonly Issue PackageWithoutDomains = new Issue(
            "package-without-domains",
            "Package has no domains",
            "add a domain to it or delete it",
            IssueSeverity.Warning);

        static readonly Issue DisabledDomain = new Issue(
            "disabled-domain",
            "Domain is disabled",
            "it is migrated disabled",
            IssueSeverity.Information);

        /// <summary>
        /// Reads Helm 3 > resellers > users > packages > domains. Every failure to read is thrown
        /// as FatalErrorException, the only type that the caller's worker thread catches.
        /// </summary>
        public static Report DumpReport()
        {
            // Failures from opening, from any query or from a row callback all reach the catch,
            // after the using has already closed the connection.
            try
            {
                using(DbConnection connection = Helm3MigratorPlatform.OpenDatabase())
                {
                    return ReadReport(connection);
                }
            }
            catch(Exception error)
            {
                throw new FatalErrorException(error.Message, error);
            }
        }

        static Report ReadReport(DbConnection connection)
        {
            Report root = new Report(ROOT_TARGET);
            // Database ids mapped to the reports already built, so rows of later tables can find
            // their parent.
            var resellers = new Dictionary<int, Report>();
            var users = new Dictionary<int, Report>();
            var packages = new Dictionary<int, Report>();

            ReadRows(connection, "SELECT id, login FROM resellers ORDER BY id", reader =>
            {
                Report reseller = AddAccount(root, reader.GetString(1));
                // Add throws on a duplicate id, which ends the whole scan as a fatal error.
                resellers.Add(reader.GetInt32(0), reseller);
                CheckLogin(reseller);
            });

            ReadRows(connection, "SELECT id, reseller_id, login FROM users ORDER BY id", reader =>
            {
                // A reseller_id with no reseller row throws KeyNotFoundException here, and the
                // same holds for packages and domains below.
                Report user = AddAccount(resellers[reader.GetInt32(1)], reader.GetString(2));
                users.Add(reader.GetInt32(0), user);
                CheckLogin(user);
            });

            ReadRows(connection, "SELECT id, user_id, name FROM packages ORDER BY id", reader =>
            {
                packages.Add(reader.GetInt32(0), AddAccount(users[reader.GetInt32(1)], reader.GetString(2)));
            });

            ReadRows(connection, "SELECT package_id, name, enabled FROM domains ORDER BY id", reader =>
            {
                Report domain = AddAccount(packages[reader.GetInt32(0)], reader.GetString(1));

                // A disabled domain still gets its report and carries an informational issue.
                if(!reader.GetBoolean(2))
                {
                    domain.Issues.Add(DisabledDomain);
                }
            });

            // Runs after the domains query, since only then does each package hold all its
            // domains.
            foreach(Report package in packages.Values)
            {
                if(package.SubReports.Count == 0)
                {
                    package.Issues.Add(PackageWithoutDomains);
                }
            }

            return root;
        }

        static void ReadRows(DbConnection connection, string sql, Action<DbDataReader> readRow)
        {
            using(DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;

                using(DbDataReader reader = command.ExecuteReader())
                {
                    while(reader.Read())
                    {
                        readRow(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Appending keeps the sub-reports in the ORDER BY id order of their query.
        /// </summary>
        static Report AddAccount(Report parent, string target)
        {
            Report account = new Report(target);
            parent.SubReports.Add(account);
            return account;
        }

        static void CheckLogin(Report account)
        {
            // The whole Target must match: 'bob smith' fails on its space and '9lives' on its
            // leading digit.
            if(!ValidLogin.IsMatch(account.Target))
            {
                account.Issues.Add(InvalidLogin);
            }
        }
    }
}
