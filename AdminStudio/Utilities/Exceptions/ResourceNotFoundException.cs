using System;

namespace AdminStudio.Utilities.Exceptions
{
    /// <summary>
    /// An embedded resource that the code needs is missing from its assembly.
    /// </summary>
    public class ResourceNotFoundException : Exception
    {
        public ResourceNotFoundException(string resourceName, string assemblyName)
            : base($"Resource {resourceName} not found in {assemblyName}")
        {
        }
    }
}
