/*
 * Checks a numeric user code and password through UnitInBS.ValidUser. On success it opens FrmMain
 * with the user's Id in its Tag and hides this login form until the main form closes.
 */
using System;
using System.Windows.Forms;
using Business;
using Common;

namespace Dabirkhane
{
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            int id;
            // Empty or non-numeric input stops here before any lookup; trimming and re-formatting
            // normalise the code, e.g. " 007 " parses to 7 and is sent as "7".
            if (!int.TryParse(txtId.Text.Trim(), out id))
            {
                MessageBox.Show("کد کاربری را به صورت عدد وارد نمائید", "ورود", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            UnitInSchema user = new UnitInBS().ValidUser(id.ToString(), txtPass.Text);
            // An Id of 0 on the returned schema is how ValidUser signals no match.
            if (user.Id == 0)
            {
                MessageBox.Show("نام کاربری یا رمز عبور نادرست است", "ورود", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FrmMain frm = new FrmMain();
            frm.Tag = user.Id;
            // Otherwise the hidden login form would stay open after the main form is closed.
            frm.FormClosed += (s, args) => Close();
            Hide();
            frm.Show();
        }
    }
}
