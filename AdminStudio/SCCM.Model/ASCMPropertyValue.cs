using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The value of a property of an application, a deployment type program or a content.</summary>
    public class ASCMPropertyValue : XPObject
    {
        public ASCMPropertyValue(Session session) : base(session) { }

        private ASCMApplication _application;
        [Association("ASCMApplication-Properties")]
        public ASCMApplication Application { get => _application; set => SetPropertyValue(nameof(Application), ref _application, value); }

        private ASCMDeploymentType _deploymentType;
        [Association("ASCMDeploymentType-Programs")]
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }

        private ASCMContent _content;
        [Association("ASCMContent-Properties")]
        public ASCMContent Content { get => _content; set => SetPropertyValue(nameof(Content), ref _content, value); }

        private ASCMProperty _property;
        public ASCMProperty Property { get => _property; set => SetPropertyValue(nameof(Property), ref _property, value); }

        private string _value;
        public string Value { get => _value; set => SetPropertyValue(nameof(Value), ref _value, value); }

        /// <summary>The value as shown and edited in the grids.</summary>
        [NonPersistent]
        public string FormattedValue { get => Value; set => Value = value; }

        public string PropertyName => Property?.Name;

        /// <summary>The property's name as the grids' Property column shows it.</summary>
        public string DisplayName => Property?.Name;
    }
}
