/*
 * Declares nested helper types for the import wizard form. GroupPackageNode pairs a group name
 * with parent and member codes, and these values cannot change after construction.
 * ImportProcessData is a mutable bag holding the settings of one import. Two enums list the import
 * sources and the ways a setup file can be obtained.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using AdminStudio.SCCM.Model;

namespace AdminStudio.SCCM.Control
{
    public partial class ImportWizard : XtraForm
    {
        #region class GroupPackageNode

        partial class GroupPackageNode
        {
            /// <summary>
            /// The properties have private setters, so the constructor is the only place these
            /// values are assigned.
            /// </summary>
            public GroupPackageNode(string groupName, int parentGroupCode, int memeberGroupCode)
            {
                GroupName = groupName;
                ParentGroupCode = parentGroupCode;
                MemberGroupCode = memeberGroupCode;
            }

            public string GroupName { get; private set; }

            public int ParentGroupCode { get; private set; }

            public int MemberGroupCode { get; private set; }
        }

        #endregion class GroupPackageNode

        #region Private ImportProcessData Class

        /// <summary>
        /// Has no constructor or initializers, so a new instance holds language defaults until
        /// assigned: reference properties are null, bools are false, and optionChosen is
        /// PackageFeed, the member with value 0.
        /// </summary>
        class ImportProcessData
        {
            public bool applySupportFiles { get; set; }

            public ImportOption optionChosen { get; set; }

            public string pkgFile { get; set; }

            public string pkgFolder { get; set; }

            public List<string>[] supportFiles { get; set; }

            public string groupPath { get; set; }

            public Guid[] selectedPluginIds { get; set; }

            public ImportUIService uiService { get; set; }

            public PackageFeedContext PackageFeedContext { get; set; }

            public string webUserName { get; set; }

            public string password { get; set; }

            public bool maintainFolderStructure { get; set; }

            public string dsConnectionName { get; set; }

            public List<string> dsApps { get; set; }
        }

        #endregion Private ImportProcessData Class

        #region Private Enums

        /// <summary>
        /// Members take implicit values in declaration order, from PackageFeed = 0 up to
        /// CreateMetadataOnly = 8. Reordering or inserting members shifts any stored numeric
        /// values.
        /// </summary>
        private enum ImportOption
        {
            PackageFeed,
            SingleFile,
            MultiFile,
            DeploySystem,
            WebSite,
            DeepLink,
            SecurityPatch,
            EnterprisePolicy,
            CreateMetadataOnly
        }

        private enum SetupFileOptions
        {
            /// <summary>
            /// The Description text comes from System.ComponentModel and can be read through
            /// reflection as a display string. Here it matches the member name.
            /// </summary>
            [Description("Download")]
            Download,

            [Description("Browse")]
            Browse
        }
        #endregion Private Enums
    }
}
