/*
 * Prepares publish data for a device-management target and reshapes an MSI install command line
 * before upload. SanitizeMsiCommandLine splits the command into a three-slot list (remaining
 * command, transforms, patches) indexed by the constants below.
 * GenerateValidCommandLineAndSetupFilesToUpload passes that list to the transform filter and to
 * BuildMsiInstallCommand, then packs both results into a TransformInfo. GetAirWatchPublishData
 * copies the shared properties onto a new MSI or mobile object, then the MSI-only properties.
 * User-facing messages go through WriteToUiAndLogFile, which logs them and forwards them to the
 * caller's callback.
 */
namespace AirWatchPlugin
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    using AdminStudio.Logger;
    using AdminStudio.Utilities;
    using AdminStudio.Utilities.Provider;

    internal static class PublishDataProvider
    {
        /// <summary>
        /// Marks a transforms token; every occurrence of this text in a matching token is removed,
        /// not just the prefix.
        /// </summary>
        private const string transformKey = "TRANSFORMS=";

        private const string patchKey = "PATCH=";

        /// <summary>
        /// Slot positions in the list returned by SanitizeMsiCommandLine; they must match the order
        /// in which that method builds the list.
        /// </summary>
        private const int MSI_EXECUTABLE = 0;

        private const int TRANSFORM_INDEX = 1;

        private const int PATCH_INDEX = 2;

        /// <summary>
        /// Appended instead of the real transform paths, padded with spaces on both sides so it
        /// stays separate from neighbouring arguments.
        /// </summary>
        private const string TRANSFORM_PLACEHOLDER = " TRANSFORMS={transform files} ";

        /// <summary>
        /// Copies the properties shared by MSI and mobile packages onto the given target and
        /// returns that same instance, so callers can cast the result back to the derived type they
        /// passed in.
        /// </summary>
        internal static PublishData GetAirWatchCommonPublishData(AirWatchPublishData applicationProperties, PublishData publishData)
        {
            // Set properties that are the same for both MSI and Mobile Packages
            publishData.BlobID = applicationProperties.BlobID;
            publishData.ApplicationUniqueID = applicationProperties.ApplicationUniqueID;
            publishData.Comments = applicationProperties.Comments;
            publishData.ApplicationName = applicationProperties.ApplicationName;
            publishData.LocationGroupID = applicationProperties.LocationGroupID;
            publishData.PushMode = applicationProperties.PushMode;
            publishData.SupportEmail = applicationProperties.SupportEmail;
            publishData.SupportPhone = applicationProperties.SupportPhone;
            publishData.Developer = applicationProperties.Developer;
            publishData.DeveloperEmail = applicationProperties.DeveloperEmail;
            publishData.DeveloperPhone = applicationProperties.DeveloperPhone;
            publishData.AutoUpdateVersion = applicationProperties.AutoUpdateVersion;
            publishData.IsReimbursable = applicationProperties.IsReimbursable;

            // Only the Model value is copied, into the target's existing SupportedModels object,
            // so that object must already exist on the new instance.
            publishData.SupportedModels.Model = applicationProperties.SupportedModels.Model;

            publishData.DeviceType = applicationProperties.DeviceType;
            publishData.ImportSource = applicationProperties.ImportSource;

            return publishData;
        }

        private static IList<string> SanitizeInstallCommandLine(string installCommandLine)
        {
            return SanitizeMsiCommandLine(installCommandLine);
        }

        /// <summary>
        /// Rebuilds the command from slot 0, adds the placeholder only when at least one transform
        /// survived filtering, and reports and drops patches. Example: slots " /i app.msi /qn",
        /// "a.mst", "" with a.mst kept give " /i app.msi /qn TRANSFORMS={transform files} ".
        /// </summary>
        private static string BuildMsiInstallCommand(IList<string> sanitizedInstallCommandLine, IEnumerable<string> validTransformsToUpload, Action<string> reportMessage)
        {
            Logging.logger.Debug("Method Entered");
            var returnInstallCommand = new StringBuilder();

            // Slot 0 is empty only when every token was a TRANSFORMS= or PATCH= token, because any
            // other token, even an empty one, adds a leading space.
            if (sanitizedInstallCommandLine[MSI_EXECUTABLE].Length > 0)
            {
                returnInstallCommand.Append(sanitizedInstallCommandLine[MSI_EXECUTABLE]);

                // Any() runs the deferred filter from GetValidListOfTransforms; the filter runs
                // again whenever the caller enumerates the transforms.
                if (validTransformsToUpload.Any())
                {
                    returnInstallCommand.Append(TRANSFORM_PLACEHOLDER);
                }

                // Patch values are never written into the command; they only trigger this message.
                if (sanitizedInstallCommandLine[PATCH_INDEX].Length > 0)
                {
                    WriteToUiAndLogFile("Skipping publish of patches(MSPs) to Workspace ONE, as it isn't supported.", reportMessage);
                }
            }
            else
            {
                WriteToUiAndLogFile("Install CommandLine parameter is either empty or invalid. MSI publish to AirWatch will fail!", reportMessage);
                // Returns before the exit debug log, and callers receive an empty command rather
                // than an exception.
                return string.Empty;
            }

            Logging.logger.Debug("Method Exit");
            return returnInstallCommand.ToString();
        }

        /// <summary>
        /// Asks the command provider to turn the raw transforms value into a setup file list, then
        /// drops any entry containing "_SoftwareId". The Where is deferred, so the filter is
        /// applied each time the result is enumerated.
        /// </summary>
        private static IEnumerable<string> GetValidListOfTransforms(string fileName, string transformsValue, Action<string> reportMessage)
        {
            Logging.logger.Debug("Method Entered");
            Logging.logger.Debug("Method Exit");
            return PluginInfo.CommandProvider.BuildSetupFileList(fileName, transformsValue, reportMessage).Where(x => !x.Contains("_SoftwareId"));
        }

        /// <summary>
        /// Sanitizes the command, filters the transforms, rebuilds the command, and returns the
        /// command together with the transforms to upload.
        /// </summary>
        internal static TransformInfo GenerateValidCommandLineAndSetupFilesToUpload(string fileName, string installCommandLine, Action<string> reportMessage)
        {
            IList<string> sanitizedInstallCommandLine = SanitizeInstallCommandLine(installCommandLine);

            // An empty transforms slot skips the command provider and yields an empty list, so no
            // placeholder is added to the command.
            IEnumerable<string> transformsToUpload = (string.IsNullOrEmpty(sanitizedInstallCommandLine[TRANSFORM_INDEX])) ? new List<string>() : GetValidListOfTransforms(fileName, sanitizedInstallCommandLine[TRANSFORM_INDEX], reportMessage);

            string modifiedInstallCommand = BuildMsiInstallCommand(sanitizedInstallCommandLine, transformsToUpload, reportMessage);
            return new TransformInfo(modifiedInstallCommand, transformsToUpload);
        }

        /// <summary>
        /// For the Msi package type, fills a new MSI object with the shared properties plus the
        /// install, transform and uninstall settings. Any other package type gets only the shared
        /// properties on a mobile object.
        /// </summary>
        internal static PublishData GetAirWatchPublishData(AirWatchPublishData applicationProperties)
        {
            // Enum.Equals resolves to object.Equals here, so the two boxed enum values are
            // compared.
            if (Enum.Equals(applicationProperties.PackageType, PackageType.Msi))
            {
                AirWatchMsiPublishData publishData = (AirWatchMsiPublishData)GetAirWatchCommonPublishData(applicationProperties, new AirWatchMsiPublishData());

                if (publishData == null)
                {
                    return null;
                }

                // Supported processor architecture
                publishData.SupportedProcessorArchitecture = applicationProperties.SupportedProcessorArchitecture;

                //How to Install
                publishData.DeploymentOptions.HowToInstall.DeviceRestart = applicationProperties.DeploymentOptions.HowToInstall.DeviceRestart;
                // Each value is assigned into the new object's existing
                // DeploymentOptions.HowToInstall, so those nested objects must already be created
                // by the MSI publish data type.
                publishData.DeploymentOptions.HowToInstall.InstallCommand = applicationProperties.DeploymentOptions.HowToInstall.InstallCommand;
                publishData.DeploymentOptions.HowToInstall.InstallContext = applicationProperties.DeploymentOptions.HowToInstall.InstallContext;
                publishData.DeploymentOptions.HowToInstall.RetryCount = applicationProperties.DeploymentOptions.HowToInstall.RetryCount;
                publishData.DeploymentOptions.HowToInstall.RetryIntervalInMinutes = applicationProperties.DeploymentOptions.HowToInstall.RetryIntervalInMinutes;
                publishData.DeploymentOptions.HowToInstall.InstallTimeoutInMinutes = applicationProperties.DeploymentOptions.HowToInstall.InstallTimeoutInMinutes;

                //Application files
                publishData.FilesOptions.AppTransformsList = applicationProperties.FilesOptions.AppTransformsList;
                // Uninstall settings are copied whether or not UseCustomScript is set.
                publishData.FilesOptions.ApplicationUnInstallProcess.UseCustomScript = applicationProperties.FilesOptions.ApplicationUnInstallProcess.UseCustomScript;
                publishData.FilesOptions.ApplicationUnInstallProcess.CustomScript.CustomScriptType = applicationProperties.FilesOptions.ApplicationUnInstallProcess.CustomScript.CustomScriptType;
                publishData.FilesOptions.ApplicationUnInstallProcess.CustomScript.UninstallCommand = applicationProperties.FilesOptions.ApplicationUnInstallProcess.CustomScript.UninstallCommand;

                return publishData;
            }
            else
            {
                // Non-MSI packages take only the shared properties.
                return (AirWatchMobilePublishData)GetAirWatchCommonPublishData(applicationProperties, new AirWatchMobilePublishData());
            }
        }

        /// <summary>
        /// Logs at Info level, then passes the same text to the callback; a null callback throws
        /// after the log entry is written.
        /// </summary>
        internal static void WriteToUiAndLogFile(string logMessage, Action<string> reportMessage)
        {
            Logging.logger.Info(logMessage);
            reportMessage.Invoke(logMessage);
        }

        /// <summary>
        /// Sorts the tokens into slot 0 (remaining command), slot 1 (transforms) and slot 2
        /// (patches). Example: /i "My App.msi" TRANSFORMS="a.mst;b.mst" /qn yields slot 0 ' /i "My
        /// App.msi" /qn', slot 1 'a.mst;b.mst' and an empty slot 2.
        /// </summary>
        internal static IList<string> SanitizeMsiCommandLine(string commandLine)
        {
            var transformsString = new StringBuilder();
            var patchesString = new StringBuilder();
            var actualCommandString = new StringBuilder();

            // Splitting the commandline value with Space
            string[] commands = Regex.Split(commandLine, "(?<=^[^\"]*(?:\"[^\"]*\"[^\"]*)*) (?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

            // The regex splits only at a space with an even number of double quotes on each side,
            // so quoted paths with spaces stay one token; consecutive spaces produce empty tokens.
            string commandvalue = string.Empty;
            for (int index = 0; index < commands.Length; index++)
            {
                commandvalue = commands[index];

                // If command starts with "TRANSFORMS=" then erase the matched string, trim the quotes and append the response to stringbuilder
                if (GeneralUtilities.StartsWith(commandvalue, transformKey))
                {
                    // Trim strips only the outer quotes. Several TRANSFORMS tokens are
                    // concatenated with no separator between them.
                    transformsString.Append(commandvalue.Replace(transformKey, string.Empty).Trim('"'));
                }

                // If command starts with "PATCH=" then erase the matched string, trim the quotes and append the response to stringbuilder
                else if (GeneralUtilities.StartsWith(commandvalue, patchKey))
                {
                    patchesString.Append(commandvalue.Replace(patchKey, string.Empty).Trim('"'));
                }

                // For other commands just append the command with a space
                else
                {
                    // A space is prepended to every kept token, so a non-empty slot 0 always
                    // starts with a space.
                    actualCommandString.Append(" " + commandvalue);
                }
            }

            // The order of these three entries must match MSI_EXECUTABLE, TRANSFORM_INDEX and
            // PATCH_INDEX.
            return new List<string>
                       {
                           actualCommandString.ToString(),
                           transformsString.ToString(),
                           patchesString.ToString()
                       };
        }

        /// <summary>
        /// Pairs the rebuilt install command with the filtered transform sequence, which may still
        /// be a deferred query.
        /// </summary>
        internal struct TransformInfo
        {
            public TransformInfo(string modifiedInstallCommand, IEnumerable<string> validSetupFiles)
            {
                this.InstallCommandLine = modifiedInstallCommand;
                this.Transform = validSetupFiles;
            }

            public string InstallCommandLine { get; }

            public IEnumerable<string> Transform { get; }
        }
    }
}
