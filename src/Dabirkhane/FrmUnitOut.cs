/*
 * Maintains external units, each pairing a semat and an organ with a comment, through a grid plus
 * edit and search panels. Every load, save, delete or search rebinds the grid from UnitOutBS and
 * keeps the same rows in a field. That lets a clicked row index map back to its record. Saving
 * resolves each typed semat and organ name to an id, creating it if unknown, then inserts or
 * updates by id. It then rebinds the combos and grid and resets the fields to the next free id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;
using FramWork;

namespace Dabirkhane
{
    public partial class FrmUnitOut : Form
    {
        /// <summary>
        /// Rows last bound to the grid, in the same order, so dgvUnit_CellClick can turn a row
        /// index into the full record.
        /// </summary>
        List<UnitOutSchema> list = new List<UnitOutSchema>();

        public FrmUnitOut()
        {
            InitializeComponent();
        }

        private void BindGrid(List<UnitOutSchema> units)
        {
            list = units;
            // The grid shows an anonymous projection, so its column names are the property names
            // Id, SematName, OrganName and Comment. The header lines below depend on them.
            dgvUnit.DataSource = list.Select(u => new { u.Id, u.SematName, u.OrganName, u.Comment }).ToList();
            dgvUnit.Columns["Id"].HeaderText = "کد";
            dgvUnit.Columns["SematName"].HeaderText = "سمت";
            dgvUnit.Columns["OrganName"].HeaderText = "سازمان";
            dgvUnit.Columns["Comment"].HeaderText = "توضیحات";
        }

        private void BindCombos()
        {
            CmbSemat.DisplayMember = "Name";
            CmbSemat.DataSource = new SematBS().SelectAllRows();
            CmbOrgan.DisplayMember = "Name";
            CmbOrgan.DataSource = new OrganBS().SelectAllRows();
        }

        private void SetControlToDefault()
        {
            // Picks the smallest id from 500 upward that no unit from SelectAllID(false) uses. For
            // example, with 500 and 501 taken, txtId shows 502.
            var ids = new UnitBS().SelectAllID(false).Select(u => u.Id).ToList();
            int id = 500;
            while (ids.Contains(id)) id++;
            txtId.Text = id.ToString();
            CmbSemat.Text = "";
            CmbOrgan.Text = "";
            txtComment.Text = "";
            dgvUnit.ClearSelection();
        }

        private int GetSematId()
        {
            string name = CmbSemat.Text.Trim();
            // The trimmed text must match a bound name exactly. An unmatched name is inserted as a
            // new semat and read back by name to get its id.
            var semat = ((List<SematSchema>)CmbSemat.DataSource).FirstOrDefault(s => s.Name == name);
            if (semat == null)
            {
                new SematBS().Insert(new SematSchema { Name = name });
                semat = new SematBS().SearchByName(name).First(s => s.Name == name);
            }
            return semat.Id;
        }

        private int GetOrganId()
        {
            string name = CmbOrgan.Text.Trim();
            var organ = ((List<OrganSchema>)CmbOrgan.DataSource).FirstOrDefault(o => o.Name == name);
            if (organ == null)
            {
                new OrganBS().Insert(new OrganSchema { Name = name });
                // After inserting, the organ is found by rereading all rows, and the first exact
                // name match wins.
                organ = new OrganBS().SelectAllRows().First(o => o.Name == name);
            }
            return organ.Id;
        }

        private void SaveUnit()
        {
            // Every unit saved here gets TypeId 11.
            var unit = new UnitOutSchema
                {
                    Id = Convert.ToInt32(txtId.Text),
                    SematId = GetSematId(),
                    OrganId = GetOrganId(),
                    Comment = txtComment.Text,
                    TypeId = 11
                };
            var bs = new UnitOutBS();
            // A lookup returning Id 0 counts as not found, so the id alone decides between insert
            // and update.
            if (bs.SelectRowByPk(unit.Id).Id == 0) bs.Insert(unit);
            else bs.Update(unit);
            // Combos are rebound so any semat or organ created during this save appears in their
            // lists.
            BindCombos();
            BindGrid(bs.SelectAllRows());
            SetControlToDefault();
        }

        private void FrmUnitOut_Load(object sender, EventArgs e)
        {
            BindCombos();
            BindGrid(new UnitOutBS().SelectAllRows());
            SetControlToDefault();
        }

        private void dgvUnit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with index -1 and are ignored.
            if (e.RowIndex < 0) return;
            var unit = list[e.RowIndex];
            txtId.Text = unit.Id.ToString();
            CmbSemat.Text = unit.SematName;
            CmbOrgan.Text = unit.OrganName;
            txtComment.Text = unit.Comment;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            SetControlToDefault();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here; any other text is accepted and may create a new
            // semat or organ.
            if (CmbSemat.Text.Trim() == "") MessageBox.Show("سمت را وارد نمائید", "سازمان", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (CmbOrgan.Text.Trim() == "") MessageBox.Show("نام سازمان را وارد نمائید", "سازمان", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else SaveUnit();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف این سازمان اطمینان دارید؟", "سازمان", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var bs = new UnitOutBS();
                // Deletes by the id currently in txtId, which after New or a reset is the next
                // free id, not a selected row.
                bs.Delete(Convert.ToInt32(txtId.Text));
                BindGrid(bs.SelectAllRows());
                SetControlToDefault();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            int id;
            // A blank or non-numeric entry leaves id at 0, and that 0 is passed on with the
            // trimmed text filters.
            int.TryParse(txtSearchId.Text.Trim(), out id);
            BindGrid(new UnitOutBS().SearchByAllField(id, txtSearchSemat.Text.Trim(), txtSearchOrgan.Text.Trim(), txtSearchComment.Text.Trim()));
        }
    }
}
