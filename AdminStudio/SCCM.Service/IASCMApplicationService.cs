using AdminStudio.SCCM.Model;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// The catalog's application settings: the allowed values of the enumerated deployment type properties.
    /// </summary>
    public interface IASCMApplicationService
    {
        XPCollection<ASCMPropertyValueEnum> GetPropertyValueEnum(string enumName);

        XPCollection<ASCMPropertyValueEnum> GetContentHandlingModeProperties();
    }
}
