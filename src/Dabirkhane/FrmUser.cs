/*
 * Lists the internal units (users) in a grid, fills the edit controls from the selected row, and
 * saves or deletes units through UnitInBS. ReloadData runs BindGrid before BindCombo because the
 * parent-unit combo is built from the list that BindGrid just loaded. It then runs
 * SetControlToDefault to propose the lowest free id. The shared list field is the link between
 * screen and data: a grid row index is used directly as an index into it, and Save uses it to
 * choose between update and insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;

namespace Dabirkhane
{
    public partial class FrmUser : Form
    {
        /// <summary>
        /// Rows from the last BindGrid, in the same order as the grid rows, so grid row i is
        /// list[i]; BindGrid replaces the field with a new list.
        /// </summary>
        List<UnitInSchema> list = new List<UnitInSchema>();

        public FrmUser()
        {
            InitializeComponent();
        }

        void ReloadData()
        {
            BindGrid();
            BindCombo();
            SetControlToDefault();
        }

        void BindGrid()
        {
            list = new UnitInBS().SelectAllRows();
            // The grid is bound to an anonymous projection whose column names are the property
            // names used below, so renaming a property breaks the header lookups; the password is
            // left out of the grid.
            dgvUser.DataSource = list.Select(u => new { u.Id, u.SematName, u.Comment, u.TypeName, u.Tabagh }).ToList();
            dgvUser.Columns["Id"].HeaderText = "کد کاربری";
            dgvUser.Columns["SematName"].HeaderText = "سمت";
            dgvUser.Columns["Comment"].HeaderText = "توضیحات";
            dgvUser.Columns["TypeName"].HeaderText = "نوع کاربر";
            dgvUser.Columns["Tabagh"].HeaderText = "طبقه بندی";
        }

        void BindCombo()
        {
            CmbSemat.DisplayMember = "Name";
            CmbSemat.ValueMember = "Id";
            CmbSemat.DataSource = new SematBS().SelectAllRows();

            // Works on a copy so the extra "none" entry is not added to list, which would shift
            // the row-index mapping the grid handlers rely on.
            List<UnitInSchema> units = new List<UnitInSchema>(list);
            // The Id 0 entry is the no-parent choice; SetControlToDefault selects it, and Save
            // then stores FkId 0.
            units.Insert(0, new UnitInSchema { Id = 0, SematName = "ندارد" });
            CmbFk.DisplayMember = "SematName";
            CmbFk.ValueMember = "Id";
            CmbFk.DataSource = units;
        }

        void SetControlToDefault()
        {
            // Proposes the smallest id from 1 upward that no unit uses; for used ids 1, 2 and 4
            // the loop stops at 3.
            List<UnitSchema> ids = new UnitBS().SelectAllID(true);
            int id = 1;
            while (ids.Any(u => u.Id == id))
                id++;
            txtId.Text = id.ToString();
            CmbSemat.SelectedIndex = -1;
            CmbSemat.Text = "";
            txtComment.Text = "";
            txtPass.Text = "";
            CmbType.SelectedIndex = 0;
            CmbTabagh.SelectedIndex = 0;
            CmbFk.SelectedIndex = 0;
            dgvUser.ClearSelection();
        }

        /// <summary>
        /// Turns the typed post name into an id, inserting a new post first when none has exactly
        /// that trimmed name, then searching again to read the id the database gave it.
        /// </summary>
        int GetSematId()
        {
            string name = CmbSemat.Text.Trim();
            SematBS bs = new SematBS();
            if (!bs.SearchByName(name).Any(s => s.Name == name))
                bs.Insert(new SematSchema { Name = name });
            return bs.SearchByName(name).First(s => s.Name == name).Id;
        }

        private void FrmUser_Load(object sender, EventArgs e)
        {
            ReloadData();
        }

        private void dgvUser_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count == 0)
                return;
            // Relies on list being in the same order as the grid rows.
            UnitInSchema obj = list[dgvUser.SelectedRows[0].Index];
            txtId.Text = obj.Id.ToString();
            CmbSemat.Text = obj.SematName;
            txtComment.Text = obj.Comment;
            txtPass.Text = obj.PassWord;
            // TypeId and Access are stored 1-based while combo indexes are 0-based, so TypeId 1
            // selects index 0; Save adds the 1 back.
            CmbType.SelectedIndex = obj.TypeId - 1;
            CmbTabagh.SelectedIndex = obj.Access - 1;
            CmbFk.SelectedValue = obj.FkId;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            SetControlToDefault();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CmbSemat.Text.Trim() == "")
            {
                MessageBox.Show("سمت کاربر را وارد نمائید", "تعریف کاربران", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The password is not trimmed, so a value made only of spaces passes this check.
            if (txtPass.Text == "")
            {
                MessageBox.Show("رمز عبور کاربر را وارد نمائید", "تعریف کاربران", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // GetSematId runs while this object is built, so a new post is inserted even if the
            // unit save that follows throws.
            UnitInSchema obj = new UnitInSchema
            {
                Id = Convert.ToInt32(txtId.Text),
                SematId = GetSematId(),
                Comment = txtComment.Text,
                PassWord = txtPass.Text,
                TypeId = CmbType.SelectedIndex + 1,
                Access = CmbTabagh.SelectedIndex + 1,
                Tabagh = CmbTabagh.Text,
                FkId = Convert.ToInt32(CmbFk.SelectedValue)
            };

            // An id already in the loaded list means an update; any other id, including one typed
            // by hand, is inserted.
            if (list.Any(u => u.Id == obj.Id))
                new UnitInBS().Update(obj);
            else
                new UnitInBS().Insert(obj);

            MessageBox.Show("اطلاعات کاربر ثبت شد", "تعریف کاربران", MessageBoxButtons.OK, MessageBoxIcon.Information);
            ReloadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count == 0)
                return;
            UnitInSchema obj = list[dgvUser.SelectedRows[0].Index];
            // The unit is deleted only after the user answers Yes; the grid and controls are then
            // reloaded.
            if (MessageBox.Show("کاربر " + obj.Id + " - " + obj.SematName + " حذف شود؟", "تعریف کاربران", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new UnitInBS().Delete(obj.Id);
                ReloadData();
            }
        }
    }
}
