/*
 * Composes and records an outgoing letter, using the form's Tag as the sending unit id, which most
 * steps parse as an integer. On load the date is stamped and the recipient list is filled, either
 * with all units or, when DstId names an earlier destination row, with the units tied to it, while
 * the return or follow-up reference is prefilled. Picking a recipient builds the letter number and
 * unlocks the copy and reference controls. Send validates the inputs, then InsertData writes the
 * letter row, the destination rows and the rich-text body in that order and resets the form for
 * the next letter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Business;
using System.IO;
using FramWork;
using Common;


namespace Dabirkhane
{
    public partial class FrmLaterIn : Form
    {

        /// <summary>
        /// Supplies the date shown on load, the time stamped on the letter and the
        /// response-deadline string.
        /// </summary>
        ClsPersianDate dt = new ClsPersianDate();

        /// <summary>
        /// Set after insert from the stored row's LNumber, not from the label.
        /// </summary>
        public string LId;

        /// <summary>
        /// Temporary path: the body is saved here, read back as bytes and deleted at once.
        /// </summary>
        string RFPath = Connection.GetReadFilePath();

        /// <summary>
        /// Replaced wholesale by the copy dialog's result; each item only gets its LaterId during
        /// InsertReciver.
        /// </summary>
        public List<DestinationSchema> Ronevesht = new List<DestinationSchema>();

        /// <summary>
        /// Nonzero means the letter answers or follows an existing destination row; this narrows
        /// the recipients, prefills subject and reference, and makes send close the form with OK.
        /// </summary>
        public int DstId = 0;

        /// <summary>
        /// With DstId set, chooses follow-up (true) over return (false) for both the recipient list
        /// and the prefilled reference box.
        /// </summary>
        public bool PeyrovFlag = false;

        public FrmLaterIn()
        {
            InitializeComponent();
        }

        #region متدها

        /// <summary>
        /// InsertProperty must run first because the receiver rows, the body record and
        /// UpdateLNumberPics all need the new letter id.
        /// </summary>
        void InsertData()
        {
           int LaterId= InsertProperty();
           InsertReciver(LaterId);
           InsertText(LaterId);
           int UnitId = Convert.ToInt32(this.Tag.ToString());
           new ImagBS().UpdateLNumberPics(LaterId, UnitId);
           MessageBox.Show("نامه با موفقیت ثبت شد","نامه", MessageBoxButtons.OK, MessageBoxIcon.Information);
           // Runs after the confirmation so the form is ready for another letter.
           SetControlToDefault();
        }

        int InsertProperty()
        {
            int ret;
            LaterSchema obj = new LaterSchema();
            obj.LDate = lblDate.Text;
            obj.LTime = dt.Time();
            obj.LNumber = lblLNumber.Text;
            // Takes the part after the last hyphen: "5-12-8" gives 8. With no hyphen LastIndexOf
            // is -1, so the whole text is parsed.
            obj.Number = Convert.ToInt32(lblLNumber.Text.Substring(lblLNumber.Text.LastIndexOf('-')+ 1));
            obj.Tabagheh = CmbTabagh.Text;
            obj.SendUnitId =Convert.ToInt32(this.Tag.ToString());
            obj.TypeId = 10; //10 TypeId for nameh
            // The classification index, 1 to 4 after validation because index 0 is the
            // placeholder.
            obj.Access = CmbTabagh.SelectedIndex;
            obj.SubjectId = new SubjectBS().InsertGetId(txtSubject.Text);

            ret = new LaterBS().InsertGetId(obj);

            // Re-read so LId holds the number as stored, not the label text.
            obj = new LaterBS().SelectRowByPk(ret);

            LId = obj.LNumber;

            return ret;
        }

        void InsertReciver(int LaterId)
        {
            DestinationSchema obj = new DestinationSchema();

            obj.LaterId = LaterId;
            obj.UnitId = Convert.ToInt32(CmbGirande.SelectedValue);
            if (txtAtf.Text != "")
                obj.AtfNo = txtAtf.Text;
            if (txtPeyrov.Text != "")
                obj.PeyrovNo = txtPeyrov.Text;
            // Indexing by SelectedIndex is safe here only because send rejects the placeholder at
            // index 0.
            obj.Type = CmbType.Items[CmbType.SelectedIndex].ToString();
            obj.Kind = 1;

            // A deadline is stored only when the deadline controls are shown, which
            // CmbType_SelectedIndexChanged does only for index 2.
            if (numericUpDown1.Visible)
            {
                obj.RespDate = GetRespDate();
                obj.State = 2;
            }

            // Compared by text, so these two types are matched by their exact item strings.
            if (CmbType.Text == "استحضار" || CmbType.Text == "اقدام")
            {
                obj.NP = true;
                obj.Peygiri = "مشاهده نشده";
            }
            new DestinationBS().Insert(obj);

            // Copy rows built by the copy dialog are inserted after the main recipient, each
            // stamped with the same letter id.
            if (BtnRonevesht.Enabled == true)
            {
                foreach (DestinationSchema item in Ronevesht)
                {
                    item.LaterId = LaterId;
                    new DestinationBS().Insert(item);
                }
            }

        }

        void InsertText(int LaterId)
        {
            ImagSchema obj = new ImagSchema();

            richTextBox1.SaveFile(RFPath);

            byte[] RF = File.ReadAllBytes(RFPath);
            File.Delete(RFPath);

            obj.FileName = "dbr.dbr";
            obj.LaterId = LaterId;
            obj.Number = 0;
            obj.Kind =2;
            obj.Img = RF;

            new ImagBS().Insert(obj);
        }

        string GetRespDate()
        {
            // Convert.ToInt32(bool) yields 1 or 0, so only the checked unit counts: day with 5
            // gives 5; week with 3 gives 3*7 = 21.
            int n = Convert.ToInt32(rdbDay.Checked) * Convert.ToInt32(numericUpDown1.Value) + Convert.ToInt32(rdbWeek.Checked) * Convert.ToInt32(numericUpDown1.Value) * 7;
            return dt.CreateRespDate(n);
            
        }


        /// <summary>
        /// Every combo in the group goes back to its placeholder; when CmbGirande and CmbType
        /// change this way their handlers also clear the number and reference boxes and hide the
        /// deadline controls.
        /// </summary>
        void SetControlToDefault() 
        {
            foreach (Control ctrl in groupBox1.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox combo = ctrl as ComboBox;
                    combo.SelectedIndex = 0;
                }
            }
            richTextBox1.Text = "";
            lblLNumber.Text = "";
            LsbRonevesht.Items.Clear();
            Ronevesht.Clear();
            BtnRonevesht.Enabled = false;
            lblRespDate.Enabled = true;
            numericUpDown1.Value = 1;
            numericUpDown1.Enabled = true;
            rdbDay.Enabled = true;
            rdbWeek.Enabled = true;
            // Checking day restores the 30 maximum through rdbDay_CheckedChanged; the value was
            // already set to 1, which fits either maximum.
            rdbDay.Checked = true;
            txtSubject.Text = "";
        }

        void BindCombo()
        {

            List<UnitInSchema> list0 = new List<UnitInSchema>();

            // Three sources: units tied to the earlier letter for a follow-up, only its sender for
            // a return, or every unit for a fresh letter.
            if (DstId != 0)
            {
                DestinationSchema D = new DestinationBS().SelectRowByPk(DstId);

                if (PeyrovFlag==true)
                {
                    List<UnitInSchema> L = new UnitInBS().GetForPeyrov(D.LaterId.ToString());
                    foreach (UnitInSchema U in L)
                        list0.Add(U);
                } 
                else
                {
                    UnitInSchema U = new UnitInBS().SelectRowByPk(D.Later.SendUnitId);
                    list0.Add(U);
                }
            } 
            else
            {
                list0 = new UnitInBS().SelectAllRows();
            }

            // Placeholder with Id 0 at index 0; send treats index 0 as no choice.
            UnitInSchema obj = new UnitInSchema();
            obj.Id = 0;
            obj.SematName = "انتخاب کنید ...";
            list0.Insert(0, obj);

            // Removes the sending unit so a letter cannot be addressed to itself.
            var list = list0.Where(p => p.Id != Convert.ToInt32(Tag));
            CmbGirande.DisplayMember = "SematName";
            CmbGirande.ValueMember = "id";
            CmbGirande.DataSource = list.ToList();

            if (DstId != 0)
            {
                // Loads the earlier row again to fill the subject and the fixed, read-only
                // reference box.
                DestinationSchema D = new DestinationBS().SelectRowByPk(DstId);
                txtSubject.Text = D.Later.Subject.Name;


                //Initialize and intracte txtboxes.
                if (PeyrovFlag == true)
                {
                    txtPeyrov.Text = D.Later.LNumber;
                    btnPeyrov.Enabled = false;
                    txtPeyrov.Enabled = true;
                    txtPeyrov.ReadOnly = true;
                    lblPeyrov.Enabled = true;
                }
                else
                {
                    txtAtf.Text = D.Later.LNumber;
                    btnAtf.Enabled = false;
                    txtAtf.Enabled = true;
                    txtAtf.ReadOnly = true;
                    lblAtf.Enabled = true;
                }

            }

            // Placeholders are selected so send rejects the letter until real choices are made.
            CmbTabagh.SelectedIndex = 0;
            CmbType.SelectedIndex = 0;

        }

        void SetLaterNumber()
        {
            // The new number is sender-recipient-next count: Tag "5", recipient 12 and a last
            // count of 7 give "5-12-8".
            int last = new UnitInBS().ReadLNForUser(Tag.ToString(),CmbGirande.SelectedValue.ToString());
            lblLNumber.Text = Tag.ToString() + "-" + CmbGirande.SelectedValue +"-" + (last+1);
        }

        #region TsButtons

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
            // Steps of 2 from the default 1.0: zoom in gives 3, 5 and so on, and zoom out walks
            // back to 1, where it stops.
            if (richTextBox1.ZoomFactor > 1.0)
                richTextBox1.ZoomFactor -= 2;
        }

        private void TsbZIn_Click(object sender, EventArgs e)
        {
            // Stops below 64: 61 becomes 63, and at 63 the next step would reach 65, so nothing
            // changes.
            if (richTextBox1.ZoomFactor + 2 < 64) richTextBox1.ZoomFactor += 2;
        }

        private void TsbFont_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
                richTextBox1.SelectionFont = fontDialog1.Font;
        }

        #endregion
        #endregion

        private void FrmLaterIn_Load(object sender, EventArgs e)
        {
            // This label text becomes LDate when the letter is inserted.
            lblDate.Text = dt.now();


            BindCombo();
        }

        private void CmbGirande_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 0 is the placeholder, so the number is cleared and copies are locked.
            if (CmbGirande.SelectedIndex != 0)
            {   
                SetLaterNumber();
                BtnRonevesht.Enabled = true;


                // With DstId set the reference boxes were fixed by BindCombo and are left alone.
                if (DstId == 0)
                {
                    lblAtf.Enabled = true;
                    lblPeyrov.Enabled = true;

                    txtPeyrov.Enabled = true;
                    txtAtf.Enabled = true;

                    btnAtf.Enabled = true;
                    btnPeyrov.Enabled = true;
                }
            }
            else
            {

                lblLNumber.Text = "";
                BtnRonevesht.Enabled = false;


                if (DstId == 0)
                {   
                    txtAtf.Text = "";
                    txtPeyrov.Text = "";
                    lblAtf.Enabled = false;
                    lblPeyrov.Enabled = false;

                    txtPeyrov.Enabled = false;
                    txtAtf.Enabled = false;

                    btnAtf.Enabled = false;
                    btnPeyrov.Enabled = false;
                }
            }
        }

        private void TsbAttach_Click(object sender, EventArgs e)
        {
            FrmImag frm = new FrmImag();
            frm.Tag = this.Tag;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void BtnRonevesht_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmRonevesht frm = new FrmRonevesht();
            frm.Tag = this.Tag;
            frm.GirandeId =Convert.ToInt32(CmbGirande.SelectedValue);
            frm.ShowDialog();
            // The copy list is taken as the dialog returns it, and the list box is rebuilt as
            // "name، type" entries.
            Ronevesht = frm.Dest;
            frm.Dispose();
            LsbRonevesht.Items.Clear();
            foreach (DestinationSchema dst in Ronevesht)
            {
                LsbRonevesht.Items.Add(dst.Unit.SematName + "، " + dst.Type);
            }
        }

        private void rdbDay_CheckedChanged(object sender, EventArgs e)
        {
            // The count means days up to 30 or weeks up to 57.
            if (rdbDay.Checked == true)
                numericUpDown1.Maximum = 30;
            else
                numericUpDown1.Maximum = 57;

        }

        private void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 2 shows the deadline controls, and InsertReciver stores a deadline only
            // when they are visible.
            if (CmbType.SelectedIndex != 2)
            {
                lblRespDate.Visible = false;
                numericUpDown1.Visible = false;
                rdbDay.Visible = false;
                rdbWeek.Visible = false;
            }
            else
            {
                lblRespDate.Visible = true;
                numericUpDown1.Visible = true;
                rdbDay.Visible = true;
                rdbWeek.Visible = true;
            }
        }

        private void btnAtf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmSearchLater frm = new FrmSearchLater();
            // The search is filtered by recipient only when a real unit is chosen; the chosen
            // number comes back in LID on OK.
            if (Convert.ToInt32(CmbGirande.SelectedValue) > 0)
            {
                frm.SenderFlag = true;
                frm.UnitId = Convert.ToInt32(CmbGirande.SelectedValue);
            }
            if (frm.ShowDialog() == DialogResult.OK)
                txtAtf.Text = frm.LID;
        }

        private void btnPeyrov_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmSearchLater frm = new FrmSearchLater();
            // Same as the return search but with PeyrovFlag set, filling the follow-up box.
            if (Convert.ToInt32(CmbGirande.SelectedValue) > 0)
            {
                frm.PeyrovFlag = true;
                frm.UnitId = Convert.ToInt32(CmbGirande.SelectedValue);
            }
            if (frm.ShowDialog() == DialogResult.OK)
                txtPeyrov.Text = frm.LID;
        }

        #region tsButtons

        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            // DeleteByUserId runs with the unit id before the reset, as it also does on back.
            new ImagBS().DeleteByUserId(Tag.ToString());
            SetControlToDefault();
        }

        private void tsBtnSend_Click(object sender, EventArgs e)
        {

            #region check value

            // Checks run in order and only the first failure is reported; nothing is inserted
            // until all pass.
            if (txtSubject.Text == "")
            {
                MessageBox.Show("موضوع نامه را وارد نمائید");
            }
            else if (CmbTabagh.SelectedIndex < 1)
            {
                MessageBox.Show("طبقه بندی نامه را مشخص نمائید"); 
            }
            else if (CmbGirande.SelectedIndex < 1)
            {
                MessageBox.Show("گیرنده نامه را مشخص نمائید"); 
            }
            else if (CmbType.SelectedIndex < 1)
            {
                MessageBox.Show("نوع نامه را مشخص نمایید");
            }
            else
            {
                #endregion
                InsertData();
                                       
                // In reply or follow-up mode the form closes with OK after one letter instead of
                // resetting for another.
                if (DstId != 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }


        }

        private void tsBtnBack_Click(object sender, EventArgs e)
        {
            new ImagBS().DeleteByUserId(Tag.ToString());
            Close();
        }

        #endregion
    }
}
