using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A test recorded for an operating system snapshot (a catalog package); the packages with such tests are the snapshots.</summary>
    public class ASSnapshotTest : XPObject
    {
        public ASSnapshotTest(Session session) : base(session) { }

        private ASCMPackage _package;
        public ASCMPackage Package { get => _package; set => SetPropertyValue(nameof(Package), ref _package, value); }

        private ASTest _test;
        public ASTest Test { get => _test; set => SetPropertyValue(nameof(Test), ref _test, value); }
    }
}
