using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LicenseGenerator
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            KeyExpirationDatePR.Value = KeyExpirationDatePR.Value.AddMonths(1);
        }

        private void TestKeyBT_Click(object sender, EventArgs e)
        {
            if (TempKeyBox.Text == "") return;
            if (LicenseKeyBox.Text == "") return;

            DateTime expirationDate;
            var result = LicenseGenerator.License.ValidateKey(LicenseKeyBox.Text, TempKeyBox.Text, out expirationDate);

            KeyExpirationDatePR.Value = expirationDate;

            if (result)
            {
                MessageBox.Show("Ключ действителен.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Ключ не действителен.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GenerateLicenseKey_Click(object sender, EventArgs e)
        {
            if (TempKeyBox.Text == "") return;

            LicenseKeyBox.Text = "";

            var key = LicenseGenerator.License.GenerateLicenseKey(TempKeyBox.Text, KeyExpirationDatePR.Value);
            LicenseKeyBox.Text = key;
        }
    }
}
