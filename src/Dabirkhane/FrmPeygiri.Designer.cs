namespace Dabirkhane
{
    partial class FrmPeygiri
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvPeygiri = new System.Windows.Forms.DataGridView();
            this.btnPeyrov = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeygiri)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPeygiri
            // 
            this.dgvPeygiri.AllowUserToAddRows = false;
            this.dgvPeygiri.AllowUserToDeleteRows = false;
            this.dgvPeygiri.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPeygiri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPeygiri.Location = new System.Drawing.Point(12, 12);
            this.dgvPeygiri.MultiSelect = false;
            this.dgvPeygiri.Name = "dgvPeygiri";
            this.dgvPeygiri.ReadOnly = true;
            this.dgvPeygiri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPeygiri.Size = new System.Drawing.Size(776, 360);
            this.dgvPeygiri.TabIndex = 0;
            // 
            // btnPeyrov
            // 
            this.btnPeyrov.Location = new System.Drawing.Point(688, 382);
            this.btnPeyrov.Name = "btnPeyrov";
            this.btnPeyrov.Size = new System.Drawing.Size(100, 28);
            this.btnPeyrov.TabIndex = 1;
            this.btnPeyrov.Text = "پیرو";
            this.btnPeyrov.UseVisualStyleBackColor = true;
            this.btnPeyrov.Click += new System.EventHandler(this.btnPeyrov_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(572, 382);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "حذف از پیگیری";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmPeygiri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 422);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPeyrov);
            this.Controls.Add(this.dgvPeygiri);
            this.Name = "FrmPeygiri";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "وضعیت نامه اقدامی";
            this.Load += new System.EventHandler(this.FrmPeygiri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeygiri)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvPeygiri;
        private System.Windows.Forms.Button btnPeyrov;
        private System.Windows.Forms.Button btnDelete;
    }
}
