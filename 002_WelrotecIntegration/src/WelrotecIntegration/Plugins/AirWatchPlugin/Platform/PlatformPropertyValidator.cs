/*
 * Checks a built distribution connection and gathers one line of text for each failed check. The
 * extension method appends to the caller's StringBuilder and returns that same builder, so an
 * empty result means the data passed.
 */
using AdminStudio.Utilities;
using System;
using System.Text;

namespace AirWatchPlugin.Platform
{
    internal static class PlatformPropertyValidator
    {
        #region error message
        private const string InvalidData = @"Invalid Data. Please provide valid data for creating a distribution connection.";
        private const string InvalidName = @"Invalid Connection Name. Please provide a valid distribution connection name.";
        private const string InvalidPluginId = @"Please provide a valid Distribution System plugin id.";
        private const string InvalidServer = @"Please provide a valid Distribution Server address.";
        private const string InvalidSiteCode = @"Please provide a valid Distribution Server Site Code.";
        private const string InvalidShareFolderPath = @"Please provide a valid share folder path.";
        private const string InvalidUserName = @"Please provide a valid User Name.";
        private const string InvalidPassword = @"Please provide a valid Password.";      
        
        #endregion
        
        #region methods

        internal static StringBuilder GetValidationMessage(
            this DistributionConnectionContextBuilder context, 
            StringBuilder errorMessage)
        {
            // A null builder yields only the generic message and skips every field check.
            if (context == null)
            {
                // Each entry ends with Environment.NewLine, so any non-empty text ends with a line
                // break.
                errorMessage.Append($"{InvalidData}{Environment.NewLine}");
            }
            else
            {
                ValidateDistributionInformation(context,errorMessage);
                ValidateDistributionAuthentication(context, errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// The four checks run independently, so several messages can be appended; for example, a
        /// missing name and a missing server add two lines.
        /// </summary>
        private static void ValidateDistributionInformation(DistributionConnectionContextBuilder context, StringBuilder errorMessage)
        {
            if (context.ConnectionModel.Name.IsNullOrEmpty())
            {
                errorMessage.Append($"{InvalidName}{Environment.NewLine}");
            }
            if (context.ConnectionModel.PluginId.IsNullOrEmpty())
            {
                errorMessage.Append($"{InvalidPluginId}{Environment.NewLine}");
            }
            if (context.ConnectionModel.Server.IsNullOrEmpty())
            {
                errorMessage.Append($"{InvalidServer}{Environment.NewLine}");
            }
            // Object holds the site code, as filled by the builder.
            if (context.ConnectionModel.Object.IsNullOrEmpty())
            {
                errorMessage.Append($"{InvalidSiteCode}{Environment.NewLine}");
            }
        }

        private static void ValidateDistributionAuthentication(DistributionConnectionContextBuilder context, StringBuilder errorMessage)
        {
            // User name and password are checked only when Windows authentication is off; with it
            // on, empty credentials produce no message.
            if (!context.UseDistributionSystemWindowsAuth)
            {
                if (context.ConnectionModel.DistributionUser.IsNullOrEmpty())
                {
                    errorMessage.Append($"{InvalidUserName}{Environment.NewLine}");
                }
                if (context.ConnectionModel.DistributionPassword.IsNullOrEmpty())
                {
                    errorMessage.Append($"{InvalidPassword}{Environment.NewLine}");
                }                
            }
        }

        #endregion
    }
}
