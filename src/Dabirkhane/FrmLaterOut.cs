/*
 * Composes and registers an outgoing letter. The user fills in subject, classification, sender, a
 * recipient unit id, a direction and optional reference numbers, then types the body in the rich
 * text box. Send validates the fields and calls InsertData, which writes the letter record, its
 * destination row and the body bytes in that order, then calls ImagBS.UpdateLNumberPics with the
 * new id and the user value from Tag. Tag must be set by the caller before the form loads, because
 * numbering, attachment calls and cleanup all read it. Typing a recipient id looks up the unit,
 * shows its description, builds the letter number and enables the reference fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Business;
using Common;
using FramWork;

namespace Dabirkhane
{
    public partial class FrmLaterOut : Form
    {
        readonly ClsPersianDate dt = new ClsPersianDate();
        readonly string rfPath = Connection.GetReadFilePath() ;

        public FrmLaterOut()
        {
            InitializeComponent();
        }

        #region InsertRecords ...
        private void InsertData()
        {
            // The new letter id from InsertProperty is required by the destination and body
            // inserts, so this step must run first.
            int laterId = InsertProperty();
            InsertReciver(laterId);
            InsertText(laterId);
            // Tag must hold an integer string here, because Convert.ToInt32 parses it.
            new ImagBS().UpdateLNumberPics(laterId, Convert.ToInt32(Tag.ToString()));
             MessageBox.Show("نامه با موفقیت ثبت شد" , "نامه", MessageBoxButtons.OK , MessageBoxIcon.Information);
             // Reset runs only after every insert and the message box have finished.
             SetControlToDefault();
        }

        private int InsertProperty()
        {
            var schema = new LaterSchema
                {
                    LDate = lblDate.Text,
                    LTime = dt.Time(),
                    LNumber = lblLNumber.Text,
                    Number = Convert.ToInt32(lblLNumber.Text.Substring(lblLNumber.Text.LastIndexOf('-') + 1)),
                    Tabagheh = CmbTabagh.Items[CmbTabagh.SelectedIndex].ToString(),
                    SendUnitId = Convert.ToInt32(CmbSender.SelectedValue),
                    TypeId = 12,
                    Access = CmbTabagh.SelectedIndex,
                    SubjectId = new SubjectBS().InsertGetId(txtSubject.Text)
                };
            return new LaterBS().InsertGetId(schema);
        }

        private void InsertReciver(int laterId)
        {
            var schema = new DestinationSchema { LaterId = laterId };
            // At this point txtGirande parses as an integer, because send validation requires
            // txtCommentUnit to be non-empty, and only a successful lookup fills it.
            schema.UnitId = Convert.ToInt32(txtGirande.Text);
            schema.Type = CmbType.Text;
            schema.Kind = 1;
            schema.Archived = true;
            // An empty reference box leaves AtfNo or PeyrovNo unset on the schema.
            if (txtAtf.Text != "") schema.AtfNo = txtAtf.Text;
            if (txtPeyrov.Text != "") schema.PeyrovNo = txtPeyrov.Text;
            new DestinationBS().Insert(schema);
        }

        private void InsertText(int laterId)
        {
            var file = new ImagSchema();
            // The body is saved to the read-file path, read back as bytes, and then deleted. The
            // file is only an intermediate, so it must be read before the delete.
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

        private void SetControlToDefault()
        {
            // The sender list is rebound before the loop, so the loop can set the new placeholder
            // at index 0.
            BindCmbSender();
            foreach (Control cntrol in groupBox1.Controls)
            {
                if (cntrol is ComboBox)
                {
                    var cmb = cntrol as ComboBox;
                    // Sets every combo box in the group to its first item, the "choose"
                    // placeholder, including CmbSender.
                    cmb.SelectedIndex = 0;
                }
            }
            richTextBox1.Text = "";
            lblLNumber.Text = "";
            txtCommentUnit.Text = "";
            // Clearing txtGirande raises TextChanged, which calls GotoNaturalMode and disables the
            // reference fields.
            txtGirande.Text = "";
            txtSubject.Text = "";
            
        }


        private void BindCmbSender()
        {
            var lst = new UnitInBS().GetSender();
            // Adds a placeholder at index 0. Send validation rejects any index below 1 rather than
            // checking the value.
            lst.Insert(0, new UnitInSchema() { SematName = "انتخاب کنید ...", SematId = 0 });
            CmbSender.DataSource = lst;
            CmbSender.DisplayMember = "SematName";
            CmbSender.ValueMember = "Id";
        }

        private void SetLaterNumber()
        {
            int LNForUnit = new UnitInBS().ReadLNForUser(Tag.ToString(), txtGirande.Text);
            // Builds the number as user-recipient-next count. For example, Tag "5", recipient "12"
            // and a stored count of 7 give "5-12-8".
            lblLNumber.Text = Tag + "-" + txtGirande.Text + "-" + (LNForUnit + 1);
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
            // Zooms out in steps of 2 only while the zoom is above 1, so 5 goes to 3, then to 1,
            // then stops.
            if (richTextBox1.ZoomFactor > 1) richTextBox1.ZoomFactor -= 2;
        }

        private void TsbZIn_Click(object sender, EventArgs e)
        {
            // Keeps the zoom below 64, the upper bound that RichTextBox accepts.
            if (richTextBox1.ZoomFactor + 2 < 64) richTextBox1.ZoomFactor += 2;
        }

        private void TsbFont_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK) richTextBox1.SelectionFont = fontDialog1.Font;
        }

        #endregion

        private void BtnSendLater_Click(object sender, EventArgs e)
        {

        }

        private void FrmLaterOut_Load(object sender, EventArgs e)
        {
            lblDate.Text = dt.now();
        }

        private void TsbAttach_Click(object sender, EventArgs e)
        {
            // Shares Tag with the attachment dialog, so both forms use the same user value.
            using (var frm = new FrmImag {Tag = Tag}) frm.ShowDialog();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the recipient-dependent fields to their empty and disabled state. Subject and
        /// classification are not touched.
        /// </summary>
        private void GotoNaturalMode()
        {
            txtCommentUnit.Text = "";
            lblLNumber.Text = "";
            lblAtf.Enabled = false;
            txtAtf.Enabled = false;
            lblPeyrov.Enabled = false;
            txtPeyrov.Enabled = false;
            txtPeyrov.Text = "";
            txtAtf.Text = "";
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {

        }

        private void FrmLaterOut_Load_1(object sender, EventArgs e)
        {
            // Sets the combo boxes to their placeholders before the date is shown.
            SetControlToDefault();
            lblDate.Text = dt.now();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frmSearch = new FrmSearchOrgan();
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                int pk = frmSearch.Pk;
                // Writing the chosen key into txtGirande raises TextChanged, which runs the
                // lookup.
                txtGirande.Text = pk.ToString();
            }
        }

        private void txtGirande_TextChanged(object sender, EventArgs e)
        {
            int unitId = 0;
            if ((txtGirande.Text.Trim() != "") && (int.TryParse(txtGirande.Text, out unitId)))
            {
                var schema = new UnitOutBS().SelectRowByPk(unitId);
                // An Id of 0 is treated as "no unit found".
                if (schema.Id != 0)
                {
                    txtCommentUnit.Text = schema.Id + " - " + schema.SematName + " - " + schema.OrganName + " - " +
                                          schema.Comment;
                    // The letter number is rebuilt on each valid recipient change.
                    SetLaterNumber();
                    lblAtf.Enabled = true;
                    txtAtf.Enabled = true;
                    lblPeyrov.Enabled = true;
                    txtPeyrov.Enabled = true;

                }
                else
                {
                    txtCommentUnit.Text = "";
                    lblLNumber.Text = "";
                    lblAtf.Enabled = false;
                    txtAtf.Enabled = false;
                    lblPeyrov.Enabled = false;
                    txtPeyrov.Enabled = false;
                    txtPeyrov.Text = "";
                    txtAtf.Text = "";
                }
            }
            else GotoNaturalMode();
        }

        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            // Calls DeleteByUserId with Tag before clearing the recipient fields.
            new ImagBS().DeleteByUserId(Tag.ToString());
            GotoNaturalMode();
        }

        private void tsBtnBack_Click(object sender, EventArgs e)
        {
            new ImagBS().DeleteByUserId(Tag.ToString());
            Close();
        }

        private void tsBtnSend_Click(object sender, EventArgs e)
        {
            // Checks run in order and only the first failure is reported; InsertData runs only
            // when all of them pass.
            if (txtSubject.Text == "") MessageBox.Show("موضوع نامه را وارد نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (CmbTabagh.SelectedIndex == 0) MessageBox.Show("طبقه بندی نامه را مشخص نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (CmbSender.SelectedIndex < 1) MessageBox.Show("فرستنده نامه را مشخص نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (txtGirande.Text.Trim() == "") MessageBox.Show("گیرنده نامه را مشخص نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (txtCommentUnit.Text.Trim() == "") MessageBox.Show("گیرنده نامه را با دقت وارد نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (CmbType.SelectedIndex == 0) MessageBox.Show("نوع نامه را با مشخص نمائید", "نامه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else InsertData();
        }

    }
}
