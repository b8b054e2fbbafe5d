/*
 * Shows the inbox of letters sent to the unit whose id is held in the form's Tag, and lets the
 * user read, answer, refer, act on, archive or attach files to the selected letter. BindGrid loads
 * the unit's destination rows into the list field and the top grid, refreshing the deadline state
 * of open rows on the way. Selecting a grid row calls ShowLater, which fills the text box, the
 * recipient and type boxes and the referral grid. Each action button takes its row through
 * SelectedRow, writes through the business classes and then calls BindGrid again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;
using FramWork;

namespace Dabirkhane
{
    public partial class FrmKartabl : Form
    {
        /// <summary>
        /// Shared date helper, used for deadline checks in BindGrid and for the referral date and
        /// time in btnErja_Click.
        /// </summary>
        ClsPersianDate dt = new ClsPersianDate();

        /// <summary>
        /// Rows behind dgvKartabl, kept in grid row order, so that a grid row index is also an
        /// index into this list.
        /// </summary>
        List<DestinationSchema> list = new List<DestinationSchema>();

        public FrmKartabl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the stored text of a letter into rtb through a temporary file, because RichTextBox
        /// loads from a path. When the stored row has no bytes, the box is left cleared.
        /// </summary>
        public static void ShowText(RichTextBox rtb, int laterId)
        {
            ImagSchema obj = new ImagBS().SelectRowByLaterId(laterId);
            rtb.Clear();
            if (obj.Img == null)
                return;
            string path = Connection.GetWriteFilePath();
            File.WriteAllBytes(path, obj.Img);
            rtb.LoadFile(path);
            File.Delete(path);
        }

        #region متدها

        /// <summary>
        /// Reloads the inbox for the unit id in Tag, filtered by the kind combo, and resets the
        /// detail controls shown by ShowLater.
        /// </summary>
        void BindGrid()
        {
            // Maps combo index 0, 1 or 2 to the kind value -1, 10 or 11 passed to
            // SelectForKartabl.
            int kind = new[] { -1, 10, 11 }[CmbKind.SelectedIndex];
            List<DestinationSchema> rows = new DestinationBS().SelectForKartabl(Convert.ToInt32(Tag), kind);

            // Only rows that have a response deadline and are not yet acted on get their state
            // recomputed and saved, and their state picture is reloaded to match.
            foreach (DestinationSchema d in rows.Where(p => p.RespDate != "" && !p.Acted))
            {
                d.State = dt.CheckRespDate(d.RespDate);
                new DestinationBS().UpdateState(d.Id, d.State);
                d.StatePic = new LaterPicBS().SelectRowByPk(d.State);
            }

            richTextBox1.Clear();
            txtGirande.Text = "";
            txtTypes.Text = "";
            dgvErjaat.DataSource = null;

            // Replacing list before rebinding keeps SelectedRow and dgvKartabl_SelectionChanged
            // indexing the same rows that the grid shows.
            list = rows;
            // Collects the images the grid shows now, so they can be disposed once the new data
            // source has replaced them.
            List<Image> pics = dgvKartabl.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.Value).OfType<Image>().ToList();
            dgvKartabl.DataSource = list.Select(d => new
            {
                d.Id,
                Pic = Image.FromStream(new MemoryStream(d.StatePic.Pic)),
                d.Later.LNumber,
                Subject = d.Later.Subject.Name,
                Sender = new UnitBS().SelectRowByPk(d.Later.SendUnitId).SematName,
                d.Later.LDate,
                d.Type,
                Kind = d.LaterKind?.Kind,
                d.RespDate
            }).ToList();

            // Disposal happens after rebinding, so the grid never paints an image that has already
            // been disposed.
            pics.ForEach(p => p.Dispose());
            dgvKartabl.Columns["Id"].Visible = false;
            dgvKartabl.Columns["LNumber"].HeaderText = "شماره نامه";
            dgvKartabl.Columns["Subject"].HeaderText = "موضوع";
            dgvKartabl.Columns["Sender"].HeaderText = "فرستنده";
            dgvKartabl.Columns["LDate"].HeaderText = "تاریخ نامه";
            dgvKartabl.Columns["Type"].HeaderText = "جهت";
            dgvKartabl.Columns["Kind"].HeaderText = "نوع";
            dgvKartabl.Columns["RespDate"].HeaderText = "مهلت پاسخ";
        }

        /// <summary>
        /// Fills the detail area for one destination row and lists every referral of the same
        /// letter in dgvErjaat.
        /// </summary>
        void ShowLater(DestinationSchema row)
        {
            ShowText(richTextBox1, row.LaterId);
            txtGirande.Text = new DestinationBS().GetGirandeForLater(row.LaterId, row.Id);
            txtTypes.Text = new DestinationBS().GetTypeForLater(row.LaterId, row.Id);

            dgvErjaat.DataSource = new DestinationBS().GetForErjaat(row.LaterId).Select(d => new
            {
                d.Erja.ErjaDate,
                d.Erja.ErjaTime,
                From = new UnitBS().SelectRowByPk(d.Erja.ErjaIdTo).SematName,
                To = new UnitBS().SelectRowByPk(d.UnitId).SematName,
                d.Type
            }).ToList();
            dgvErjaat.Columns["ErjaDate"].HeaderText = "تاریخ";
            dgvErjaat.Columns["ErjaTime"].HeaderText = "ساعت";
            dgvErjaat.Columns["From"].HeaderText = "از";
            dgvErjaat.Columns["To"].HeaderText = "به";
            dgvErjaat.Columns["Type"].HeaderText = "جهت";

            // Opening a row of either of these two types records its follow-up status, which
            // btnErja_Click sets for the same types when it creates a referral.
            if (row.Type == "استحضار" || row.Type == "اقدام")
                new DestinationBS().UpdatePeygiri(row.Id, "مشاهده شده");
        }

        /// <summary>
        /// The unit list leaves out the current unit, so a letter can't be referred to itself, and
        /// a placeholder with Id 0 goes first, which btnErja_Click rejects through SelectedIndex
        /// &lt; 1.
        /// </summary>
        void BindCombo()
        {
            List<UnitInSchema> units = new UnitInBS().SelectAllRows().Where(p => p.Id != Convert.ToInt32(Tag)).ToList();
            units.Insert(0, new UnitInSchema { Id = 0, SematName = "انتخاب کنید ..." });
            CmbUnit.DisplayMember = "SematName";
            CmbUnit.ValueMember = "Id";
            CmbUnit.DataSource = units;

            CmbErjaType.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the list entry under the grid's current row, or shows a message and returns
        /// null, which every button handler checks before going on.
        /// </summary>
        DestinationSchema SelectedRow()
        {
            if (dgvKartabl.CurrentRow == null)
            {
                MessageBox.Show("نامه ای انتخاب نشده است");
                return null;
            }
            return list[dgvKartabl.CurrentRow.Index];
        }

        #endregion

        private void FrmKartabl_Load(object sender, EventArgs e)
        {
            BindCombo();
            // Setting the index raises CmbKind_SelectedIndexChanged, which makes the first
            // BindGrid call.
            CmbKind.SelectedIndex = 0;
        }

        private void CmbKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void dgvKartabl_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvKartabl.CurrentRow != null)
                ShowLater(list[dgvKartabl.CurrentRow.Index]);
        }

        /// <summary>
        /// Opens the reply form for the selected row and marks the row acted on with the new letter
        /// id only when that form returns OK; the grid reloads in either case.
        /// </summary>
        private void btnAnswer_Click(object sender, EventArgs e)
        {
            DestinationSchema row = SelectedRow();
            if (row == null)
                return;

            FrmLaterIn f = new FrmLaterIn();
            f.Tag = Tag;
            f.DstId = row.Id;
            if (f.ShowDialog() == DialogResult.OK)
                new DestinationBS().UpdateAct(row.Id, f.LId);
            BindGrid();
        }

        /// <summary>
        /// Refers the letter to the unit chosen in CmbUnit by adding a new destination row of kind
        /// 3 and a matching referral row.
        /// </summary>
        private void btnErja_Click(object sender, EventArgs e)
        {
            DestinationSchema row = SelectedRow();
            if (row == null)
                return;
            if (CmbUnit.SelectedIndex < 1)
            {
                MessageBox.Show("واحد ارجاع را مشخص نمائید");
                return;
            }

            DestinationSchema obj = new DestinationSchema
            {
                LaterId = row.LaterId,
                UnitId = Convert.ToInt32(CmbUnit.SelectedValue),
                Kind = 3,
                Type = CmbErjaType.Text
            };
            if (obj.Type == "استحضار" || obj.Type == "اقدام")
            {
                obj.NP = true;
                obj.Peygiri = "مشاهده نشده";
            }
            // The new destination id must exist first, because the referral row uses it as its own
            // Id and then UpdateErjaId stores it back on the destination.
            int id = new DestinationBS().InsertGetId(obj);

            new ErjaBS().Insert(new ErjaSchema
            {
                Id = id,
                ErjaTo = row.Id,
                ErjaIdTo = Convert.ToInt32(Tag),
                ErjaDate = dt.now(),
                ErjaTime = dt.Time()
            });
            new DestinationBS().UpdateErjaId(id, id);

            MessageBox.Show("نامه با موفقیت ارجاع شد", "ارجاع", MessageBoxButtons.OK, MessageBoxIcon.Information);
            CmbUnit.SelectedIndex = 0;
            BindGrid();
        }

        /// <summary>
        /// Marks the selected row acted on with the comment text, then clears the comment and
        /// reloads.
        /// </summary>
        private void btnAct_Click(object sender, EventArgs e)
        {
            DestinationSchema row = SelectedRow();
            if (row == null)
                return;

            new DestinationBS().UpdateAct(row.Id, txtComment.Text);
            txtComment.Text = "";
            BindGrid();
        }

        /// <summary>
        /// Archives the selected row with the comment text and the value 1.
        /// </summary>
        private void btnArchive_Click(object sender, EventArgs e)
        {
            DestinationSchema row = SelectedRow();
            if (row == null)
                return;

            new DestinationBS().UpdateArch(row.Id, txtComment.Text, 1);
            txtComment.Text = "";
            BindGrid();
        }

        /// <summary>
        /// Opens the attachment form for the selected letter's id and reloads once it closes.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            DestinationSchema row = SelectedRow();
            if (row == null)
                return;

            using (FrmImag frm = new FrmImag { Tag = Tag, LaterId = row.LaterId })
                frm.ShowDialog();
            BindGrid();
        }
    }
}
