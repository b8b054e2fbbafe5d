namespace Dabirkhane
{
    partial class FrmLaterIn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLaterIn));
            this.lblDate = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblLNumber = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbTabagh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbGirande = new System.Windows.Forms.ComboBox();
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
            this.btnPeyrov = new System.Windows.Forms.LinkLabel();
            this.btnAtf = new System.Windows.Forms.LinkLabel();
            this.lblPeyrov = new System.Windows.Forms.Label();
            this.lblAtf = new System.Windows.Forms.Label();
            this.txtAtf = new System.Windows.Forms.TextBox();
            this.txtPeyrov = new System.Windows.Forms.TextBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.rdbWeek = new System.Windows.Forms.RadioButton();
            this.rdbDay = new System.Windows.Forms.RadioButton();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.lblRespDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbType = new System.Windows.Forms.ComboBox();
            this.LsbRonevesht = new System.Windows.Forms.ListBox();
            this.BtnRonevesht = new System.Windows.Forms.LinkLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSend = new System.Windows.Forms.ToolStripButton();
            this.tsBtnBack = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDate.Location = new System.Drawing.Point(39, 226);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(34, 13);
            this.lblDate.TabIndex = 36;
            this.lblDate.Text = "Date";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(120, 226);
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
            this.lblLNumber.Location = new System.Drawing.Point(508, 226);
            this.lblLNumber.Name = "lblLNumber";
            this.lblLNumber.Size = new System.Drawing.Size(0, 13);
            this.lblLNumber.TabIndex = 34;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(589, 226);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = " شماره نامه";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(295, 22);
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
            this.CmbTabagh.Location = new System.Drawing.Point(165, 19);
            this.CmbTabagh.Name = "CmbTabagh";
            this.CmbTabagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbTabagh.Size = new System.Drawing.Size(121, 21);
            this.CmbTabagh.TabIndex = 23;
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
            // CmbGirande
            // 
            this.CmbGirande.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbGirande.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbGirande.FormattingEnabled = true;
            this.CmbGirande.Location = new System.Drawing.Point(403, 65);
            this.CmbGirande.Name = "CmbGirande";
            this.CmbGirande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbGirande.Size = new System.Drawing.Size(162, 21);
            this.CmbGirande.TabIndex = 21;
            this.CmbGirande.SelectedIndexChanged += new System.EventHandler(this.CmbGirande_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(571, 67);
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
            this.toolStrip1.Location = new System.Drawing.Point(242, 217);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(164, 25);
            this.toolStrip1.TabIndex = 25;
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
            this.tsbRightAln.Text = "Aalign text right";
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
            this.richTextBox1.Location = new System.Drawing.Point(39, 245);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richTextBox1.Size = new System.Drawing.Size(607, 459);
            this.richTextBox1.TabIndex = 24;
            this.richTextBox1.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPeyrov);
            this.groupBox1.Controls.Add(this.btnAtf);
            this.groupBox1.Controls.Add(this.lblPeyrov);
            this.groupBox1.Controls.Add(this.lblAtf);
            this.groupBox1.Controls.Add(this.txtAtf);
            this.groupBox1.Controls.Add(this.txtPeyrov);
            this.groupBox1.Controls.Add(this.txtSubject);
            this.groupBox1.Controls.Add(this.rdbWeek);
            this.groupBox1.Controls.Add(this.rdbDay);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.lblRespDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CmbType);
            this.groupBox1.Controls.Add(this.LsbRonevesht);
            this.groupBox1.Controls.Add(this.BtnRonevesht);
            this.groupBox1.Controls.Add(this.CmbTabagh);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CmbGirande);
            this.groupBox1.Location = new System.Drawing.Point(12, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 188);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات نامه";
            // 
            // btnPeyrov
            // 
            this.btnPeyrov.AutoSize = true;
            this.btnPeyrov.Enabled = false;
            this.btnPeyrov.Location = new System.Drawing.Point(119, 146);
            this.btnPeyrov.Name = "btnPeyrov";
            this.btnPeyrov.Size = new System.Drawing.Size(40, 13);
            this.btnPeyrov.TabIndex = 57;
            this.btnPeyrov.TabStop = true;
            this.btnPeyrov.Text = "جستجو";
            this.btnPeyrov.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnPeyrov_LinkClicked);
            // 
            // btnAtf
            // 
            this.btnAtf.AutoSize = true;
            this.btnAtf.Enabled = false;
            this.btnAtf.Location = new System.Drawing.Point(119, 109);
            this.btnAtf.Name = "btnAtf";
            this.btnAtf.Size = new System.Drawing.Size(40, 13);
            this.btnAtf.TabIndex = 56;
            this.btnAtf.TabStop = true;
            this.btnAtf.Text = "جستجو";
            this.btnAtf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAtf_LinkClicked);
            // 
            // lblPeyrov
            // 
            this.lblPeyrov.AutoSize = true;
            this.lblPeyrov.Enabled = false;
            this.lblPeyrov.Location = new System.Drawing.Point(295, 146);
            this.lblPeyrov.Name = "lblPeyrov";
            this.lblPeyrov.Size = new System.Drawing.Size(26, 13);
            this.lblPeyrov.TabIndex = 55;
            this.lblPeyrov.Text = "پیرو";
            // 
            // lblAtf
            // 
            this.lblAtf.AutoSize = true;
            this.lblAtf.Enabled = false;
            this.lblAtf.Location = new System.Drawing.Point(295, 109);
            this.lblAtf.Name = "lblAtf";
            this.lblAtf.Size = new System.Drawing.Size(56, 13);
            this.lblAtf.TabIndex = 54;
            this.lblAtf.Text = "بازگشت به";
            // 
            // txtAtf
            // 
            this.txtAtf.Enabled = false;
            this.txtAtf.Location = new System.Drawing.Point(165, 106);
            this.txtAtf.Name = "txtAtf";
            this.txtAtf.Size = new System.Drawing.Size(121, 20);
            this.txtAtf.TabIndex = 53;
            // 
            // txtPeyrov
            // 
            this.txtPeyrov.Location = new System.Drawing.Point(165, 143);
            this.txtPeyrov.Name = "txtPeyrov";
            this.txtPeyrov.Size = new System.Drawing.Size(121, 20);
            this.txtPeyrov.TabIndex = 52;
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(403, 19);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(162, 20);
            this.txtSubject.TabIndex = 51;
            // 
            // rdbWeek
            // 
            this.rdbWeek.AutoSize = true;
            this.rdbWeek.Location = new System.Drawing.Point(1, 77);
            this.rdbWeek.Name = "rdbWeek";
            this.rdbWeek.Size = new System.Drawing.Size(46, 17);
            this.rdbWeek.TabIndex = 50;
            this.rdbWeek.Text = "هفته";
            this.rdbWeek.UseVisualStyleBackColor = true;
            // 
            // rdbDay
            // 
            this.rdbDay.AutoSize = true;
            this.rdbDay.Checked = true;
            this.rdbDay.Location = new System.Drawing.Point(6, 54);
            this.rdbDay.Name = "rdbDay";
            this.rdbDay.Size = new System.Drawing.Size(41, 17);
            this.rdbDay.TabIndex = 49;
            this.rdbDay.TabStop = true;
            this.rdbDay.Text = "روز";
            this.rdbDay.UseVisualStyleBackColor = true;
            this.rdbDay.CheckedChanged += new System.EventHandler(this.rdbDay_CheckedChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(58, 65);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown1.TabIndex = 48;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblRespDate
            // 
            this.lblRespDate.AutoSize = true;
            this.lblRespDate.Location = new System.Drawing.Point(104, 69);
            this.lblRespDate.Name = "lblRespDate";
            this.lblRespDate.Size = new System.Drawing.Size(58, 13);
            this.lblRespDate.TabIndex = 47;
            this.lblRespDate.Text = "موعد پاسخ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(295, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 45;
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
            "اقدام",
            "آگاهی"});
            this.CmbType.Location = new System.Drawing.Point(165, 64);
            this.CmbType.Name = "CmbType";
            this.CmbType.Size = new System.Drawing.Size(121, 21);
            this.CmbType.TabIndex = 44;
            this.CmbType.SelectedIndexChanged += new System.EventHandler(this.CmbType_SelectedIndexChanged);
            // 
            // LsbRonevesht
            // 
            this.LsbRonevesht.FormattingEnabled = true;
            this.LsbRonevesht.Location = new System.Drawing.Point(357, 103);
            this.LsbRonevesht.Name = "LsbRonevesht";
            this.LsbRonevesht.Size = new System.Drawing.Size(208, 69);
            this.LsbRonevesht.TabIndex = 43;
            // 
            // BtnRonevesht
            // 
            this.BtnRonevesht.AutoSize = true;
            this.BtnRonevesht.Enabled = false;
            this.BtnRonevesht.Location = new System.Drawing.Point(571, 112);
            this.BtnRonevesht.Name = "BtnRonevesht";
            this.BtnRonevesht.Size = new System.Drawing.Size(45, 13);
            this.BtnRonevesht.TabIndex = 41;
            this.BtnRonevesht.TabStop = true;
            this.BtnRonevesht.Text = "رونوشت";
            this.BtnRonevesht.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BtnRonevesht_LinkClicked);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNew,
            this.tsBtnSend,
            this.tsBtnBack});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(688, 25);
            this.toolStrip2.TabIndex = 41;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsBtnNew
            // 
            this.tsBtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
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
            this.tsBtnBack.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnBack.Image")));
            this.tsBtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBack.Name = "tsBtnBack";
            this.tsBtnBack.Size = new System.Drawing.Size(48, 22);
            this.tsBtnBack.Text = "بازگشت";
            this.tsBtnBack.Click += new System.EventHandler(this.tsBtnBack_Click);
            // 
            // FrmLaterIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 707);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblLNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.richTextBox1);
            this.Name = "FrmLaterIn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ارسال نامه";
            this.Load += new System.EventHandler(this.FrmLaterIn_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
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
        private System.Windows.Forms.ComboBox CmbGirande;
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
        private System.Windows.Forms.LinkLabel BtnRonevesht;
        private System.Windows.Forms.ListBox LsbRonevesht;
        private System.Windows.Forms.ComboBox CmbType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRespDate;
        private System.Windows.Forms.RadioButton rdbWeek;
        private System.Windows.Forms.RadioButton rdbDay;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtAtf;
        private System.Windows.Forms.TextBox txtPeyrov;
        private System.Windows.Forms.LinkLabel btnPeyrov;
        private System.Windows.Forms.LinkLabel btnAtf;
        private System.Windows.Forms.Label lblPeyrov;
        private System.Windows.Forms.Label lblAtf;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsBtnNew;
        private System.Windows.Forms.ToolStripButton tsBtnSend;
        private System.Windows.Forms.ToolStripButton tsBtnBack;
    }
}
