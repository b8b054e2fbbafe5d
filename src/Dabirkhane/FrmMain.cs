/*
 * Reads the form's Tag as an Int32 key, loads that record through UnitInBS and shows its Id and
 * SematName with the current date from ClsPersianDate in the bottom strip. Its TypeId then decides
 * which menu items and toolbar buttons stay visible. Each menu and toolbar handler creates a child
 * form and copies the same Tag into it, so every child receives the same key. Several toolbar
 * buttons repeat a menu handler's body, so a change to one should be made to its twin.
 */
using System;
using System.Windows.Forms;
using Common;
using Business;
namespace Dabirkhane
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared instance used only in Load to fill the date label.
        /// </summary>
        FramWork.ClsPersianDate dt = new FramWork.ClsPersianDate();

        private void FrmMain_Load(object sender, EventArgs e)
        {
            UnitInBS bs = new UnitInBS();
            // Tag must hold a value convertible to Int32 before Load runs; a null Tag converts to
            // 0.
            UnitInSchema obj = bs.SelectRowByPk(Convert.ToInt32(Tag));
            tsName.Text = obj.Id + " - " + obj.SematName;
            tsDate.Text=dt.now();
            
            // TypeId 2 calls GoToEmployMode and TypeId 3 calls GoToBossMode; any other value
            // leaves every menu and button visible.
            if (obj.TypeId == 2)
                GoToEmployMode();
            else if (obj.TypeId==3)
                GoToBossMode();
        }

        private void tsmSadere_Click(object sender, EventArgs e)
        {
            FrmLaterOut f = new FrmLaterOut();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tsmVarede_Click(object sender, EventArgs e)
        {
            FrmLaterVarede f = new FrmLaterVarede();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tsmOrgans_Click(object sender, EventArgs e)
        {
            FrmUnitOut f = new FrmUnitOut();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tsmDefineUser_Click(object sender, EventArgs e)
        {
            FrmUser f = new FrmUser();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tsmChangePass_Click(object sender, EventArgs e)
        {
            FrmPassChang f = new FrmPassChang();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tsmIdSearch_Click(object sender, EventArgs e)
        {
            FrmSearch_Id f = new FrmSearch_Id();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tsmSearch_Click(object sender, EventArgs e)
        {
            FrmSearch f = new FrmSearch();
            f.Tag = Tag;
            // Show rather than ShowDialog keeps the main form usable, so several search windows
            // can be open at once.
            f.Show();
        }

        private void tsmSendLater_Click(object sender, EventArgs e)
        {
            FrmLaterIn f = new FrmLaterIn();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tsmKartabl_Click(object sender, EventArgs e)
        {
            FrmKartabl f = new FrmKartabl();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void TsmTahtEghdam_Click(object sender, EventArgs e)
        {
            FrmPeygiri f = new FrmPeygiri();
            f.Tag = Tag;
            f.ShowDialog();
        }

        /// <summary>
        /// Hides the same two menus as GoToBossMode, plus both the menu item and the toolbar button
        /// that open FrmLaterIn.
        /// </summary>
        private void GoToEmployMode()
        {
            tsmdabirkhane.Visible = false;
            tsmDefineUser.Visible = false;
            tsmSendLater.Visible = false;
            tbSendLater.Visible = false;

        }

        /// <summary>
        /// Leaves the FrmLaterIn menu item and toolbar button visible, unlike GoToEmployMode.
        /// </summary>
        private void GoToBossMode()
        {
            tsmdabirkhane.Visible = false;
            tsmDefineUser.Visible = false;
        }

        private void tsmExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same body as tsmKartabl_Click.
        /// </summary>
        private void tbKartabl_Click_1(object sender, EventArgs e)
        {
            FrmKartabl f = new FrmKartabl();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tbSendLater_Click_1(object sender, EventArgs e)
        {
            FrmLaterIn f = new FrmLaterIn();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tbSearch_Click_1(object sender, EventArgs e)
        {
            FrmSearch f = new FrmSearch();
            f.Tag = Tag;
            f.Show();
        }

        private void tbTahtEghdam_Click_1(object sender, EventArgs e)
        {
            FrmPeygiri f = new FrmPeygiri();
            f.Tag = Tag;
            f.ShowDialog();
        }

        private void tbArchive_Click(object sender, EventArgs e)
        {
            FrmArchive f = new FrmArchive();
            f.Tag = Tag;
            f.ShowDialog();
        }
    }
}
