/*
 * Searches letters by several fields at once. btnSearch_Click first checks the two date boxes,
 * then BindGrid builds an SQL where fragment through GetCondition and loads the matching
 * destination rows into dgvLater. Selecting a row shows that letter's text in richTextBox1. The
 * list field holds the rows behind the grid and is replaced on each search.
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
    public partial class FrmSearch : Form
    {
        ClsPersianDate dt = new ClsPersianDate();

        List<DestinationSchema> list = new List<DestinationSchema>();

        public FrmSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty text passes as "no filter". Otherwise the text goes through dt.redif, is checked,
        /// and is written back to the box, so GetCondition sees the converted form.
        /// </summary>
        bool CheckDate(TextBox txt)
        {
            if (txt.Text == "")
                return true;
            string date = dt.redif(txt.Text);
            if (!dt.CheckDate(date))
                return false;
            txt.Text = date;
            return true;
        }

        /// <summary>
        /// Comma-joins the unit ids for a semat, e.g. [3, 7] gives "3,7". With no ids it returns
        /// "0", so the in (...) list is never empty.
        /// </summary>
        string GetIds(string semat)
        {
            List<int> ids = new UnitBS().GetIdBySemat(semat);
            return ids.Count == 0 ? "0" : string.Join(",", ids);
        }

        /// <summary>
        /// Each non-empty box adds one clause with its single quotes doubled, and dates are
        /// compared as text. For example, number "12" and subject "a'b" give later.LNumber like
        /// N'12%' and Subject.Name like N'%a''b%'. With no box filled it returns "1=1".
        /// </summary>
        string GetCondition()
        {
            List<string> conditions = new List<string>();
            if (txtLNumber.Text != "")
                conditions.Add("later.LNumber like N'" + txtLNumber.Text.Replace("'", "''") + "%'");
            if (txtSubject.Text != "")
                conditions.Add("Subject.Name like N'%" + txtSubject.Text.Replace("'", "''") + "%'");
            if (txtFromDate.Text != "")
                conditions.Add("later.LDate >= N'" + txtFromDate.Text.Replace("'", "''") + "'");
            if (txtToDate.Text != "")
                conditions.Add("later.LDate <= N'" + txtToDate.Text.Replace("'", "''") + "'");
            if (txtSender.Text != "")
                conditions.Add("later.SendUnitId in (" + GetIds(txtSender.Text) + ")");
            if (txtGirande.Text != "")
                conditions.Add("destination.UnitId in (" + GetIds(txtGirande.Text) + ")");

            if (conditions.Count == 0)
                return "1=1";
            return string.Join(" and ", conditions);
        }

        void BindGrid()
        {
            richTextBox1.Clear();
            // list is set before DataSource, so SelectionChanged, which can fire during binding,
            // indexes the new rows. Tag must convert to an int.
            list = new DestinationBS().Search(GetCondition(), new UnitInBS().GetAccess(Convert.ToInt32(Tag)));
            dgvLater.DataSource = list.Select(d => new { d.Id, d.Later.LNumber, Subject = d.Later.Subject.Name, d.Later.LDate, d.Type, d.ArchDate, d.ActComment }).ToList();
            dgvLater.Columns["Id"].Visible = false;
            dgvLater.Columns["LNumber"].HeaderText = "شماره نامه";
            dgvLater.Columns["Subject"].HeaderText = "موضوع";
            dgvLater.Columns["LDate"].HeaderText = "تاریخ";
            dgvLater.Columns["Type"].HeaderText = "نوع";
            dgvLater.Columns["ArchDate"].HeaderText = "تاریخ بایگانی";
            dgvLater.Columns["ActComment"].HeaderText = "توضیحات";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!CheckDate(txtFromDate) || !CheckDate(txtToDate))
            {
                MessageBox.Show("تاریخ وارد شده صحیح نیست");
                return;
            }
            BindGrid();
        }

        private void dgvLater_SelectionChanged(object sender, EventArgs e)
        {
            // The row index is taken as the position in list, since the grid is bound to a
            // projection of list in the same order.
            if (dgvLater.CurrentRow == null)
                return;
            FrmKartabl.ShowText(richTextBox1, list[dgvLater.CurrentRow.Index].LaterId);
        }
    }
}
