// Stand-in for the Application Framework service's test configuration store: the catalog's tests, OS snapshots and mobile testing data.
using System.Collections.Generic;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AdminStudio.Services.Client
{
    internal class TestCatalog
    {
        private readonly ClientDataLayer _dataLayer;

        internal TestCatalog(ClientDataLayer dataLayer)
        {
            _dataLayer = dataLayer;
        }

        internal static ASTestDisconnected Disconnect(ASTest test)
        {
            var detached = test.ParentCategoryID == 0 ? new ASTestDisconnected() : new ASMobileTestDisconnected
            {
                VendorCode = test.VendorCode,
                MobileFeatureDefinitions = test.MobileFeatureDefinitions.Select(d => new ASMobileFeatureDefinitionDisconnected { FeatureDefinitionID = d.FeatureDefinitionID }).ToList()
            };
            detached.Oid = test.Oid;
            detached.TestIdExternal = test.TestIdExternal;
            detached.Title = test.Title;
            detached.TestStatus = test.TestStatus;
            return detached;
        }

        /// <summary>
        /// The packages with tests recorded for them: the operating system snapshots.
        /// </summary>
        internal List<ASCMPackageDisconnected> GetSnapshots()
        {
            return _dataLayer.Execute(uow => new XPCollection<ASSnapshotTest>(uow).Select(s => s.Package).Where(p => p != null).GroupBy(p => p.RowID).OrderBy(g => g.Key)
                .Select(g => new ASCMPackageDisconnected { RowID = g.Key, DisplayedProductName = g.First().DisplayedProductName }).ToList());
        }

        internal List<ASTestDisconnected> GetSnapshotTests(int packageRowId)
        {
            return _dataLayer.Execute(uow => new XPCollection<ASSnapshotTest>(uow, new BinaryOperator("Package", packageRowId)).Where(s => s.Test != null).Select(s => Disconnect(s.Test)).ToList());
        }

        internal void ResetTestsState(bool on)
        {
            _dataLayer.Execute(uow =>
            {
                foreach (var test in new XPCollection<ASTest>(uow).ToList())
                {
                    test.TestStatus = on ? 1 : 0;
                    test.Save();
                }
            });
        }

        /// <summary>
        /// Writes the status of each test; false (and nothing written) when a test is not in the catalog.
        /// </summary>
        internal bool SaveTestsState(IEnumerable<ASTestDisconnected> tests)
        {
            try
            {
                _dataLayer.Execute(uow =>
                {
                    foreach (var detached in tests)
                    {
                        var test = uow.GetObjectByKey<ASTest>(detached.Oid) ?? throw new KeyNotFoundException();
                        test.TestStatus = detached.TestStatus;
                        test.Save();
                    }
                });
                return true;
            }
            catch (KeyNotFoundException)
            {
                return false;
            }
        }

        /// <summary>
        /// The items of a mobile testing class: the one with the id, or all for id 0.
        /// </summary>
        internal List<T> GetMobileItems<T>(int id) where T : ASCMMobileBase
        {
            return _dataLayer.FindObjects<T>(id == 0 ? null : new BinaryOperator("Oid", id)).OrderBy(i => i.Oid).ToList();
        }

        /// <summary>
        /// The enterprise policies with the mobile tests of the features each sets.
        /// </summary>
        internal List<ASCMMobileEnterprisePolicy> GetMobileEnterprisePolicies(int id)
        {
            var policies = GetMobileItems<ASCMMobileEnterprisePolicy>(id);
            var mobileTests = _dataLayer.FindObjects<ASTest>(new BinaryOperator("ParentCategoryID", 0, BinaryOperatorType.NotEqual)).ToList();
            foreach (var policy in policies)
            {
                var featureIds = _dataLayer.Execute(uow => uow.GetObjectsFromSproc<ASCMFeature>("assp_MobileGetFeaturesForFeatureSet", policy.Oid).Select(f => f.FeatureID).ToList());
                policy.MobileTestsLiteAssociatedWithFeature.Clear();
                policy.MobileTestsLiteAssociatedWithFeature.AddRange(mobileTests.Where(t => t.MobileFeatureDefinitions.Any(d => featureIds.Contains(d.FeatureDefinitionID)))
                    .Select(t => new ASCMMobileBase.ASTestLite { TestID = t.Oid, ParentCategoryID = t.ParentCategoryID }));
            }
            return policies;
        }

        internal List<ASMobileTestDisconnected> GetMobileTestsByParentCategoryID(int categoryId)
        {
            return _dataLayer.Execute(uow => new XPCollection<ASTest>(uow, new BinaryOperator("ParentCategoryID", categoryId)).Select(Disconnect).OfType<ASMobileTestDisconnected>().ToList());
        }
    }
}
