using System.Windows.Forms;
using AdminStudio.SCCM.Control.PatchControls;
using Xunit;

namespace AdminStudio.Tests
{
    public class PatchRuleTests
    {
        [Fact]
        public void RegistryRuleIsTakenOnlyWithASubKey()
        {
            using (var rule = new RegistryRuleControl())
            {
                Assert.False(rule.Save());
                Assert.False(rule.IsValidState);

                rule.Controls.Find("txtSubKey", true)[0].Text = @"SOFTWARE\Vendor\Product";
                Assert.True(rule.Save());
                Assert.True(rule.IsValidState);
            }
        }

        [Fact]
        public void SystemRuleWithAWmiQueryNeedsTheQuery()
        {
            using (var rule = new SystemRuleControl())
            {
                ((RadioButton)rule.Controls.Find("radioButtonQuery", true)[0]).Checked = true;
                Assert.False(rule.Save());

                rule.Controls.Find("TextWmiQuery", true)[0].Text = "SELECT * FROM Win32_OperatingSystem";
                Assert.True(rule.Save());
            }
        }
    }
}
