using System.Collections.Generic;
using System.ComponentModel;
using AdminStudio.SCCM.Model;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// The catalog's deployment types: finds them and lists them for the dependency and supersedence grids.
    /// </summary>
    public interface IASCMDeploymentTypeService
    {
        BindingList<ASCMDeploymentTypeForUI> GetAllDeploymentTypesForUI(List<int> excludedIds, int currentDeploymentTypeOid);

        ASCMApplication GetApplicationAndDeploymentType(int groupRowId, int deploymentTypeId);

        int GetDeploymentIDForPackage(int appGroupId, int packageId, Session session);

        ASCMDeploymentType GetDeploymentType(int deploymentTypeId);
    }
}
