/*
 * Severity that each Issue carries: Error, Warning or Information.
 */
namespace HelmMigrator.Compatibility
{
    public enum IssueSeverity
    {
        Error,
        Warning,
        Information,
    }
}
