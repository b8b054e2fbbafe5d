namespace Dabirkhane
{
    partial class FrmLaterOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLaterOut));
            this.lblDate = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblLNumber = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbTabagh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsbLeftAln = new System.Windows.Forms.ToolStripButton();
            this.TsbCenterAln = new System.Windows.Forms.ToolStripButton();
            this.tsbRightAln = new System.Windows.Forms.ToolStripButton();
            this.TsbZOut = new System.Windows.Forms.ToolStripButton();
            this.TsbZIn = new System.Windows.Forms.ToolStripButton();
            this.TsbFont = new System.Windows.Forms.ToolStripButton();
            this.TsbAttach = new System.Windows.Forms.ToolStripButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CmbSender = new System.Windows.Forms.ComboBox();
            this.lblPeyrov = new System.Windows.Forms.Label();
            this.lblAtf = new System.Windows.Forms.Label();
            this.txtAtf = new System.Windows.Forms.TextBox();
            this.txtPeyrov = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbType = new System.Windows.Forms.ComboBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtCommentUnit = new System.Windows.Forms.TextBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.txtGirande = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSend = new System.Windows.Forms.ToolStripButton();
            this.tsBtnBack = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDate.Location = new System.Drawing.Point(31, 189);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(34, 13);
            this.lblDate.TabIndex = 36;
            this.lblDate.Text = "Date";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(112, 189);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 35;
            this.label21.Text = " تاریخ";
            // 
            // lblLNumber
            // 
            this.lblLNumber.AutoSize = true;
            this.lblLNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLNumber.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblLNumber.Location = new System.Drawing.Point(500, 189);
            this.lblLNumber.Name = "lblLNumber";
            this.lblLNumber.Size = new System.Drawing.Size(0, 13);
            this.lblLNumber.TabIndex = 34;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(581, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = " شماره نامه";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(212, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = " طبقه بندی";
            // 
            // CmbTabagh
            // 
            this.CmbTabagh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbTabagh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbTabagh.FormattingEnabled = true;
            this.CmbTabagh.Items.AddRange(new object[] {
            "انتخاب کنید ...",
            "عادی",
            "محرمانه",
            "خیلی محرمانه",
            "سری"});
            this.CmbTabagh.Location = new System.Drawing.Point(82, 21);
            this.CmbTabagh.Name = "CmbTabagh";
            this.CmbTabagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbTabagh.Size = new System.Drawing.Size(121, 21);
            this.CmbTabagh.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(571, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = " موضوع";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(572, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = " گیرنده";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsbLeftAln,
            this.TsbCenterAln,
            this.tsbRightAln,
            this.TsbZOut,
            this.TsbZIn,
            this.TsbFont,
            this.TsbAttach});
            this.toolStrip1.Location = new System.Drawing.Point(234, 180);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(164, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsbLeftAln
            // 
            this.TsbLeftAln.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbLeftAln.Image = ((System.Drawing.Image)(resources.GetObject("TsbLeftAln.Image")));
            this.TsbLeftAln.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbLeftAln.Name = "TsbLeftAln";
            this.TsbLeftAln.Size = new System.Drawing.Size(23, 22);
            this.TsbLeftAln.Text = "Align text left";
            this.TsbLeftAln.Click += new System.EventHandler(this.TsbLeftAln_Click);
            // 
            // TsbCenterAln
            // 
            this.TsbCenterAln.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbCenterAln.Image = ((System.Drawing.Image)(resources.GetObject("TsbCenterAln.Image")));
            this.TsbCenterAln.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbCenterAln.Name = "TsbCenterAln";
            this.TsbCenterAln.Size = new System.Drawing.Size(23, 22);
            this.TsbCenterAln.Text = "Center";
            this.TsbCenterAln.Click += new System.EventHandler(this.TsbCenterAln_Click);
            // 
            // tsbRightAln
            // 
            this.tsbRightAln.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRightAln.Image = ((System.Drawing.Image)(resources.GetObject("tsbRightAln.Image")));
            this.tsbRightAln.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRightAln.Name = "tsbRightAln";
            this.tsbRightAln.Size = new System.Drawing.Size(23, 22);
            this.tsbRightAln.Text = "Align text right";
            this.tsbRightAln.Click += new System.EventHandler(this.tsbRightAln_Click);
            // 
            // TsbZOut
            // 
            this.TsbZOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbZOut.Image = ((System.Drawing.Image)(resources.GetObject("TsbZOut.Image")));
            this.TsbZOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbZOut.Name = "TsbZOut";
            this.TsbZOut.Size = new System.Drawing.Size(23, 22);
            this.TsbZOut.Text = "Font size";
            this.TsbZOut.Click += new System.EventHandler(this.TsbZOut_Click);
            // 
            // TsbZIn
            // 
            this.TsbZIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbZIn.Image = ((System.Drawing.Image)(resources.GetObject("TsbZIn.Image")));
            this.TsbZIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbZIn.Name = "TsbZIn";
            this.TsbZIn.Size = new System.Drawing.Size(23, 22);
            this.TsbZIn.Text = "Font size";
            this.TsbZIn.Click += new System.EventHandler(this.TsbZIn_Click);
            // 
            // TsbFont
            // 
            this.TsbFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbFont.Image = ((System.Drawing.Image)(resources.GetObject("TsbFont.Image")));
            this.TsbFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbFont.Name = "TsbFont";
            this.TsbFont.Size = new System.Drawing.Size(23, 22);
            this.TsbFont.Text = "Font";
            this.TsbFont.Click += new System.EventHandler(this.TsbFont_Click);
            // 
            // TsbAttach
            // 
            this.TsbAttach.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbAttach.Image = ((System.Drawing.Image)(resources.GetObject("TsbAttach.Image")));
            this.TsbAttach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbAttach.Name = "TsbAttach";
            this.TsbAttach.Size = new System.Drawing.Size(23, 22);
            this.TsbAttach.Text = "Insert";
            this.TsbAttach.Click += new System.EventHandler(this.TsbAttach_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(32, 208);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richTextBox1.Size = new System.Drawing.Size(607, 529);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.CmbSender);
            this.groupBox1.Controls.Add(this.lblPeyrov);
            this.groupBox1.Controls.Add(this.lblAtf);
            this.groupBox1.Controls.Add(this.txtAtf);
            this.groupBox1.Controls.Add(this.txtPeyrov);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CmbType);
            this.groupBox1.Controls.Add(this.txtSubject);
            this.groupBox1.Controls.Add(this.txtCommentUnit);
            this.groupBox1.Controls.Add(this.linkLabel2);
            this.groupBox1.Controls.Add(this.txtGirande);
            this.groupBox1.Controls.Add(this.CmbTabagh);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(11, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 149);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات نامه";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(572, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = " گیرنده";
            // 
            // CmbSender
            // 
            this.CmbSender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbSender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSender.FormattingEnabled = true;
            this.CmbSender.Location = new System.Drawing.Point(395, 112);
            this.CmbSender.Name = "CmbSender";
            this.CmbSender.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbSender.Size = new System.Drawing.Size(171, 21);
            this.CmbSender.TabIndex = 82;
            // 
            // lblPeyrov
            // 
            this.lblPeyrov.AutoSize = true;
            this.lblPeyrov.Enabled = false;
            this.lblPeyrov.Location = new System.Drawing.Point(212, 93);
            this.lblPeyrov.Name = "lblPeyrov";
            this.lblPeyrov.Size = new System.Drawing.Size(26, 13);
            this.lblPeyrov.TabIndex = 81;
            this.lblPeyrov.Text = "پیرو";
            // 
            // lblAtf
            // 
            this.lblAtf.AutoSize = true;
            this.lblAtf.Enabled = false;
            this.lblAtf.Location = new System.Drawing.Point(212, 126);
            this.lblAtf.Name = "lblAtf";
            this.lblAtf.Size = new System.Drawing.Size(56, 13);
            this.lblAtf.TabIndex = 80;
            this.lblAtf.Text = "بازگشت به";
            // 
            // txtAtf
            // 
            this.txtAtf.Enabled = false;
            this.txtAtf.Location = new System.Drawing.Point(82, 123);
            this.txtAtf.Name = "txtAtf";
            this.txtAtf.Size = new System.Drawing.Size(121, 20);
            this.txtAtf.TabIndex = 5;
            // 
            // txtPeyrov
            // 
            this.txtPeyrov.Enabled = false;
            this.txtPeyrov.Location = new System.Drawing.Point(82, 90);
            this.txtPeyrov.Name = "txtPeyrov";
            this.txtPeyrov.Size = new System.Drawing.Size(121, 20);
            this.txtPeyrov.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(212, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "جهت";
            // 
            // CmbType
            // 
            this.CmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbType.FormattingEnabled = true;
            this.CmbType.Items.AddRange(new object[] {
            "انتخاب کنید ...",
            "استحضار",
            "پیگیری",
            "آگاهی"});
            this.CmbType.Location = new System.Drawing.Point(82, 55);
            this.CmbType.Name = "CmbType";
            this.CmbType.Size = new System.Drawing.Size(121, 21);
            this.CmbType.TabIndex = 3;
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(395, 22);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(171, 20);
            this.txtSubject.TabIndex = 0;
            // 
            // txtCommentUnit
            // 
            this.txtCommentUnit.Location = new System.Drawing.Point(260, 59);
            this.txtCommentUnit.Multiline = true;
            this.txtCommentUnit.Name = "txtCommentUnit";
            this.txtCommentUnit.ReadOnly = true;
            this.txtCommentUnit.Size = new System.Drawing.Size(175, 36);
            this.txtCommentUnit.TabIndex = 72;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(441, 70);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(40, 13);
            this.linkLabel2.TabIndex = 71;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "جستجو";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // txtGirande
            // 
            this.txtGirande.Location = new System.Drawing.Point(488, 67);
            this.txtGirande.Name = "txtGirande";
            this.txtGirande.Size = new System.Drawing.Size(78, 20);
            this.txtGirande.TabIndex = 2;
            this.txtGirande.TextChanged += new System.EventHandler(this.txtGirande_TextChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNew,
            this.tsBtnSend,
            this.tsBtnBack});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(688, 25);
            this.toolStrip2.TabIndex = 37;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsBtnNew
            // 
            this.tsBtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnNew.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsBtnNew.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNew.Image")));
            this.tsBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNew.Name = "tsBtnNew";
            this.tsBtnNew.Size = new System.Drawing.Size(33, 22);
            this.tsBtnNew.Text = "جدید";
            this.tsBtnNew.Click += new System.EventHandler(this.tsBtnNew_Click);
            // 
            // tsBtnSend
            // 
            this.tsBtnSend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSend.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsBtnSend.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSend.Image")));
            this.tsBtnSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSend.Name = "tsBtnSend";
            this.tsBtnSend.Size = new System.Drawing.Size(28, 22);
            this.tsBtnSend.Text = "ثبت";
            this.tsBtnSend.Click += new System.EventHandler(this.tsBtnSend_Click);
            // 
            // tsBtnBack
            // 
            this.tsBtnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnBack.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsBtnBack.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnBack.Image")));
            this.tsBtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBack.Name = "tsBtnBack";
            this.tsBtnBack.Size = new System.Drawing.Size(48, 22);
            this.tsBtnBack.Text = "بازگشت";
            this.tsBtnBack.Click += new System.EventHandler(this.tsBtnBack_Click);
            // 
            // FrmLaterOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 746);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblLNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.richTextBox1);
            this.Name = "FrmLaterOut";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ارسال نامه";
            this.Load += new System.EventHandler(this.FrmLaterOut_Load_1);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblLNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CmbTabagh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsbLeftAln;
        private System.Windows.Forms.ToolStripButton TsbCenterAln;
        private System.Windows.Forms.ToolStripButton tsbRightAln;
        private System.Windows.Forms.ToolStripButton TsbZOut;
        private System.Windows.Forms.ToolStripButton TsbZIn;
        private System.Windows.Forms.ToolStripButton TsbFont;
        private System.Windows.Forms.ToolStripButton TsbAttach;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.TextBox txtGirande;
        private System.Windows.Forms.TextBox txtCommentUnit;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblPeyrov;
        private System.Windows.Forms.Label lblAtf;
        private System.Windows.Forms.TextBox txtAtf;
        private System.Windows.Forms.TextBox txtPeyrov;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbSender;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsBtnNew;
        private System.Windows.Forms.ToolStripButton tsBtnSend;
        private System.Windows.Forms.ToolStripButton tsBtnBack;
    }
}
