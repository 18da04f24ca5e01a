// Stand-in for the host's import request to its import plug-ins (AdminStudio Application Framework).
using System.Collections.Generic;
using AdminStudio.SCCM.Model;

namespace AdminStudio.ApplicationFramework.Services.AsynchronousRequests.Repository.Package
{
    public class ImportRequest
    {
        /// <summary>The package file, web address or deployment system application id to import.</summary>
        public string Source { get; set; }

        /// <summary>The catalog group path the package goes to.</summary>
        public string GroupPath { get; set; }

        public List<string> SupportFiles { get; set; } = new List<string>();

        /// <summary>The deployment system connection the import reads with; null otherwise.</summary>
        public string ConnectionName { get; set; }

        /// <summary>The user and password a web site is read with; null otherwise.</summary>
        public string WebUserName { get; set; }

        public string WebPassword { get; set; }

        /// <summary>The package feed's data of a package downloaded from the feed; null otherwise.</summary>
        public PackageFeedContext PackageFeedContext { get; set; }
    }
}
