// Stand-in for the host's command-line helpers for deployment plug-ins (AdminStudio Application Framework).
using System;
using System.Collections.Generic;
using System.IO;

namespace PluginInfo
{
    public static class CommandProvider
    {
        public static IEnumerable<string> BuildSetupFileList(string fileName, string transforms, Action<string> reportMessage)
        {
            var files = new List<string>();
            foreach (var transform in transforms.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var path = Path.Combine(Path.GetDirectoryName(fileName), transform.Trim().Trim('"'));
                if (File.Exists(path))
                {
                    files.Add(path);
                }
                else
                {
                    reportMessage($"Setup file {path} not found.");
                }
            }
            return files;
        }
    }
}
