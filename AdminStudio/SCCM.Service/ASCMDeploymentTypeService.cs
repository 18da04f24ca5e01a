using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// The catalog's deployment types, reached through the client data layer.
    /// </summary>
    public class ASCMDeploymentTypeService : IASCMDeploymentTypeService
    {
        private readonly ClientDataLayer _cdl;

        public ASCMDeploymentTypeService(ClientDataLayer cdl)
        {
            _cdl = cdl;
        }

        /// <summary>
        /// Every deployment type of the catalog as a grid row, except the current one and those already taken
        /// (the excluded ids); Application is the name of the application (its catalog group).
        /// </summary>
        public BindingList<ASCMDeploymentTypeForUI> GetAllDeploymentTypesForUI(List<int> excludedIds, int currentDeploymentTypeOid)
        {
            BindingList<ASCMDeploymentTypeForUI> result = new BindingList<ASCMDeploymentTypeForUI>();
            foreach (ASCMDeploymentType deploymentType in _cdl.FindObjects<ASCMDeploymentType>(null, true))
            {
                if (deploymentType.Oid == currentDeploymentTypeOid || excludedIds.Contains(deploymentType.Oid))
                {
                    continue;
                }
                result.Add(new ASCMDeploymentTypeForUI
                {
                    Oid = deploymentType.Oid,
                    Name = deploymentType.Name,
                    Priority = deploymentType.Priority,
                    Application = deploymentType.Application != null ? GetGroupName(deploymentType.Application.GroupID) : null
                });
            }
            return result;
        }

        /// <summary>
        /// The application of the catalog group with its deployment types; when the group holds none, the application
        /// of the given deployment type (null when there is neither).
        /// </summary>
        public ASCMApplication GetApplicationAndDeploymentType(int groupRowId, int deploymentTypeId)
        {
            ASCMApplication application = _cdl.FindObject<ASCMApplication>(new BinaryOperator("GroupID", groupRowId), true);
            if (application == null && deploymentTypeId != -1)
            {
                application = GetDeploymentType(deploymentTypeId)?.Application;
            }
            return application;
        }

        /// <summary>
        /// The id of the deployment type by which the application of the group deploys the package; -1 when none does.
        /// </summary>
        public int GetDeploymentIDForPackage(int appGroupId, int packageId, Session session)
        {
            ASCMDeploymentType deploymentType = session.FindObject<ASCMDeploymentType>(
                new BinaryOperator("Application.GroupID", appGroupId) & new BinaryOperator("Package.RowID", packageId));
            return deploymentType != null ? deploymentType.Oid : -1;
        }

        public ASCMDeploymentType GetDeploymentType(int deploymentTypeId)
        {
            return _cdl.GetObjectByKey<ASCMDeploymentType>(deploymentTypeId);
        }

        private string GetGroupName(int groupId)
        {
            return _cdl.Execute(uow => uow.ExecuteScalar("SELECT GroupName FROM cstblGroups WHERE GroupCode = " + groupId)) as string;
        }
    }
}
