using System.Collections.Generic;

namespace HelmMigrator.Compatibility
{
    /// <summary>
    /// One account of the tree Helm 3 &gt; reseller &gt; user &gt; package &gt; domain, with the
    /// issues found on it.
    /// </summary>
    public class Report
    {
        public Report(string target)
        {
            Target = target;
            Issues = new List<Issue>();
            SubReports = new List<Report>();
        }

        public string Target { get; private set; }

        public List<Issue> Issues { get; private set; }

        public List<Report> SubReports { get; private set; }
    }
}
