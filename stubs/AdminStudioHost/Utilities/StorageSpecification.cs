// Stand-in for the host's rows of one catalog table handed to a plug-in (AdminStudio Application Framework).
using System.Collections.Generic;

namespace AdminStudio.Utilities
{
    public class StorageSpecification
    {
        public StorageSpecification(string name)
        {
            Name = name;
            Rows = new List<Dictionary<string, object>>();
        }

        public string Name { get; }

        public List<Dictionary<string, object>> Rows { get; }
    }
}
