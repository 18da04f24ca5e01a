using System;
using System.Collections.Generic;
using System.Linq;

namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// The names of the dependencies a scan found, matched against the names of catalog applications.
    /// </summary>
    public class ScannerResults : List<string>
    {
        private static readonly char[] Separators = { ' ', '(', ')', ',', '-', '_' };

        /// <summary>
        /// How well the application name fits the dependency: the number of the dependency name's words that are words
        /// of the application name (0 when none is).
        /// </summary>
        public int GetMatchScore(string applicationName, string dependencyName)
        {
            if (string.IsNullOrEmpty(applicationName) || string.IsNullOrEmpty(dependencyName))
            {
                return 0;
            }
            HashSet<string> words = new HashSet<string>(applicationName.Split(Separators, StringSplitOptions.RemoveEmptyEntries), StringComparer.OrdinalIgnoreCase);
            return dependencyName.Split(Separators, StringSplitOptions.RemoveEmptyEntries).Count(words.Contains);
        }
    }
}
