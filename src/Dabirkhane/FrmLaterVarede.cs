/*
 * Registers an incoming letter: the user picks an outside sender by id, a receiving unit, a
 * classification and a type, and types the body in a rich text box. Changing the sender or the
 * receiver rebuilds the letter number "sender-receiver-count". The save button checks the fields
 * in order, and InsertData then writes the letter row, its destination row and its text, and links
 * the pictures attached under the user id in Tag to the new letter. The New and Back buttons
 * delete the pictures stored under that user id.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Business;
using Common;
using FramWork;

namespace Dabirkhane
{
    public partial class FrmLaterVarede : Form
    {
        readonly ClsPersianDate dt = new ClsPersianDate();
        /// <summary>
        /// Temporary file path, read once per form, that InsertText writes the letter's RTF to
        /// before reading it back as bytes.
        /// </summary>
        readonly string rfPath = Connection.GetReadFilePath();

        public FrmLaterVarede()
        {
            InitializeComponent();
        }

        #region InsertRecords ...
        /// <summary>
        /// The letter row goes in first, because the destination, the text and the picture link all
        /// need its id.
        /// </summary>
        private void InsertData()
        {
            int laterId = InsertProperty();
            InsertReciver(laterId);
            InsertText(laterId);
            new ImagBS().UpdateLNumberPics(laterId, Convert.ToInt32(Tag));
            MessageBox.Show("نامه با موفقیت ثبت شد", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            SetControlToDefault();
        }

        private int InsertProperty()
        {
            // Number is the text after the last '-' of the letter number, so "15-3-8" gives 8;
            // tsBtnSend_Click only calls this when the sender is found and a receiver is chosen,
            // which are the same conditions under which SetLaterNumber fills the label. Access
            // stores the classification index, which is 1 to 4 after validation.
            var schema = new LaterSchema
                {
                    LDate = lblDate.Text,
                    LTime = dt.Time(),
                    LNumber = lblLNumber.Text,
                    Number = Convert.ToInt32(lblLNumber.Text.Substring(lblLNumber.Text.LastIndexOf('-') + 1)),
                    Tabagheh = CmbTabagh.Text,
                    SendUnitId = Convert.ToInt32(txtSender.Text),
                    TypeId = 11,
                    Access = CmbTabagh.SelectedIndex,
                    SubjectId = new SubjectBS().InsertGetId(txtSubject.Text)
                };
            return new LaterBS().InsertGetId(schema);
        }

        private void InsertReciver(int laterId)
        {
            var schema = new DestinationSchema
                {
                    LaterId = laterId,
                    UnitId = Convert.ToInt32(CmbGirande.SelectedValue),
                    Kind = 1,
                    Type = CmbType.Text
                };
            // The reference fields are set only when filled, so empty boxes leave the schema
            // defaults in place.
            if (txtAtf.Text != "") schema.AtfNo = txtAtf.Text;
            if (txtPeyrov.Text != "") schema.PeyrovNo = txtPeyrov.Text;
            if (CmbType.Text == "استحضار" || CmbType.Text == "اقدام")
            {
                schema.NP = true;
                schema.Peygiri = "مشاهده نشده";
            }
            new DestinationBS().Insert(schema);
        }

        /// <summary>
        /// Stores the rich text box content as RTF bytes with Number 0 and Kind 2, the bytes that
        /// FrmKartabl.ShowText writes back to a file and loads.
        /// </summary>
        private void InsertText(int laterId)
        {
            var file = new ImagSchema();
            richTextBox1.SaveFile(rfPath);
            byte[] img = File.ReadAllBytes(rfPath);
            File.Delete(rfPath);
            file.FileName = "dbr.dbr";
            file.LaterId = laterId;
            file.Number = 0;
            file.Kind = 2;
            file.Img = img;
            new ImagBS().Insert(file);
        }
        #endregion

        /// <summary>
        /// Setting CmbGirande to index 0 raises its SelectedIndexChanged event. Clearing txtSender,
        /// when it held text, raises TextChanged, which clears the unit description and both
        /// reference boxes and so empties the letter number. lblDate is not reset.
        /// </summary>
        private void SetControlToDefault()
        {
            foreach (Control cntrol in groupBox1.Controls)
            {
                if (cntrol is ComboBox)
                {
                    var cmb = cntrol as ComboBox;
                    cmb.SelectedIndex = 0;
                }
            }
            richTextBox1.Text = "";
            txtSender.Text = "";
            txtSubject.Text = "";
        }

        private void BindCmbGirande()
        {
            var lst = new UnitInBS().SelectAllRows();
            // The placeholder with Id 0 at index 0 is what tsBtnSend_Click and SetLaterNumber
            // reject through SelectedIndex < 1 and > 0.
            lst.Insert(0, new UnitInSchema { Id = 0, SematName = "انتخاب کنید ..." });
            CmbGirande.DisplayMember = "SematName";
            CmbGirande.ValueMember = "Id";
            CmbGirande.DataSource = lst;
        }

        /// <summary>
        /// Example: sender "15", receiver Id 3 and a stored count of 7 give "15-3-8". Without a
        /// found sender or a chosen receiver the label is emptied.
        /// </summary>
        private void SetLaterNumber()
        {
            if (txtCommentUnit.Text != "" && CmbGirande.SelectedIndex > 0)
            {
                int LNForUnit = new UnitInBS().ReadLNForUser(txtSender.Text.Trim(), CmbGirande.SelectedValue.ToString());
                lblLNumber.Text = txtSender.Text.Trim() + "-" + CmbGirande.SelectedValue + "-" + (LNForUnit + 1);
            }
            else lblLNumber.Text = "";
        }

        #region ControlsAct ...
        private void TsbLeftAln_Click(object sender, EventArgs e)
        {
            richTextBox1.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void TsbCenterAln_Click(object sender, EventArgs e)
        {
            richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void tsbRightAln_Click(object sender, EventArgs e)
        {
            richTextBox1.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void TsbZOut_Click(object sender, EventArgs e)
        {
            // ZoomFactor moves in steps of 2 and stays between 1 and 63, so from 1 zooming in
            // gives 3, 5 and so on up to 63.
            if (richTextBox1.ZoomFactor > 1) richTextBox1.ZoomFactor -= 2;
        }

        private void TsbZIn_Click(object sender, EventArgs e)
        {
            if (richTextBox1.ZoomFactor + 2 < 64) richTextBox1.ZoomFactor += 2;
        }

        private void TsbFont_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK) richTextBox1.SelectionFont = fontDialog1.Font;
        }

        private void TsbAttach_Click(object sender, EventArgs e)
        {
            // Pictures added here carry only the user id in Tag; InsertData ties them to the
            // letter through UpdateLNumberPics after saving.
            using (var frm = new FrmImag { Tag = Tag }) frm.ShowDialog();
        }
        #endregion

        private void FrmLaterVarede_Load(object sender, EventArgs e)
        {
            BindCmbGirande();
            SetControlToDefault();
            lblDate.Text = dt.now();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frmSearch = new FrmSearchOrgan();
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                int pk = frmSearch.Pk;
                txtSender.Text = pk.ToString();
            }
        }

        private void txtSender_TextChanged(object sender, EventArgs e)
        {
            int unitId;
            // Text that is not an int gives an empty schema, and an Id of 0 counts as not found,
            // which disables the reference boxes and clears them.
            var schema = int.TryParse(txtSender.Text.Trim(), out unitId) ? new UnitOutBS().SelectRowByPk(unitId) : new UnitOutSchema();
            bool found = schema.Id != 0;
            txtCommentUnit.Text = found ? schema.Id + " - " + schema.SematName + " - " + schema.OrganName + " - " + schema.Comment : "";
            lblAtf.Enabled = found;
            txtAtf.Enabled = found;
            lblPeyrov.Enabled = found;
            txtPeyrov.Enabled = found;
            if (!found)
            {
                txtAtf.Text = "";
                txtPeyrov.Text = "";
            }
            SetLaterNumber();
        }

        private void CmbGirande_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetLaterNumber();
        }

        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            // Drops the pictures stored under this user id that are not yet saved with a letter,
            // then clears the form.
            new ImagBS().DeleteByUserId(Tag.ToString());
            SetControlToDefault();
        }

        private void tsBtnBack_Click(object sender, EventArgs e)
        {
            new ImagBS().DeleteByUserId(Tag.ToString());
            Close();
        }

        /// <summary>
        /// Only the first failed check shows a warning. The check on txtCommentUnit makes sure the
        /// sender id was actually found, not just typed.
        /// </summary>
        private void tsBtnSend_Click(object sender, EventArgs e)
        {
            if (txtSubject.Text == "") MessageBox.Show("موضوع نامه را وارد نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (CmbTabagh.SelectedIndex == 0) MessageBox.Show("طبقه بندی نامه را مشخص نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (txtSender.Text.Trim() == "") MessageBox.Show("فرستنده نامه را مشخص نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (txtCommentUnit.Text.Trim() == "") MessageBox.Show("فرستنده نامه را با دقت وارد نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (CmbGirande.SelectedIndex < 1) MessageBox.Show("گیرنده نامه را مشخص نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (CmbType.SelectedIndex == 0) MessageBox.Show("نوع نامه را مشخص نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else InsertData();
        }
    }
}
