/*
 * Modal picker for an outside unit. btnSearch, also triggered by Enter, fills the grid from the
 * four search boxes. Double-click or OK then stores the chosen row's Id in Pk and returns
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
    public partial class FrmSearchOrgan : Form
    {
        public int Pk;

        List<UnitOutSchema> list;

        public FrmSearchOrgan()
        {
            InitializeComponent();
        }

        void BindGrid()
        {
            int id = 0;
            // Empty or non-numeric code text leaves id at 0.
            int.TryParse(txtId.Text, out id);
            list = new UnitOutBS().SearchByAllField(id, txtSemat.Text, txtOrgan.Text, txtComment.Text);
            dgvOrgan.DataSource = list.Select(u => new { u.Id, u.SematName, u.OrganName, u.Comment }).ToList();
            dgvOrgan.Columns["Id"].HeaderText = "کد";
            dgvOrgan.Columns["SematName"].HeaderText = "سمت";
            dgvOrgan.Columns["OrganName"].HeaderText = "سازمان";
            dgvOrgan.Columns["Comment"].HeaderText = "توضیحات";
        }

        void SelectOrgan()
        {
            // Nothing is chosen when no row is current, e.g. before the first search.
            if (dgvOrgan.CurrentRow == null)
                return;
            // Grid rows follow list order, so the row index finds the record.
            Pk = list[dgvOrgan.CurrentRow.Index].Id;
            DialogResult = DialogResult.OK;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void dgvOrgan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectOrgan();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectOrgan();
        }
    }
}
