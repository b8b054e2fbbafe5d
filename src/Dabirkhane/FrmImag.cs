/*
 * Lists stored attachments and previews the selected one, read-only for the Later in LaterId or
 * editable for the id in Tag when LaterId is 0. BindList reloads the list field through ImagBS,
 * binds it to the list box and refreshes the preview; add and delete write through ImagBS and then
 * call BindList again. Preview and delete index list by the list box's SelectedIndex, which works
 * because both come from the same binding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Business;
using Common;

namespace Dabirkhane
{
    public partial class FrmImag : Form
    {
        /// <summary>
        /// Set by the caller before showing; the default 0 selects the Tag-based, editable mode.
        /// </summary>
        public int LaterId;

        List<ImagSchema> list;

        public FrmImag()
        {
            InitializeComponent();
        }

        void BindList()
        {
            // Both ids are passed as strings, with "1" for the LaterId lookup and "0" for the Tag
            // lookup.
            if (LaterId != 0)
                list = new ImagBS().SelectImgById(LaterId.ToString(), "1");
            else
                list = new ImagBS().SelectImgById(Tag.ToString(), "0");
            lsbImag.DisplayMember = "FileName";
            lsbImag.DataSource = list;
            ShowPicture();
        }

        void ShowPicture()
        {
            // Disposes the previous bitmap before replacing it; SelectedIndex is -1 when the list
            // is empty, leaving the box blank.
            if (picImag.Image != null)
                picImag.Image.Dispose();
            picImag.Image = null;
            if (lsbImag.SelectedIndex < 0)
                return;
            try
            {
                // Bytes that Image.FromStream cannot decode raise ArgumentException and leave the
                // box empty; the stream stays open because the image may keep reading from it.
                picImag.Image = Image.FromStream(new MemoryStream(list[lsbImag.SelectedIndex].Img));
            }
            catch (ArgumentException)
            {
                // not an image: no picture
            }
        }

        private void FrmImag_Load(object sender, EventArgs e)
        {
            if (LaterId != 0)
            {
                // LaterId mode is view-only, so adding and deleting are hidden.
                btnAdd.Visible = false;
                btnDelete.Visible = false;
            }
            BindList();
        }

        private void lsbImag_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPicture();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = openFileDialog1.FileName;
                new ImagBS().Insert(new ImagSchema
                {
                    Img = File.ReadAllBytes(file),
                    FileName = Path.GetFileName(file),
                    LaterId = Convert.ToInt32(Tag),
                    Number = list.Count + 1,
                    Kind = 0
                });
                BindList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lsbImag.SelectedIndex < 0)
                return;
            // Deletes by the stored record Id rather than list position, then reloads so list and
            // list box agree again.
            new ImagBS().Delete(list[lsbImag.SelectedIndex].Id);
            BindList();
        }
    }
}
