namespace Dabirkhane
{
    partial class FrmKartabl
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
            this.lblKind = new System.Windows.Forms.Label();
            this.CmbKind = new System.Windows.Forms.ComboBox();
            this.dgvKartabl = new System.Windows.Forms.DataGridView();
            this.colPic = new System.Windows.Forms.DataGridViewImageColumn();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lblGirande = new System.Windows.Forms.Label();
            this.txtGirande = new System.Windows.Forms.TextBox();
            this.lblTypes = new System.Windows.Forms.Label();
            this.txtTypes = new System.Windows.Forms.TextBox();
            this.lblErjaat = new System.Windows.Forms.Label();
            this.dgvErjaat = new System.Windows.Forms.DataGridView();
            this.lblUnit = new System.Windows.Forms.Label();
            this.CmbUnit = new System.Windows.Forms.ComboBox();
            this.CmbErjaType = new System.Windows.Forms.ComboBox();
            this.btnErja = new System.Windows.Forms.Button();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnAnswer = new System.Windows.Forms.Button();
            this.btnAct = new System.Windows.Forms.Button();
            this.btnArchive = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKartabl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErjaat)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKind
            // 
            this.lblKind.AutoSize = true;
            this.lblKind.Location = new System.Drawing.Point(917, 15);
            this.lblKind.Name = "lblKind";
            this.lblKind.Size = new System.Drawing.Size(50, 13);
            this.lblKind.TabIndex = 0;
            this.lblKind.Text = "نوع نامه";
            // 
            // CmbKind
            // 
            this.CmbKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbKind.FormattingEnabled = true;
            this.CmbKind.Items.AddRange(new object[] {
            "همه",
            "داخلی",
            "وارده"});
            this.CmbKind.Location = new System.Drawing.Point(790, 12);
            this.CmbKind.Name = "CmbKind";
            this.CmbKind.Size = new System.Drawing.Size(121, 21);
            this.CmbKind.TabIndex = 1;
            this.CmbKind.SelectedIndexChanged += new System.EventHandler(this.CmbKind_SelectedIndexChanged);
            // 
            // dgvKartabl
            // 
            this.dgvKartabl.AllowUserToAddRows = false;
            this.dgvKartabl.AllowUserToDeleteRows = false;
            this.dgvKartabl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKartabl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKartabl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPic});
            this.dgvKartabl.Location = new System.Drawing.Point(12, 39);
            this.dgvKartabl.MultiSelect = false;
            this.dgvKartabl.Name = "dgvKartabl";
            this.dgvKartabl.ReadOnly = true;
            this.dgvKartabl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKartabl.Size = new System.Drawing.Size(960, 230);
            this.dgvKartabl.TabIndex = 2;
            this.dgvKartabl.SelectionChanged += new System.EventHandler(this.dgvKartabl_SelectionChanged);
            // 
            // colPic
            // 
            this.colPic.DataPropertyName = "Pic";
            this.colPic.HeaderText = "وضعیت";
            this.colPic.Name = "colPic";
            this.colPic.ReadOnly = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 281);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(470, 368);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // lblGirande
            // 
            this.lblGirande.AutoSize = true;
            this.lblGirande.Location = new System.Drawing.Point(910, 284);
            this.lblGirande.Name = "lblGirande";
            this.lblGirande.Size = new System.Drawing.Size(52, 13);
            this.lblGirande.TabIndex = 4;
            this.lblGirande.Text = "گیرندگان";
            // 
            // txtGirande
            // 
            this.txtGirande.Location = new System.Drawing.Point(500, 281);
            this.txtGirande.Name = "txtGirande";
            this.txtGirande.ReadOnly = true;
            this.txtGirande.Size = new System.Drawing.Size(400, 20);
            this.txtGirande.TabIndex = 5;
            // 
            // lblTypes
            // 
            this.lblTypes.AutoSize = true;
            this.lblTypes.Location = new System.Drawing.Point(910, 310);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(28, 13);
            this.lblTypes.TabIndex = 6;
            this.lblTypes.Text = "جهت";
            // 
            // txtTypes
            // 
            this.txtTypes.Location = new System.Drawing.Point(500, 307);
            this.txtTypes.Name = "txtTypes";
            this.txtTypes.ReadOnly = true;
            this.txtTypes.Size = new System.Drawing.Size(400, 20);
            this.txtTypes.TabIndex = 7;
            // 
            // lblErjaat
            // 
            this.lblErjaat.AutoSize = true;
            this.lblErjaat.Location = new System.Drawing.Point(910, 336);
            this.lblErjaat.Name = "lblErjaat";
            this.lblErjaat.Size = new System.Drawing.Size(45, 13);
            this.lblErjaat.TabIndex = 8;
            this.lblErjaat.Text = "ارجاعات";
            // 
            // dgvErjaat
            // 
            this.dgvErjaat.AllowUserToAddRows = false;
            this.dgvErjaat.AllowUserToDeleteRows = false;
            this.dgvErjaat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvErjaat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErjaat.Location = new System.Drawing.Point(500, 333);
            this.dgvErjaat.MultiSelect = false;
            this.dgvErjaat.Name = "dgvErjaat";
            this.dgvErjaat.ReadOnly = true;
            this.dgvErjaat.RowHeadersVisible = false;
            this.dgvErjaat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvErjaat.Size = new System.Drawing.Size(400, 140);
            this.dgvErjaat.TabIndex = 9;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(910, 488);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(47, 13);
            this.lblUnit.TabIndex = 10;
            this.lblUnit.Text = "ارجاع به";
            // 
            // CmbUnit
            // 
            this.CmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUnit.FormattingEnabled = true;
            this.CmbUnit.Location = new System.Drawing.Point(740, 485);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.Size = new System.Drawing.Size(160, 21);
            this.CmbUnit.TabIndex = 11;
            // 
            // CmbErjaType
            // 
            this.CmbErjaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbErjaType.FormattingEnabled = true;
            this.CmbErjaType.Items.AddRange(new object[] {
            "استحضار",
            "اقدام",
            "آگاهی"});
            this.CmbErjaType.Location = new System.Drawing.Point(613, 485);
            this.CmbErjaType.Name = "CmbErjaType";
            this.CmbErjaType.Size = new System.Drawing.Size(121, 21);
            this.CmbErjaType.TabIndex = 12;
            // 
            // btnErja
            // 
            this.btnErja.Location = new System.Drawing.Point(500, 484);
            this.btnErja.Name = "btnErja";
            this.btnErja.Size = new System.Drawing.Size(100, 23);
            this.btnErja.TabIndex = 13;
            this.btnErja.Text = "ارجاع";
            this.btnErja.UseVisualStyleBackColor = true;
            this.btnErja.Click += new System.EventHandler(this.btnErja_Click);
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(910, 520);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(48, 13);
            this.lblComment.TabIndex = 14;
            this.lblComment.Text = "توضیحات";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(500, 517);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(400, 80);
            this.txtComment.TabIndex = 15;
            // 
            // btnAnswer
            // 
            this.btnAnswer.Location = new System.Drawing.Point(800, 616);
            this.btnAnswer.Name = "btnAnswer";
            this.btnAnswer.Size = new System.Drawing.Size(100, 23);
            this.btnAnswer.TabIndex = 16;
            this.btnAnswer.Text = "پاسخ";
            this.btnAnswer.UseVisualStyleBackColor = true;
            this.btnAnswer.Click += new System.EventHandler(this.btnAnswer_Click);
            // 
            // btnAct
            // 
            this.btnAct.Location = new System.Drawing.Point(700, 616);
            this.btnAct.Name = "btnAct";
            this.btnAct.Size = new System.Drawing.Size(94, 23);
            this.btnAct.TabIndex = 17;
            this.btnAct.Text = "اقدام";
            this.btnAct.UseVisualStyleBackColor = true;
            this.btnAct.Click += new System.EventHandler(this.btnAct_Click);
            // 
            // btnArchive
            // 
            this.btnArchive.Location = new System.Drawing.Point(600, 616);
            this.btnArchive.Name = "btnArchive";
            this.btnArchive.Size = new System.Drawing.Size(94, 23);
            this.btnArchive.TabIndex = 18;
            this.btnArchive.Text = "بایگانی";
            this.btnArchive.UseVisualStyleBackColor = true;
            this.btnArchive.Click += new System.EventHandler(this.btnArchive_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(500, 616);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(94, 23);
            this.btnAttach.TabIndex = 19;
            this.btnAttach.Text = "پیوست ها";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // FrmKartabl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.btnAttach);
            this.Controls.Add(this.btnArchive);
            this.Controls.Add(this.btnAct);
            this.Controls.Add(this.btnAnswer);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.btnErja);
            this.Controls.Add(this.CmbErjaType);
            this.Controls.Add(this.CmbUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.dgvErjaat);
            this.Controls.Add(this.lblErjaat);
            this.Controls.Add(this.txtTypes);
            this.Controls.Add(this.lblTypes);
            this.Controls.Add(this.txtGirande);
            this.Controls.Add(this.lblGirande);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.dgvKartabl);
            this.Controls.Add(this.CmbKind);
            this.Controls.Add(this.lblKind);
            this.Name = "FrmKartabl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مشاهده کارتابل";
            this.Load += new System.EventHandler(this.FrmKartabl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKartabl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErjaat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKind;
        private System.Windows.Forms.ComboBox CmbKind;
        private System.Windows.Forms.DataGridView dgvKartabl;
        private System.Windows.Forms.DataGridViewImageColumn colPic;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label lblGirande;
        private System.Windows.Forms.TextBox txtGirande;
        private System.Windows.Forms.Label lblTypes;
        private System.Windows.Forms.TextBox txtTypes;
        private System.Windows.Forms.Label lblErjaat;
        private System.Windows.Forms.DataGridView dgvErjaat;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox CmbUnit;
        private System.Windows.Forms.ComboBox CmbErjaType;
        private System.Windows.Forms.Button btnErja;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Button btnAnswer;
        private System.Windows.Forms.Button btnAct;
        private System.Windows.Forms.Button btnArchive;
        private System.Windows.Forms.Button btnAttach;
    }
}
