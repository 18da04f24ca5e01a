// Stand-in for the Application Framework service's compliance levels: the catalog's levels, the active one and each level's test set.
using System.Collections.Generic;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AdminStudio.Services.Client
{
    public class ComplianceLevels
    {
        private readonly ClientDataLayer _dataLayer;

        internal ComplianceLevels(ClientDataLayer dataLayer)
        {
            _dataLayer = dataLayer;
        }

        public List<ASTestComplianceDisconnected> GetLevels()
        {
            return _dataLayer.Execute(uow => new XPCollection<ASTestCompliance>(uow).OrderBy(l => l.Oid).Select(l => new ASTestComplianceDisconnected
            {
                OID = l.Oid,
                Title = l.Title,
                Description = l.Description,
                Active = l.Active,
                Default = l.Default,
                IsCustom = l.IsCustom
            }).ToList());
        }

        /// <summary>
        /// Makes the level the only active one; false when the catalog has no such level.
        /// </summary>
        public bool SetActiveLevel(int levelOid)
        {
            return _dataLayer.Execute(uow =>
            {
                var levels = new XPCollection<ASTestCompliance>(uow).ToList();
                if (!levels.Any(l => l.Oid == levelOid))
                {
                    return false;
                }
                foreach (var level in levels)
                {
                    level.Active = level.Oid == levelOid;
                    level.Save();
                }
                return true;
            });
        }

        /// <summary>
        /// The tests of a level's test set; null when the catalog has no such level.
        /// </summary>
        public List<ASTestDisconnected> GetLevelTests(int levelOid)
        {
            return _dataLayer.Execute(uow => uow.GetObjectByKey<ASTestCompliance>(levelOid) == null ? null
                : new XPCollection<ASTestComplianceTest>(uow, new BinaryOperator("Compliance", levelOid)).Where(c => c.Test != null).Select(c => TestCatalog.Disconnect(c.Test)).ToList());
        }
    }
}
