namespace Dabirkhane
{
    partial class FrmUser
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
            this.lblId = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblSemat = new System.Windows.Forms.Label();
            this.CmbSemat = new System.Windows.Forms.ComboBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblPass = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.CmbType = new System.Windows.Forms.ComboBox();
            this.lblTabagh = new System.Windows.Forms.Label();
            this.CmbTabagh = new System.Windows.Forms.ComboBox();
            this.lblFk = new System.Windows.Forms.Label();
            this.CmbFk = new System.Windows.Forms.ComboBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(470, 18);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(55, 13);
            this.lblId.TabIndex = 0;
            this.lblId.Text = "کد کاربری";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(310, 15);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(150, 20);
            this.txtId.TabIndex = 1;
            // 
            // lblSemat
            // 
            this.lblSemat.AutoSize = true;
            this.lblSemat.Location = new System.Drawing.Point(470, 48);
            this.lblSemat.Name = "lblSemat";
            this.lblSemat.Size = new System.Drawing.Size(28, 13);
            this.lblSemat.TabIndex = 2;
            this.lblSemat.Text = "سمت";
            // 
            // CmbSemat
            // 
            this.CmbSemat.Location = new System.Drawing.Point(310, 45);
            this.CmbSemat.Name = "CmbSemat";
            this.CmbSemat.Size = new System.Drawing.Size(150, 21);
            this.CmbSemat.TabIndex = 3;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(470, 78);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(48, 13);
            this.lblComment.TabIndex = 4;
            this.lblComment.Text = "توضیحات";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(310, 75);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(150, 20);
            this.txtComment.TabIndex = 5;
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new System.Drawing.Point(470, 108);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(50, 13);
            this.lblPass.TabIndex = 6;
            this.lblPass.Text = "رمز عبور";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(310, 105);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(150, 20);
            this.txtPass.TabIndex = 7;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(190, 18);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(50, 13);
            this.lblType.TabIndex = 8;
            this.lblType.Text = "نوع کاربر";
            // 
            // CmbType
            // 
            this.CmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbType.Items.AddRange(new object[] {
            "دبیرخانه",
            "کارمند",
            "رئیس"});
            this.CmbType.Location = new System.Drawing.Point(30, 15);
            this.CmbType.Name = "CmbType";
            this.CmbType.Size = new System.Drawing.Size(150, 21);
            this.CmbType.TabIndex = 9;
            // 
            // lblTabagh
            // 
            this.lblTabagh.AutoSize = true;
            this.lblTabagh.Location = new System.Drawing.Point(190, 48);
            this.lblTabagh.Name = "lblTabagh";
            this.lblTabagh.Size = new System.Drawing.Size(57, 13);
            this.lblTabagh.TabIndex = 10;
            this.lblTabagh.Text = "طبقه بندی";
            // 
            // CmbTabagh
            // 
            this.CmbTabagh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbTabagh.Items.AddRange(new object[] {
            "عادی",
            "محرمانه",
            "خیلی محرمانه",
            "سری"});
            this.CmbTabagh.Location = new System.Drawing.Point(30, 45);
            this.CmbTabagh.Name = "CmbTabagh";
            this.CmbTabagh.Size = new System.Drawing.Size(150, 21);
            this.CmbTabagh.TabIndex = 11;
            // 
            // lblFk
            // 
            this.lblFk.AutoSize = true;
            this.lblFk.Location = new System.Drawing.Point(190, 78);
            this.lblFk.Name = "lblFk";
            this.lblFk.Size = new System.Drawing.Size(75, 13);
            this.lblFk.TabIndex = 12;
            this.lblFk.Text = "واحد بالادستی";
            // 
            // CmbFk
            // 
            this.CmbFk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFk.Location = new System.Drawing.Point(30, 75);
            this.CmbFk.Name = "CmbFk";
            this.CmbFk.Size = new System.Drawing.Size(150, 21);
            this.CmbFk.TabIndex = 13;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(385, 140);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 14;
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(304, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(223, 140);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Location = new System.Drawing.Point(12, 175);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(536, 233);
            this.dgvUser.TabIndex = 17;
            this.dgvUser.SelectionChanged += new System.EventHandler(this.dgvUser_SelectionChanged);
            // 
            // FrmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.dgvUser);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.CmbFk);
            this.Controls.Add(this.lblFk);
            this.Controls.Add(this.CmbTabagh);
            this.Controls.Add(this.lblTabagh);
            this.Controls.Add(this.CmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.CmbSemat);
            this.Controls.Add(this.lblSemat);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblId);
            this.Name = "FrmUser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تعریف کاربران";
            this.Load += new System.EventHandler(this.FrmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label lblSemat;
        private System.Windows.Forms.ComboBox CmbSemat;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox CmbType;
        private System.Windows.Forms.Label lblTabagh;
        private System.Windows.Forms.ComboBox CmbTabagh;
        private System.Windows.Forms.Label lblFk;
        private System.Windows.Forms.ComboBox CmbFk;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dgvUser;
    }
}
