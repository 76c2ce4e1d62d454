namespace HelmMigrator.Compatibility
{
    /// <summary>
    /// Id is the anchor of the issue's section in the help text. Description names no account,
    /// because the problems view groups issues by it.
    /// </summary>
    public class Issue
    {
        public Issue(string id, string description, string action, IssueSeverity severity)
        {
            Id = id;
            Description = description;
            Action = action;
            Severity = severity;
        }

        public string Id { get; private set; }

        public string Description { get; private set; }

        public string Action { get; private set; }

        public IssueSeverity Severity { get; private set; }
    }
}
