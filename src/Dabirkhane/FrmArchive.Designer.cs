namespace Dabirkhane
{
    partial class FrmArchive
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
            this.lblLNumber = new System.Windows.Forms.Label();
            this.txtLNumber = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvArchive = new System.Windows.Forms.DataGridView();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArchive)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLNumber
            // 
            this.lblLNumber.AutoSize = true;
            this.lblLNumber.Location = new System.Drawing.Point(728, 15);
            this.lblLNumber.Name = "lblLNumber";
            this.lblLNumber.Size = new System.Drawing.Size(60, 13);
            this.lblLNumber.TabIndex = 0;
            this.lblLNumber.Text = " شماره نامه";
            // 
            // txtLNumber
            // 
            this.txtLNumber.Location = new System.Drawing.Point(572, 12);
            this.txtLNumber.Name = "txtLNumber";
            this.txtLNumber.Size = new System.Drawing.Size(150, 20);
            this.txtLNumber.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(491, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvArchive
            // 
            this.dgvArchive.AllowUserToAddRows = false;
            this.dgvArchive.AllowUserToDeleteRows = false;
            this.dgvArchive.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvArchive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArchive.Location = new System.Drawing.Point(12, 41);
            this.dgvArchive.MultiSelect = false;
            this.dgvArchive.Name = "dgvArchive";
            this.dgvArchive.ReadOnly = true;
            this.dgvArchive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArchive.Size = new System.Drawing.Size(776, 230);
            this.dgvArchive.TabIndex = 3;
            this.dgvArchive.SelectionChanged += new System.EventHandler(this.dgvArchive_SelectionChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 280);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(776, 230);
            this.richTextBox1.TabIndex = 4;
            this.richTextBox1.Text = "";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(658, 520);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(130, 28);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "بازگشت به کارتابل";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(552, 520);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(100, 28);
            this.btnAttach.TabIndex = 6;
            this.btnAttach.Text = "پیوست ها";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // FrmArchive
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.btnAttach);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.dgvArchive);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtLNumber);
            this.Controls.Add(this.lblLNumber);
            this.Name = "FrmArchive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "بایگانی";
            this.Load += new System.EventHandler(this.FrmArchive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArchive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLNumber;
        private System.Windows.Forms.TextBox txtLNumber;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvArchive;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnAttach;
    }
}
