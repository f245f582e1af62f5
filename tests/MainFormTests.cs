using System;
using System.Windows.Forms;
using Xunit;

namespace LicenseGenerator.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ShownFormHoldsNextMonthAndGenerateEmptiesKeyOnlyForAClientKey()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // Controls are found by name, so renaming one breaks this test.
                var date = (DateTimePicker)form.Controls["KeyExpirationDatePR"];
                var tempKeyBox = form.Controls["TempKeyBox"];
                var licenseKeyBox = form.Controls["LicenseKeyBox"];
                var generate = (Button)form.Controls["GenerateLicenseKey"];

                Assert.Equal(DateTime.Today.AddMonths(1), date.Value.Date);

                licenseKeyBox.Text = "earlier";
                // With no client key entered, clicking leaves an earlier license key in place.
                generate.PerformClick();
                Assert.Equal("earlier", licenseKeyBox.Text);

                tempKeyBox.Text = "SECRET-PACK-00000";
                // A three-part client key reaches generation, which here yields an empty key.
                generate.PerformClick();
                Assert.Equal("", licenseKeyBox.Text);
            }
        }
    }
}
