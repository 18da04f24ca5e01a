using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Newtonsoft.Json.Linq;

namespace AdminStudio.PackageFeedCustomization
{
    /// <summary>
    /// Writes what the user set on a customization page back into the customization description (see <see cref="ControlDataBuilder"/>).
    /// </summary>
    public class JsonCustomizeHelper
    {
        /// <summary>
        /// Sets the "Value" of the setting shown by <paramref name="item"/>: <paramref name="setting"/> itself or, for a group, its
        /// member with the item's caption; does nothing when neither matches.
        /// </summary>
        public void UpdateJsonProperty(JToken setting, LayoutControlItem item)
        {
            JToken target = (string)setting["Title"] == item.Text
                ? setting
                : (setting["Items"] as JArray)?.FirstOrDefault(child => (string)child["Title"] == item.Text);
            if (target == null || item.Control == null)
            {
                return;
            }
            CheckEdit checkEdit = item.Control as CheckEdit;
            target["Value"] = checkEdit != null ? new JValue(checkEdit.Checked) : new JValue(item.Control.Text);
        }
    }
}
