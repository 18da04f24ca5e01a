using System;
using System.Collections.Generic;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service.Patches;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// WSUS patches of the catalog: a package's patch properties (with the update id that names the patch) and the
    /// patches it supersedes, kept as its package data rows.
    /// </summary>
    public class ASPatchService
    {
        /// <summary>
        /// The connection string of the catalog the host has open; the service works on it.
        /// </summary>
        public static string ConnectionString { get; set; }

        private readonly ClientDataLayer _cdl;

        public ASPatchService()
        {
            _cdl = new ClientDataLayer(ConnectionString);
        }

        /// <summary>
        /// The other catalog packages that are WSUS patches, by title and update id, those the package supersedes already selected.
        /// </summary>
        public List<PatchSupersedenceViewModel> GetAllSupersedencePatches(int packageId)
        {
            return _cdl.Execute(uow =>
            {
                HashSet<string> superseded = new HashSet<string>(Rows(uow, packageId, PatchDataKeys.SupersedenceStore).Select(r => r.EntityValue));
                return new XPCollection<ASCMPackageData>(uow, new BinaryOperator("StorageName", PatchDataKeys.PropertyStore) & new BinaryOperator("EntityKey", PatchDataKeys.UpdateIdKey))
                    .Where(r => r.PkgRowID_ != null && r.PkgRowID_.RowID != packageId)
                    .Select(r => new PatchSupersedenceViewModel
                    {
                        Name = r.EntityValue,
                        Title = r.PkgRowID_.ASCMPackageDatas.FirstOrDefault(d => d.StorageName == PatchDataKeys.PropertyStore && d.EntityKey == PatchDataKeys.TitleKey)?.EntityValue,
                        Selected = superseded.Contains(r.EntityValue)
                    })
                    .ToList();
            });
        }

        /// <summary>
        /// The package's patch properties by name, with its file as PackagePath when asked for.
        /// </summary>
        public Dictionary<string, string> GetPatchDetails(int packageId, bool includePackagePath)
        {
            return _cdl.Execute(uow =>
            {
                Dictionary<string, string> details = Rows(uow, packageId, PatchDataKeys.PropertyStore).ToDictionary(r => r.EntityKey, r => r.EntityValue);
                if (includePackagePath)
                {
                    details["PackagePath"] = uow.GetObjectByKey<ASCMPackage>(packageId)?.FileName ?? string.Empty;
                }
                return details;
            });
        }

        /// <summary>
        /// Replaces the package's patch properties and supersedences by those of the context; the patch keeps its update
        /// id (a new one the first time). Answers whether it worked and the message to show.
        /// </summary>
        public KeyValuePair<bool, string> SavePatch(PatchDataContext context)
        {
            try
            {
                _cdl.ExecuteInTransaction(uow =>
                {
                    ASCMPackage package = uow.GetObjectByKey<ASCMPackage>(context.PackageId);
                    if (package == null)
                    {
                        throw new InvalidOperationException("Package " + context.PackageId + " is not in the catalog");
                    }
                    List<ASCMPackageData> properties = Rows(uow, context.PackageId, PatchDataKeys.PropertyStore);
                    string updateId = properties.FirstOrDefault(r => r.EntityKey == PatchDataKeys.UpdateIdKey)?.EntityValue ?? Guid.NewGuid().ToString();
                    foreach (ASCMPackageData row in properties.Concat(Rows(uow, context.PackageId, PatchDataKeys.SupersedenceStore)))
                    {
                        row.Delete();
                    }

                    Dictionary<string, string> values = new Dictionary<string, string>(context.PropertyValueMap ?? new Dictionary<string, string>());
                    values[PatchDataKeys.UpdateIdKey] = updateId;
                    foreach (KeyValuePair<string, string> value in values)
                    {
                        AddRow(uow, package, PatchDataKeys.PropertyStore, value.Key, value.Value);
                    }
                    foreach (PatchSupersedenceViewModel superseded in context.SupersedenceData ?? Enumerable.Empty<PatchSupersedenceViewModel>())
                    {
                        AddRow(uow, package, PatchDataKeys.SupersedenceStore, PatchDataKeys.SupersededKey, superseded.Name);
                    }
                });
                return new KeyValuePair<bool, string>(true, "WSUS patch data added to the catalog" + Environment.NewLine);
            }
            catch (Exception ex)
            {
                Logging.logger.Error("Error while saving the WSUS patch data", ex);
                return new KeyValuePair<bool, string>(false, "Error while saving the WSUS patch data: " + ex.Message + Environment.NewLine);
            }
        }

        private static List<ASCMPackageData> Rows(Session session, int packageId, string store)
        {
            return new XPCollection<ASCMPackageData>(session, new BinaryOperator("PkgRowID_", packageId) & new BinaryOperator("StorageName", store)).ToList();
        }

        private static void AddRow(Session session, ASCMPackage package, string store, string key, string value)
        {
            new ASCMPackageData(session) { PkgRowID_ = package, StorageName = store, EntityKey = key, EntityValue = value }.Save();
        }
    }
}
