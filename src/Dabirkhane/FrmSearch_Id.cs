/*
 * Looks up a letter by the number typed into txtLNumber and shows its details. btnSearch_Click
 * first checks that the number exists, then asks DestinationBS.SearchId for an id, limited by the
 * access of the unit whose id the form's Tag holds. A result of 0 means no access; any other id
 * goes to ShowLater, which fills the labels and the rich text box.
 */
using System;
using System.Windows.Forms;
using Business;
using Common;

namespace Dabirkhane
{
    public partial class FrmSearch_Id : Form
    {
        public FrmSearch_Id()
        {
            InitializeComponent();
        }

        void ShowLater(int id)
        {
            DestinationSchema d = new DestinationBS().SelectLaterdetails(id);
            lblLNumber.Text = d.Later.LNumber;
            lblDate.Text = d.Later.LDate;
            lblSubject.Text = d.Later.Subject.Name;
            lblSender.Text = new UnitBS().SelectRowByPk(d.Later.SendUnitId).SematName;
            lblGirande.Text = new DestinationBS().GetGirandeForLater(d.LaterId, 0);
            lblType.Text = d.Type;
            FrmKartabl.ShowText(richTextBox1, d.LaterId);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string number = txtLNumber.Text;
            if (!new DestinationBS().LNumberExist(number))
            {
                MessageBox.Show("نامه ای با این شماره ثبت نشده است");
                return;
            }

            // Tag must hold a value convertible to int, set before the button is clicked. Both the
            // access lookup and the search use it.
            int id = new DestinationBS().SearchId(number, new UnitInBS().GetAccess(Convert.ToInt32(Tag)), Convert.ToInt32(Tag));
            if (id == 0)
                MessageBox.Show("شما به این نامه دسترسی ندارید");
            else
                ShowLater(id);
        }
    }
}
