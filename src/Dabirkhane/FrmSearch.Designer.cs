namespace Dabirkhane
{
    partial class FrmSearch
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtLNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSender = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFromDate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGirande = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvLater = new System.Windows.Forms.DataGridView();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLater)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(680, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "شماره نامه";
            // 
            // txtLNumber
            // 
            this.txtLNumber.Location = new System.Drawing.Point(520, 12);
            this.txtLNumber.Name = "txtLNumber";
            this.txtLNumber.Size = new System.Drawing.Size(150, 20);
            this.txtLNumber.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "موضوع";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(280, 12);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(150, 20);
            this.txtSubject.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "سمت فرستنده";
            // 
            // txtSender
            // 
            this.txtSender.Location = new System.Drawing.Point(40, 12);
            this.txtSender.Name = "txtSender";
            this.txtSender.Size = new System.Drawing.Size(150, 20);
            this.txtSender.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(680, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "از تاریخ";
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(520, 42);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(150, 20);
            this.txtFromDate.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(440, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "تا تاریخ";
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(280, 42);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(150, 20);
            this.txtToDate.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "سمت گیرنده";
            // 
            // txtGirande
            // 
            this.txtGirande.Location = new System.Drawing.Point(40, 42);
            this.txtGirande.Name = "txtGirande";
            this.txtGirande.Size = new System.Drawing.Size(150, 20);
            this.txtGirande.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(595, 72);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvLater
            // 
            this.dgvLater.AllowUserToAddRows = false;
            this.dgvLater.AllowUserToDeleteRows = false;
            this.dgvLater.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLater.Location = new System.Drawing.Point(12, 105);
            this.dgvLater.MultiSelect = false;
            this.dgvLater.Name = "dgvLater";
            this.dgvLater.ReadOnly = true;
            this.dgvLater.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLater.Size = new System.Drawing.Size(736, 220);
            this.dgvLater.TabIndex = 7;
            this.dgvLater.SelectionChanged += new System.EventHandler(this.dgvLater_SelectionChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 335);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(736, 253);
            this.richTextBox1.TabIndex = 8;
            this.richTextBox1.Text = "";
            // 
            // FrmSearch
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.dgvLater);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtGirande);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSender);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLNumber);
            this.Controls.Add(this.label1);
            this.Name = "FrmSearch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجو کامل";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLater)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSender;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtToDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtGirande;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvLater;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
