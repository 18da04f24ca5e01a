using System.Collections.Generic;
using DevExpress.XtraWizard;
using Newtonsoft.Json.Linq;

namespace AdminStudio.PackageFeedCustomization
{
    /// <summary>
    /// Turns a package feed application's customization description into the wizard pages that edit it:
    /// load the description, build the controls, then take the pages.
    /// </summary>
    public class CustomizationControlBuilder<T> where T : JArray
    {
        private readonly JsonControlLoader _loader;
        private readonly ControlDataBuilder _dataBuilder;
        private T _configuration;
        private List<WizardPage> _pages;

        public CustomizationControlBuilder(JsonControlLoader loader, ControlDataBuilder dataBuilder)
        {
            _loader = loader;
            _dataBuilder = dataBuilder;
        }

        public CustomizationControlBuilder<T> LoadControlConfiguration(object configuration)
        {
            _configuration = _loader.Load<T>(configuration);
            return this;
        }

        public CustomizationControlBuilder<T> BuildControls()
        {
            _pages = _configuration == null ? null : _dataBuilder.BuildPages(_configuration);
            return this;
        }

        /// <summary>
        /// The pages, in the order of the description's tabs; null when there is nothing to customize.
        /// </summary>
        public IEnumerable<WizardPage> Build()
        {
            return _pages == null || _pages.Count == 0 ? null : _pages;
        }
    }
}
