/*
 * Applies a chosen compliance level, optional snapshots and mobile device or enterprise-policy
 * filters to the test states held by the application framework, and relays job data for test
 * plugin information. SaveUpdatedTestConfig drives the work in order: it turns every test off,
 * activates the level, builds the set of tests to turn on, saves it, and then calls
 * PerformMobileFiltering. Mobile filtering runs categories and then tests through chain
 * coordinators built from the handler classes at the end of the file. The framework interface and
 * the snapshot and compliance lists are created lazily on first use and then reused. Selecting
 * devices clears selected policies and the reverse, so at most one of the two selections is held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AdminStudio.Services.Client;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using reusable = AdminStudio.Utilities.Patterns;
using AdminStudio.Utilities;
using AdminStudio.ApplicationFramework.SharedObjects;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Holds a connection string and the user's current selections, and turns them into saved test
    /// states through the framework interface.
    /// </summary>
    public class TestConfigurationUIServices
    {
        #region events

        public delegate void JobData(string data);
        public event JobData JobDataEvent;

        #endregion

        #region constants

        private const int TEST_STATUS_ON = 1;
        private const int TEST_STATUS_OFF = 0;
        private const int FULL_COMPLIANCE_LEVEL = 3;

        #endregion

        #region fields 

        private readonly string _connection = string.Empty;
        private ApplicationFrameworkInterface _applicationFrameworkInterface;
        /// <summary>
        /// Only the most recent plugin-information command is kept here, so a new request replaces
        /// the reference that the completion handler and Dispose clean up.
        /// </summary>
        private AFAsyncCommand cmd;

        #endregion

        #region constructor

        public TestConfigurationUIServices(string connection)
        {
            _connection = connection;
        }

        #endregion

        #region properties

        /// <summary>
        /// Returns null when no connection string was given, so the members that dereference it
        /// throw in that case; callers can check Connected first.
        /// </summary>
        private ApplicationFrameworkInterface ApplicationFrameworkInterface
        {
            get
            {
                if (string.IsNullOrEmpty(_connection))
                {
                    return null;
                }

                if (_applicationFrameworkInterface == null)
                {
                    _applicationFrameworkInterface = new ApplicationFrameworkInterface(_connection);
                }

                return _applicationFrameworkInterface;
            }
        }

        public bool Connected
        {
            get { return ApplicationFrameworkInterface != null; }
        }

        /// <summary>
        /// FindAll builds a new list on each read, so changes to it do not reach the cached
        /// ComplianceLevels.
        /// </summary>
        public List<ASTestComplianceDisconnected> ComplianceLevelsWithoutCustom
        {
            get { return ComplianceLevels.FindAll(s => s.IsCustom == false); }
        }

        public ASTestComplianceDisconnected SelectedComplianceLevel { get; set; }

        public List<ASCMPackageDisconnected> SelectedSnapshots { get; set; }

        private List<ASCMMobileDevice> _selectedDevices;
        public List<ASCMMobileDevice> SelectedDevices
        {
            get
            {
                return _selectedDevices;
            }
            // Assigning devices discards any selected enterprise policies, keeping the two
            // selections exclusive.
            set
            {
                _selectedEnterprisePolicies = null;
                _selectedDevices = value;
            }
        }

        private List<ASCMMobileEnterprisePolicy> _selectedEnterprisePolicies;
        public List<ASCMMobileEnterprisePolicy> SelectedEnterprisePolicies
        {
            get
            {
                return _selectedEnterprisePolicies;
            }
            // Assigning policies discards any selected devices.
            set
            {
                _selectedDevices = null;
                _selectedEnterprisePolicies = value;
            }
        }

        private List<ASCMPackageDisconnected> _snapshots;
        public List<ASCMPackageDisconnected> Snapshots
        {
            get
            {
                // Fetched once and cached; nothing in this class clears the cache, so later reads
                // return the same list.
                if (_snapshots == null)
                {
                    _snapshots = ApplicationFrameworkInterface.GetSnapshots();
                }

                return _snapshots;
            }
        }

        private List<ASTestComplianceDisconnected> _complianceLevels;
        public List<ASTestComplianceDisconnected> ComplianceLevels
        {
            get
            {
                if (_complianceLevels == null)
                {
                    _complianceLevels = ApplicationFrameworkInterface.Compliance.GetLevels();
                }

                return _complianceLevels;
            }
        }

        #endregion

        #region PerformMobileFiltering

        /// <summary>
        /// Works on test states that SaveUpdatedTestConfig has already saved, so it must run after
        /// that save.
        /// </summary>
        private void PerformMobileFiltering()
        {
            // AnyMobileSelectionsMade returns true when neither devices nor policies have items,
            // so filtering is skipped when nothing is selected.
            if (AnyMobileSelectionsMade())
            {
                return;
            }

            // Reading categories through the property creates the framework interface, which
            // GetTestsFromCategories later reads from the backing field.
            List<ASCMMobileTestCategory> mobileTestCategories = GetMobileTestCategories();
            var testCategoryEnableList = new List<ASCMMobileTestCategory>();
            var testCategoryDisableList = new List<ASCMMobileTestCategory>();

            var coordinator = new reusable.ChainCoordinator<ASCMMobileTestCategory, bool>();

            // Policy restrictions are checked only when the enterprise-policy filter is the
            // selected one; the category handler is added in every case.
            if (FilterType.SelectedFilterType == FilterType.EnterprisePolicy)
            {
                coordinator.AddHandler(new EnterprisePolicyRestrictionsHandler(FilterType.EnterprisePolicy.SelectedItems.Cast<ASCMMobileEnterprisePolicy>().ToList()));
            }

            coordinator.AddHandler(new TestCategoryHandler(FilterType.SelectedFilterType.GetDevices()));

            foreach (ASCMMobileTestCategory category in mobileTestCategories)
            {
                if (coordinator.Evaluate(category, true))
                {
                    testCategoryEnableList.Add(category);
                }
                else
                {
                    testCategoryDisableList.Add(category);
                }
            }

            //This list of tests will always be disabled
            List<ASMobileTestDisconnected> disabledTests = GetTestsFromCategories(testCategoryDisableList);
            // Tests of rejected categories are turned off without passing through the test
            // handlers.
            disabledTests.ForEach(t => t.TestStatus = TEST_STATUS_OFF);

            //This list of tests still need to be checked and set
            List<ASMobileTestDisconnected> checkTests = GetTestsFromCategories(testCategoryEnableList);

            var testCoor = new reusable.ChainCoordinator<ASMobileTestDisconnected, bool>();
            if (FilterType.SelectedFilterType == FilterType.EnterprisePolicy)
            {
                testCoor.AddHandler(new EnterprisePolicyTestHandler(FilterType.EnterprisePolicy.SelectedItems.Cast<ASCMMobileEnterprisePolicy>().ToList()));
            }
            testCoor.AddHandler(new DeviceTestHandler(FilterType.SelectedFilterType.GetDevices()));
            testCoor.AddHandler(new OperatingSystemTestHandler(FilterType.SelectedFilterType.GetDevices()));

            foreach (ASMobileTestDisconnected test in checkTests)
            {
                // Each test in an accepted category is turned on or off from the test handler
                // chain's result alone, overriding the status set earlier by the compliance step.
                test.TestStatus = testCoor.Evaluate(test, false) ? TEST_STATUS_ON : TEST_STATUS_OFF;
            }

            // Both lists are saved in one call; a failed save raises an exception instead of
            // returning a result.
            bool done = ApplicationFrameworkInterface.SaveTestsState(checkTests.Concat(disabledTests));
            if (!done)
            {
                throw new Exception("Unable to save mobile tests");
            }
        }
        
        #endregion

        #region SaveUpdatedTestConfig

        /// <summary>
        /// Needs SelectedComplianceLevel to be set, since its OID and Title are read without a null
        /// check; failures at each stage raise exceptions, so a true return means every step
        /// succeeded.
        /// </summary>
        public bool SaveUpdatedTestConfig()
        {
            //Step 1 turn all tests off
            ApplicationFrameworkInterface.ResetTestsState(false);

            /*Step 2, apply compliance level*/
            if (!ApplicationFrameworkInterface.Compliance.SetActiveLevel(SelectedComplianceLevel.OID))
            {
                throw new Exception(string.Format("Unable to set {0} compliance level", SelectedComplianceLevel.Title));
            }

            // The level's test set is the starting point for the tests turned on.
            var complianceTests = ApplicationFrameworkInterface.Compliance.GetLevelTests(SelectedComplianceLevel.OID);
            if (complianceTests == null)
            {
                throw new Exception(string.Format("Unable to obtain compliance level test set for {0}", SelectedComplianceLevel.OID));
            }

            //copy of compliance level tests
            List<ASTestDisconnected> unionTests = new List<ASTestDisconnected>(complianceTests);

            /*Step 3, determine whether or not to apply snapshot*/
            if (SelectedSnapshots != null)
            {
                List<ASTestDisconnected> snapShotTests = new List<ASTestDisconnected>();
                var disconnectedObjectComparer = new DisconnectedObjectEqualityComparer<ASTestDisconnected>();

                /*Step 4, get the union of all the snapshot tests and remove them from the complianceTest list */
                foreach (var snapshot in SelectedSnapshots)
                {
                    List<ASTestDisconnected> tests = ApplicationFrameworkInterface.GetSnapshotTests(snapshot.RowID);
                    if (tests != null && tests.Any())
                    {
                        // Net effect across snapshots: a compliance test is dropped only if every
                        // snapshot that returned tests contains it. Example: level tests 1, 2, 3,
                        // snapshot A holds 2 and B holds 3; after A this is {1,3} and compliance
                        // is {1,3}; after B this is {1,3,2} and compliance is {1}; the union gives
                        // {1,3,2}.
                        snapShotTests = snapShotTests.Union(unionTests.Except(tests, disconnectedObjectComparer).ToList(), disconnectedObjectComparer).ToList();
                        // Snapshots that return null or no tests are skipped, so they neither
                        // remove nor add anything.
                        complianceTests = complianceTests.Except(tests, disconnectedObjectComparer).ToList();
                    }
                }

                /*Step 5, apply snapshot to the compliance tests, and create a union of the compliance tests and the snapshot tests,
                 * this synchronizes the testid's so adjustments can be made with respect to OS */
                complianceTests = complianceTests.Union(snapShotTests, disconnectedObjectComparer).ToList();
            }
            else if (SelectedComplianceLevel.OID != FULL_COMPLIANCE_LEVEL)
            {
                //do not apply OS tests if level != OS
                complianceTests = SelectLatestOsTests(complianceTests);
            }

            /*Step 6, set all the remaining compliancetests to on*/
            complianceTests.ForEach(complianceTest => complianceTest.TestStatus = TEST_STATUS_ON);
            // Only tests in the final set are saved as on; all others stay off from the reset in
            // step 1.
            var done = ApplicationFrameworkInterface.SaveTestsState(complianceTests);
            if (!done)
            {
                throw new Exception(String.Format("Unable to save new tests for {0}", SelectedComplianceLevel.Title));
            }

            // Mobile filtering runs last so its per-test decisions override the compliance result
            // for mobile tests.
            PerformMobileFiltering();

            return true;
        }

        private List<ASTestDisconnected> SelectLatestOsTests(List<ASTestDisconnected> complianceTests)
        {
            /*Step 1 remove all the other Operating System tests from the list
* list derived from Windows Operating Systems code chart.xls
* 
* TestIdExternal
*/
            IEnumerable<ASTestDisconnected> osTestsToRemove = complianceTests.Where(x => x.TestIdExternal.ContainsAny(OsExclusionList, true));
            // Removal is by Oid through the comparer, so matching entries are dropped even if they
            // are different object instances.
            complianceTests = complianceTests.Except(osTestsToRemove, new DisconnectedObjectEqualityComparer<ASTestDisconnected>()).ToList();
            return complianceTests;
        }

        /// <summary>
        /// A new list is built on every read.
        /// </summary>
        private static IEnumerable<string> OsExclusionList
        {
            get
            {
                return new List<string>()
                {
                    "W732" //Windows 7
                    ,"W764"
                    ,"WR2"  //Windows RT
                    ,"W832" //Windows 8

                    ,"W20H232"
                    ,"W200432"
                    ,"W180364"
                    ,"W864"
                    ,"W180332"
                    ,"W180932"
                    ,"W190332"
                    ,"W190932"
                    ,"W180964"
                    ,"W190364"
                    ,"W190964"
                    ,"W200464"

                    ,"WS12"  //Windows Server2012
                    ,"WS16"  //Windows Server2016
                };
            }
        }

        #endregion

        #region mobile

        /// <summary>
        /// Returns true only when both selections are null or empty, which PerformMobileFiltering
        /// treats as a reason to skip filtering.
        /// </summary>
        public bool AnyMobileSelectionsMade()
        {
            return (SelectedDevices == null || !SelectedDevices.Any()) && (SelectedEnterprisePolicies == null || !SelectedEnterprisePolicies.Any());
        }

        public List<ASCMMobileOperatingSystem> GetMobileOperatingSystems(int id)
        {
            return ApplicationFrameworkInterface.GetMobileOperatingSystems(id);
        }

        public List<ASCMMobileEnterprisePolicy> GetMobileEnterprisePolicies(int id = 0)
        {
            return ApplicationFrameworkInterface.GetMobileEnterprisePolicies(id);
        }

        public List<ASCMMobileDevice> GetMobileDevices(int id = 0)
        {
            return ApplicationFrameworkInterface.GetMobileDevices(id);
        }

        public List<ASCMMobileTestCategory> GetMobileTestCategories()
        {
            return ApplicationFrameworkInterface.GetMobileTestCategories();
        }

        private List<ASMobileTestDisconnected> GetTestsFromCategories(List<ASCMMobileTestCategory> testCategories)
        {
            var tests = new List<ASMobileTestDisconnected>();
            foreach (ASCMMobileTestCategory category in testCategories)
            {
                // Reads the backing field, not the property, so the framework interface must
                // already have been created by an earlier property access.
                tests.AddRange(_applicationFrameworkInterface.GetMobileTestsByParentCategoryID(category.TestCategoryOID));
            }
            return tests;
        }

        /// <summary>
        /// Compares tests by Oid so LINQ Union and Except treat separately loaded objects for the
        /// same test as one.
        /// </summary>
        public class DisconnectedObjectEqualityComparer<T> : IEqualityComparer<T> where T : ASTestDisconnected
        {
            public bool Equals(T x, T y)
            {
                // Two nulls count as equal, and a null never equals a non-null.
                if (x != null || y != null)
                {
                    if (x == null || y == null)
                    {
                        return false;
                    }
                    else
                    {
                        return x.Oid.Equals(y.Oid);
                    }
                }
                return true;
            }

            public int GetHashCode(T obj)
            {
                if (obj == null)
                {
                    // Null elements cannot be hashed, so a null entry in a list passed to Union or
                    // Except with this comparer raises this exception.
                    throw new ArgumentNullException("object null exception in GetHashCode.DisconnectedObjectEqualityComparer");
                }
                return obj.Oid;
            }
        }

        #endregion

        #region data

        /// <summary>
        /// Each call replaces the stored command and subscribes this class to its data and
        /// completion events.
        /// </summary>
        public void GetTestPluginInfo(string TestId)
        {
            cmd = new AFAsyncCommand(_connection);
            cmd.AFCommandDataEvent += getJobDataCmd_AFCommandDataEvent;
            cmd.AFCommandCompletedEvent += getTestPluginInformationCmd_AFCommandCompletedEvent;
            cmd.GetTestPluginInformation(TestId);
        }

        private void getJobDataCmd_AFCommandDataEvent(string data)
        {
            // Forwards each data chunk from the command to this class's subscribers.
            JobDataEvent(data);
        }

        private void getTestPluginInformationCmd_AFCommandCompletedEvent(Receipt receipt)
        {
            // Cleans up whichever command is stored now, which after a newer request is that newer
            // command.
            if (cmd != null)
            {
                cmd.Cleanup();
            }
        }

        #endregion

        public void Dispose()
        {
            if (cmd != null)
            {
                cmd.Cleanup();
            }
        }
    }

    /// <summary>
    /// Base for per-test filter handlers, keeping the selected mobile items each handler checks
    /// tests against.
    /// </summary>
    public abstract class TestFilterHandler<T> : reusable.BaseHandler<ASMobileTestDisconnected, bool> where T : ASCMMobileBase
    {
        protected List<T> _mobileData;
        public TestFilterHandler(List<T> data)
        {
            _mobileData = data;
        }
    }

    /// <summary>
    /// Decides tests from the features that all selected policies have in common.
    /// </summary>
    public class EnterprisePolicyTestHandler : TestFilterHandler<ASCMMobileEnterprisePolicy>
    {
        private readonly List<ASCMFeature> _difference;
        private readonly List<ASCMFeature> _intersection;
        private readonly List<ASCMFeature> _intersectionTrueValues;
        public EnterprisePolicyTestHandler(List<ASCMMobileEnterprisePolicy> data) : base(data)
        {
            var features = new List<List<ASCMFeature>>();
            _mobileData.ForEach(f => features.Add(f.Features.ToList()));

            // Features present in every selected policy, as computed by IntersectAll.
            _intersection = features.IntersectAll();
            // The common features whose list value matches bool.TrueString under EqualsIgnoreCase.
            _intersectionTrueValues = _intersection.FindAll(i => i.FeatureListValue.EqualsIgnoreCase(bool.TrueString));
            _difference = features.ExceptAll();
        }
        public override bool EvaluateActionItem(ASMobileTestDisconnected item)
        {
            // A test tied to a common feature with a true value passes, and this check comes
            // before the rejection below.
            if (item.MobileFeatureDefinitions.Any(mfd => _intersectionTrueValues.Any(itf => itf.FeatureID == mfd.FeatureDefinitionID)))
            {
                return true;
            }
            // A test tied to a common feature without a true value fails; a test tied to no common
            // feature passes.
            if (item.MobileFeatureDefinitions.Any(mfd => _intersection.Any(i => i.FeatureID == mfd.FeatureDefinitionID)))
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Passes tests whose feature definitions and vendor code match an OS feature group of a
    /// selected device.
    /// </summary>
    public class DeviceTestHandler : TestFilterHandler<ASCMMobileDevice>
    {
        public DeviceTestHandler(List<ASCMMobileDevice> data) : base(data)
        {
        }

        public override bool EvaluateActionItem(ASMobileTestDisconnected item)
        {
            // When no selected device has merged OS features, every test passes.
            if (!_mobileData.Any(md => md.MergedOSFeatures.Any()))
            {
                return true;
            }

            // Passes if some device has a feature group whose FeatureID is one of the test's
            // feature definition IDs and whose vendor code equals the test's vendor code under
            // EqualsIgnoreCase; a feature match with a different vendor code does not count.
            return _mobileData.Any(md => md.MergedOSFeatures.Any(mosf => mosf.Any(group => item.MobileFeatureDefinitions.Any(mfd => mfd.FeatureDefinitionID == group.FeatureID) && group.VendorCode.EqualsIgnoreCase(item.VendorCode))));
        }
    }
}
