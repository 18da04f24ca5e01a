using System;
using System.Linq;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An executable whose running process the deployment type's installation waits for (install behavior).</summary>
    public class ASCMInstallBehavior : XPObject
    {
        public ASCMInstallBehavior(Session session) : base(session) { }

        private ASCMDeploymentType _deploymentType;
        [Association("ASCMDeploymentType-InstallBehaviors")]
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }

        private string _displayName;
        public string DisplayName { get => _displayName; set => SetPropertyValue(nameof(DisplayName), ref _displayName, value); }

        public static ASCMInstallBehavior CreateInstallBehavior(ASCMDeploymentType deploymentType, string name, string displayName)
        {
            return new ASCMInstallBehavior(deploymentType.Session) { DeploymentType = deploymentType, Name = name.Trim(), DisplayName = displayName };
        }

        /// <summary>True when the deployment type already has an install behavior for the file name.</summary>
        public static bool Exists(ASCMDeploymentType deploymentType, string name)
        {
            return deploymentType.InstallBehaviors.Any(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        // the characters Windows does not allow in a file name
        private static readonly char[] InvalidFileNameChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>A valid name is a plain executable file name (*.exe, no path or invalid characters).</summary>
        public static bool IsValidFileName(string name)
        {
            name = name?.Trim();
            return !string.IsNullOrEmpty(name) && name.Length > 4 && name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)
                && name.IndexOfAny(InvalidFileNameChars) < 0;
        }
    }
}
