namespace Dabirkhane
{
    partial class FrmImag
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lsbImag = new System.Windows.Forms.ListBox();
            this.picImag = new System.Windows.Forms.PictureBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picImag)).BeginInit();
            this.SuspendLayout();
            // 
            // lsbImag
            // 
            this.lsbImag.FormattingEnabled = true;
            this.lsbImag.Location = new System.Drawing.Point(348, 12);
            this.lsbImag.Name = "lsbImag";
            this.lsbImag.Size = new System.Drawing.Size(180, 290);
            this.lsbImag.TabIndex = 0;
            this.lsbImag.SelectedIndexChanged += new System.EventHandler(this.lsbImag_SelectedIndexChanged);
            // 
            // picImag
            // 
            this.picImag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImag.Location = new System.Drawing.Point(12, 12);
            this.picImag.Name = "picImag";
            this.picImag.Size = new System.Drawing.Size(326, 322);
            this.picImag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImag.TabIndex = 3;
            this.picImag.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(453, 311);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(372, 311);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmImag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 346);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.picImag);
            this.Controls.Add(this.lsbImag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImag";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "پیوست ها";
            this.Load += new System.EventHandler(this.FrmImag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImag)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lsbImag;
        private System.Windows.Forms.PictureBox picImag;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
