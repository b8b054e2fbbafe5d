/*
 * Lets the user whose Id is in Tag change their password. The current password is rechecked with
 * ValidUser, and the new one must be non-empty and equal its repeat. Only then is UpdatePassword
 * called and the form closed.
 */
using System;
using System.Windows.Forms;
using Business;

namespace Dabirkhane
{
    public partial class FrmPassChang : Form
    {
        public FrmPassChang()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Checks run in order and only the first failing one is reported, so a wrong current
            // password hides the other errors. Tag must hold the user Id before the click.
            if (new UnitInBS().ValidUser(Tag.ToString(), txtOldPass.Text).Id == 0)
                MessageBox.Show("رمز عبور فعلی نادرست است", "تغییر رمز عبور", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (txtNewPass.Text == "")
                MessageBox.Show("رمز عبور جدید را وارد نمائید", "تغییر رمز عبور", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (txtNewPass.Text != txtRepeat.Text)
                MessageBox.Show("تکرار رمز عبور با رمز عبور جدید یکسان نیست", "تغییر رمز عبور", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Tag is converted to int here, while ValidUser above receives it as a string.
                new UnitInBS().UpdatePassword(Convert.ToInt32(Tag), txtNewPass.Text);
                MessageBox.Show("رمز عبور با موفقیت تغییر کرد", "تغییر رمز عبور", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }
    }
}
