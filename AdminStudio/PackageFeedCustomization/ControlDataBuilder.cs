using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Newtonsoft.Json.Linq;

namespace AdminStudio.PackageFeedCustomization
{
    /// <summary>
    /// Builds the import wizard's customization pages from a package feed application's customization description.
    /// </summary>
    /// <remarks>
    /// The description is an array of settings: {"Tab": page, "Title": caption, "Type": "Text" | "CheckBox" | "ComboBox",
    /// "Value": value, "Options": [choices of a combo box]}; a setting with "Items" (settings without "Tab") is a group of them.
    /// Each tab becomes a wizard page (its Text and Tag the tab's name) holding a LayoutControl with one item a setting.
    /// </remarks>
    public class ControlDataBuilder
    {
        public List<WizardPage> BuildPages(JArray settings)
        {
            List<WizardPage> pages = new List<WizardPage>();
            foreach (IGrouping<string, JToken> tab in settings.GroupBy(setting => (string)setting["Tab"]))
            {
                LayoutControl layout = new LayoutControl { Dock = DockStyle.Fill };
                foreach (JToken setting in tab)
                {
                    layout.Items.Add(BuildItem(setting));
                }
                WizardPage page = new WizardPage { Text = tab.Key, Tag = tab.Key };
                page.Controls.Add(layout);
                pages.Add(page);
            }
            return pages;
        }

        private static BaseLayoutItem BuildItem(JToken setting)
        {
            string title = (string)setting["Title"];
            JArray children = setting["Items"] as JArray;
            if (children != null)
            {
                LayoutControlGroup group = new LayoutControlGroup { Text = title };
                group.Items.AddRange(children.Select(BuildItem));
                return group;
            }
            return new LayoutControlItem { Text = title, Control = BuildEditor(setting) };
        }

        private static Control BuildEditor(JToken setting)
        {
            JToken value = setting["Value"];
            switch ((string)setting["Type"])
            {
                case "CheckBox":
                    return new CheckEdit { Checked = (bool?)value == true };
                case "ComboBox":
                    ComboBoxEdit comboBox = new ComboBoxEdit();
                    comboBox.Properties.Items.AddRange((setting["Options"] as JArray ?? new JArray()).Select(option => (object)(string)option).ToList());
                    comboBox.Text = (string)value;
                    return comboBox;
                default:
                    return new TextEdit { Text = (string)value };
            }
        }
    }
}
