/*
 * Shows the destinations that DestinationBS.GetTahtEghdam returns for the user Id in Tag, one grid
 * row each, with a status image and letter details. The list field holds those rows in grid order,
 * so a selected row index maps straight to a destination. Both buttons act on that destination and
 * then rebind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;

namespace Dabirkhane
{
    public partial class FrmPeygiri : Form
    {
        /// <summary>
        /// Replaced on each BindGrid and indexed by CurrentRow.Index, so it must stay in the same
        /// order as the grid rows.
        /// </summary>
        List<DestinationSchema> list = new List<DestinationSchema>();

        public FrmPeygiri()
        {
            InitializeComponent();
        }

        void BindGrid()
        {
            list = new DestinationBS().GetTahtEghdam(Convert.ToInt32(Tag));
            // Images from the previous binding are gathered before the data source is replaced and
            // disposed only afterwards, so no bitmap still on screen is freed.
            List<Image> pics = dgvPeygiri.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.Value).OfType<Image>().ToList();
            // Each row gets a new Bitmap decoded from the stored status picture bytes; the
            // anonymous property names become the column names used below.
            dgvPeygiri.DataSource = list.Select(d => new
            {
                d.Id,
                Pic = new Bitmap(new MemoryStream(d.StatePic.Pic)),
                d.Later.LNumber,
                Subject = d.Later.Subject.Name,
                Girande = d.Unit.SematName,
                d.Type,
                d.RespDate,
                d.Peygiri,
                d.Acted,
                d.ActComment
            }).ToList();

            pics.ForEach(p => p.Dispose());
            // Id is bound but hidden; the handlers read Ids from list instead of this column.
            dgvPeygiri.Columns["Id"].Visible = false;
            dgvPeygiri.Columns["Pic"].HeaderText = "وضعیت";
            dgvPeygiri.Columns["LNumber"].HeaderText = "شماره نامه";
            dgvPeygiri.Columns["Subject"].HeaderText = "موضوع";
            dgvPeygiri.Columns["Girande"].HeaderText = "گیرنده";
            dgvPeygiri.Columns["Type"].HeaderText = "نوع";
            dgvPeygiri.Columns["RespDate"].HeaderText = "مهلت پاسخ";
            dgvPeygiri.Columns["Peygiri"].HeaderText = "پیگیری";
            dgvPeygiri.Columns["Acted"].HeaderText = "اقدام شده";
            dgvPeygiri.Columns["ActComment"].HeaderText = "شرح اقدام";
        }

        private void FrmPeygiri_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void btnPeyrov_Click(object sender, EventArgs e)
        {
            if (dgvPeygiri.CurrentRow == null)
            {
                MessageBox.Show("نامه ای انتخاب نشده است");
                return;
            }
            FrmLaterIn f = new FrmLaterIn();
            f.Tag = Tag;
            f.DstId = list[dgvPeygiri.CurrentRow.Index].Id;
            f.PeyrovFlag = true;
            // ShowDialog blocks until FrmLaterIn closes, so the rebind after it sees its changes.
            f.ShowDialog();
            BindGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvPeygiri.CurrentRow == null)
            {
                MessageBox.Show("نامه ای انتخاب نشده است");
                return;
            }
            // The rebind that follows reloads list and grid together, keeping row indexes aligned.
            new DestinationBS().UpdateNPToArchive(list[dgvPeygiri.CurrentRow.Index].Id);
            BindGrid();
        }
    }
}
