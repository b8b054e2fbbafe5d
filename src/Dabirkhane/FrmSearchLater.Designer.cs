namespace Dabirkhane
{
    partial class FrmSearchLater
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
            this.dgvLater = new System.Windows.Forms.DataGridView();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLater)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLater
            // 
            this.dgvLater.AllowUserToAddRows = false;
            this.dgvLater.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLater.Location = new System.Drawing.Point(12, 12);
            this.dgvLater.MultiSelect = false;
            this.dgvLater.Name = "dgvLater";
            this.dgvLater.ReadOnly = true;
            this.dgvLater.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLater.Size = new System.Drawing.Size(460, 300);
            this.dgvLater.TabIndex = 0;
            this.dgvLater.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLater_CellDoubleClick);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(12, 321);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmSearchLater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 356);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgvLater);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSearchLater";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجوی نامه";
            this.Load += new System.EventHandler(this.FrmSearchLater_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLater)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLater;
        private System.Windows.Forms.Button btnOk;
    }
}
