/*
 * Persists a mobile operating system: its vendor code, the device it belongs to and its features,
 * with Name inherited from ASCMMobileBase.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model.MobileTestingDataModelCode
{
    /// <summary>A mobile operating system and its features.</summary>
    public class ASCMMobileOperatingSystem : ASCMMobileBase
    {
        public ASCMMobileOperatingSystem(Session session) : base(session) { }

        private ASCMMobileDevice _device;
        /// <summary>
        /// Paired with ASCMMobileDevice.OperatingSystems by association name; that device's
        /// MergedOSFeatures reads this system's Features.
        /// </summary>
        [Association("ASCMMobileDevice-OperatingSystems")]
        public ASCMMobileDevice Device { get => _device; set => SetPropertyValue(nameof(Device), ref _device, value); }

        private string _vendorCode;
        public string VendorCode { get => _vendorCode; set => SetPropertyValue(nameof(VendorCode), ref _vendorCode, value); }

        [Association("ASCMMobileOperatingSystem-Features")]
        public XPCollection<ASCMFeature> Features => GetCollection<ASCMFeature>(nameof(Features));
    }
}
