/*
 * Activation dialog: a valid key is saved to the current user's registry and sets bActivated,
 * Trial sets bTrialMode, and Exit leaves both false, so whoever shows the form reads these flags
 * once it closes.
 */
namespace GroupManagement
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class Activate : Form
    {
        public bool bActivated = false;
        public bool bTrialMode = false;

        public Activate()
        {
            InitializeComponent();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            long key;
            SecurityManager sm = new SecurityManager();

            // Text that is not a number fails TryParse and never reaches CheckKey; for example,
            // 100000000900 passes because 100000000 mod 997 is 900.
            if (long.TryParse(tbKey.Text, out key) && sm.CheckKey(key))
            {
                using (RegistryKey rLocation1 = Registry.CurrentUser.CreateSubKey("Software\\GroupManagement"))
                    rLocation1.SetValue("ActivationKey", key.ToString());

                this.bActivated = true;
                this.Close();
            }
            else
                MessageBox.Show("Invalid activation key.");
        }

        private void btnTrial_Click(object sender, EventArgs e)
        {
            this.bTrialMode = true;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
