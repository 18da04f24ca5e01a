using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model.MobileTestingDataModelCode
{
    /// <summary>A mobile device and the operating systems it runs.</summary>
    public class ASCMMobileDevice : ASCMMobileBase
    {
        public ASCMMobileDevice(Session session) : base(session) { }

        private ASCMMobileEnterprisePolicy _enterprisePolicy;
        [Association("ASCMMobileEnterprisePolicy-Devices")]
        public ASCMMobileEnterprisePolicy EnterprisePolicy { get => _enterprisePolicy; set => SetPropertyValue(nameof(EnterprisePolicy), ref _enterprisePolicy, value); }

        [Association("ASCMMobileDevice-OperatingSystems")]
        public XPCollection<ASCMMobileOperatingSystem> OperatingSystems => GetCollection<ASCMMobileOperatingSystem>(nameof(OperatingSystems));

        /// <summary>The features of all the device's operating systems, grouped by vendor code.</summary>
        public IEnumerable<IGrouping<string, ASCMFeature>> MergedOSFeatures => OperatingSystems.SelectMany(os => os.Features).GroupBy(f => f.VendorCode, StringComparer.OrdinalIgnoreCase).ToList();
    }
}
