using System;

namespace HelmMigrator.Compatibility
{
    /// <summary>
    /// The scan could not be done. The message says why.
    /// </summary>
    public class FatalErrorException : Exception
    {
        public FatalErrorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
