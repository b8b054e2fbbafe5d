/*
 * Lists archived destination records for the id held in the form's Tag, shows the selected row's
 * text and lets the user jump to a letter number, send a row back to the kartabl, or open its
 * attachments. BindGrid fills the list field and the grid from one query, and every handler maps
 * the grid's current row index straight into that list, so both must keep the same order. Tag must
 * hold a value Convert.ToInt32 accepts before Load runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;

namespace Dabirkhane
{
    public partial class FrmArchive : Form
    {
        /// <summary>
        /// Grid row i shows list[i], because the grid is bound to a projection built in this list's
        /// order.
        /// </summary>
        List<DestinationSchema> list = new List<DestinationSchema>();

        public FrmArchive()
        {
            InitializeComponent();
        }

        void BindGrid()
        {
            list = new DestinationBS().SelectForArchive(Convert.ToInt32(Tag));
            // Projects each record into a flat row; these property names become the column names
            // looked up below, so renaming one here breaks those lines.
            dgvArchive.DataSource = list.Select(d => new
            {
                d.Id,
                d.Later.LNumber,
                Subject = d.Later.Subject.Name,
                d.Later.LDate,
                d.Type,
                d.ArchDate,
                d.ActComment
            }).ToList();

            // Id stays in the bound data but hidden; handlers take ids from list instead.
            dgvArchive.Columns["Id"].Visible = false;
            dgvArchive.Columns["LNumber"].HeaderText = "شماره نامه";
            dgvArchive.Columns["Subject"].HeaderText = "موضوع";
            dgvArchive.Columns["LDate"].HeaderText = "تاریخ نامه";
            dgvArchive.Columns["Type"].HeaderText = "نوع";
            dgvArchive.Columns["ArchDate"].HeaderText = "تاریخ بایگانی";
            dgvArchive.Columns["ActComment"].HeaderText = "شرح اقدام";
        }

        private void FrmArchive_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void dgvArchive_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example after a rebind that
            // returns nothing.
            if (dgvArchive.CurrentRow == null)
                richTextBox1.Clear();
            else
                FrmKartabl.ShowText(richTextBox1, list[dgvArchive.CurrentRow.Index].LaterId);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Asks the business layer for the destination id matching the typed number under this
            // Tag, then looks for it in the loaded list; any id not present there gives index -1
            // and the message.
            int id = new DestinationBS().GetDIdForArchive(txtLNumber.Text, Convert.ToInt32(Tag));
            int index = list.FindIndex(d => d.Id == id);

            if (index < 0)
                MessageBox.Show("نامه ای با این شماره ثبت نشده است");
            else
                dgvArchive.CurrentCell = dgvArchive.Rows[index].Cells["LNumber"];
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (dgvArchive.CurrentRow == null)
            {
                MessageBox.Show("نامه ای انتخاب نشده است");
                return;
            }
            DestinationSchema row = list[dgvArchive.CurrentRow.Index];
            // Sends the row's existing ActComment back with 0 as the last argument, then rebinds
            // so list and grid indices match the new result.
            new DestinationBS().UpdateArch(row.Id, row.ActComment, 0);
            BindGrid();
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            if (dgvArchive.CurrentRow == null)
            {
                MessageBox.Show("نامه ای انتخاب نشده است");
                return;
            }
            // A nonzero LaterId makes FrmImag show that Later's attachments with add and delete
            // hidden; the using block disposes the dialog after it closes.
            using (FrmImag frm = new FrmImag { Tag = Tag, LaterId = list[dgvArchive.CurrentRow.Index].LaterId })
                frm.ShowDialog();
        }
    }
}
