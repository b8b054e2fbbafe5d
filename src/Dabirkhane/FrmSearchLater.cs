/*
 * Modal picker for a letter. The caller sets SenderFlag, PeyrovFlag and UnitId before showing the
 * form. The grid loads on Load, and choosing a row stores its letter number in LID and returns
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;

namespace Dabirkhane
{
    public partial class FrmSearchLater : Form
    {
        public bool SenderFlag;
        public bool PeyrovFlag;
        public int UnitId;
        public string LID;

        List<DestinationSchema> list;

        public FrmSearchLater()
        {
            InitializeComponent();
        }

        void BindGrid()
        {
            // SenderFlag takes precedence over PeyrovFlag. With neither flag set, no filter is
            // applied and every letter is listed.
            string condition = "1=1";
            if (SenderFlag)
                condition = "later.SendUnitId=" + UnitId;
            else if (PeyrovFlag)
                condition = "destination.UnitId=" + UnitId;

            // Grouping by LaterId keeps only the first destination row per letter, so each letter
            // appears once in the grid.
            list = new DestinationBS().Search(condition, 4).GroupBy(d => d.LaterId).Select(g => g.First()).ToList();
            dgvLater.DataSource = list.Select(d => new { d.Later.LNumber, d.Later.LDate, Subject = d.Later.Subject.Name }).ToList();
            dgvLater.Columns["LNumber"].HeaderText = "شماره نامه";
            dgvLater.Columns["LDate"].HeaderText = "تاریخ";
            dgvLater.Columns["Subject"].HeaderText = "موضوع";
        }

        void SelectLater()
        {
            if (dgvLater.CurrentRow == null)
                return;
            // LID receives the letter number, not its id. Setting DialogResult closes the modal
            // dialog.
            LID = list[dgvLater.CurrentRow.Index].Later.LNumber;
            DialogResult = DialogResult.OK;
        }

        private void FrmSearchLater_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void dgvLater_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectLater();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectLater();
        }
    }
}
