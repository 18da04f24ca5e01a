// Stands in for DevExpress: DevExpress.Utils.SerializableAppearanceObject.
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
