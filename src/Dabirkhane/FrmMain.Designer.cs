namespace Dabirkhane
{
    partial class FrmMain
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.نامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSendLater = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKartabl = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmTahtEghdam = new System.Windows.Forms.ToolStripMenuItem();
            this.جستجوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmIdSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUserDefin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDefineUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChangePass = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmdabirkhane = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSadere = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVarede = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOrgans = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsName = new System.Windows.Forms.ToolStripLabel();
            this.tsDate = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbSendLater = new System.Windows.Forms.ToolStripButton();
            this.tbKartabl = new System.Windows.Forms.ToolStripButton();
            this.tbTahtEghdam = new System.Windows.Forms.ToolStripButton();
            this.tbSearch = new System.Windows.Forms.ToolStripButton();
            this.tbArchive = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نامهToolStripMenuItem,
            this.جستجوToolStripMenuItem,
            this.tsmUserDefin,
            this.tsmdabirkhane,
            this.tsmExit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(568, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // نامهToolStripMenuItem
            // 
            this.نامهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSendLater,
            this.tsmKartabl,
            this.TsmTahtEghdam});
            this.نامهToolStripMenuItem.Name = "نامهToolStripMenuItem";
            this.نامهToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.نامهToolStripMenuItem.Text = "نامه";
            // 
            // tsmSendLater
            // 
            this.tsmSendLater.Name = "tsmSendLater";
            this.tsmSendLater.Size = new System.Drawing.Size(166, 22);
            this.tsmSendLater.Text = "ارسال نامه";
            this.tsmSendLater.Click += new System.EventHandler(this.tsmSendLater_Click);
            // 
            // tsmKartabl
            // 
            this.tsmKartabl.Name = "tsmKartabl";
            this.tsmKartabl.Size = new System.Drawing.Size(166, 22);
            this.tsmKartabl.Text = "مشاهده کارتابل";
            this.tsmKartabl.Click += new System.EventHandler(this.tsmKartabl_Click);
            // 
            // TsmTahtEghdam
            // 
            this.TsmTahtEghdam.Name = "TsmTahtEghdam";
            this.TsmTahtEghdam.Size = new System.Drawing.Size(166, 22);
            this.TsmTahtEghdam.Text = "وضعیت نامه اقدامی";
            this.TsmTahtEghdam.Click += new System.EventHandler(this.TsmTahtEghdam_Click);
            // 
            // جستجوToolStripMenuItem
            // 
            this.جستجوToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmIdSearch,
            this.tsmSearch});
            this.جستجوToolStripMenuItem.Name = "جستجوToolStripMenuItem";
            this.جستجوToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.جستجوToolStripMenuItem.Text = "جستجو";
            // 
            // tsmIdSearch
            // 
            this.tsmIdSearch.Name = "tsmIdSearch";
            this.tsmIdSearch.Size = new System.Drawing.Size(207, 22);
            this.tsmIdSearch.Text = "جستجو بر اساس شماره نامه";
            this.tsmIdSearch.Click += new System.EventHandler(this.tsmIdSearch_Click);
            // 
            // tsmSearch
            // 
            this.tsmSearch.Name = "tsmSearch";
            this.tsmSearch.Size = new System.Drawing.Size(207, 22);
            this.tsmSearch.Text = "جستجو کامل";
            this.tsmSearch.Click += new System.EventHandler(this.tsmSearch_Click);
            // 
            // tsmUserDefin
            // 
            this.tsmUserDefin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDefineUser,
            this.tsmChangePass});
            this.tsmUserDefin.Name = "tsmUserDefin";
            this.tsmUserDefin.Size = new System.Drawing.Size(39, 20);
            this.tsmUserDefin.Text = "کاربر";
            // 
            // tsmDefineUser
            // 
            this.tsmDefineUser.Name = "tsmDefineUser";
            this.tsmDefineUser.Size = new System.Drawing.Size(137, 22);
            this.tsmDefineUser.Text = "تعریف کاربران";
            this.tsmDefineUser.Click += new System.EventHandler(this.tsmDefineUser_Click);
            // 
            // tsmChangePass
            // 
            this.tsmChangePass.Name = "tsmChangePass";
            this.tsmChangePass.Size = new System.Drawing.Size(137, 22);
            this.tsmChangePass.Text = "تغییر رمز عبور";
            this.tsmChangePass.Click += new System.EventHandler(this.tsmChangePass_Click);
            // 
            // tsmdabirkhane
            // 
            this.tsmdabirkhane.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSadere,
            this.tsmVarede,
            this.tsmOrgans});
            this.tsmdabirkhane.Name = "tsmdabirkhane";
            this.tsmdabirkhane.Size = new System.Drawing.Size(55, 20);
            this.tsmdabirkhane.Text = "دبیرخانه";
            // 
            // tsmSadere
            // 
            this.tsmSadere.Name = "tsmSadere";
            this.tsmSadere.Size = new System.Drawing.Size(165, 22);
            this.tsmSadere.Text = "ثبت نامه های صادره";
            this.tsmSadere.Click += new System.EventHandler(this.tsmSadere_Click);
            // 
            // tsmVarede
            // 
            this.tsmVarede.Name = "tsmVarede";
            this.tsmVarede.Size = new System.Drawing.Size(165, 22);
            this.tsmVarede.Text = "ثبت نامه های وارده";
            this.tsmVarede.Click += new System.EventHandler(this.tsmVarede_Click);
            // 
            // tsmOrgans
            // 
            this.tsmOrgans.Name = "tsmOrgans";
            this.tsmOrgans.Size = new System.Drawing.Size(165, 22);
            this.tsmOrgans.Text = "ثبت سازمانها";
            this.tsmOrgans.Click += new System.EventHandler(this.tsmOrgans_Click);
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(43, 20);
            this.tsmExit.Text = "خروج";
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsName,
            this.tsDate,
            this.toolStripSeparator1,
            this.toolStripSeparator2});
            this.toolStrip3.Location = new System.Drawing.Point(0, 344);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(568, 25);
            this.toolStrip3.TabIndex = 10;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsName
            // 
            this.tsName.Name = "tsName";
            this.tsName.Size = new System.Drawing.Size(43, 22);
            this.tsName.Text = "tsName";
            // 
            // tsDate
            // 
            this.tsDate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsDate.Name = "tsDate";
            this.tsDate.Size = new System.Drawing.Size(39, 22);
            this.tsDate.Text = "tsDate";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSendLater,
            this.tbKartabl,
            this.tbTahtEghdam,
            this.tbSearch,
            this.tbArchive});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(435, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(133, 320);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbSendLater
            // 
            this.tbSendLater.Font = new System.Drawing.Font("Stencil", 8.25F);
            this.tbSendLater.Image = ((System.Drawing.Image)(resources.GetObject("tbSendLater.Image")));
            this.tbSendLater.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSendLater.Name = "tbSendLater";
            this.tbSendLater.Size = new System.Drawing.Size(130, 36);
            this.tbSendLater.Text = "             ارسال نامه";
            this.tbSendLater.Click += new System.EventHandler(this.tbSendLater_Click_1);
            // 
            // tbKartabl
            // 
            this.tbKartabl.Font = new System.Drawing.Font("Stencil", 8.25F);
            this.tbKartabl.Image = ((System.Drawing.Image)(resources.GetObject("tbKartabl.Image")));
            this.tbKartabl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbKartabl.Name = "tbKartabl";
            this.tbKartabl.Size = new System.Drawing.Size(130, 36);
            this.tbKartabl.Text = "     مشاهده کارتابل";
            this.tbKartabl.Click += new System.EventHandler(this.tbKartabl_Click_1);
            // 
            // tbTahtEghdam
            // 
            this.tbTahtEghdam.Font = new System.Drawing.Font("Stencil", 8.25F);
            this.tbTahtEghdam.Image = ((System.Drawing.Image)(resources.GetObject("tbTahtEghdam.Image")));
            this.tbTahtEghdam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbTahtEghdam.Name = "tbTahtEghdam";
            this.tbTahtEghdam.Size = new System.Drawing.Size(130, 36);
            this.tbTahtEghdam.Text = "وضعیت نامه اقدامی";
            this.tbTahtEghdam.Click += new System.EventHandler(this.tbTahtEghdam_Click_1);
            // 
            // tbSearch
            // 
            this.tbSearch.Font = new System.Drawing.Font("Stencil", 8.25F);
            this.tbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tbSearch.Image")));
            this.tbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(130, 36);
            this.tbSearch.Text = "        جستجوی نامه";
            this.tbSearch.Click += new System.EventHandler(this.tbSearch_Click_1);
            // 
            // tbArchive
            // 
            this.tbArchive.Font = new System.Drawing.Font("Stencil", 8.25F);
            this.tbArchive.Image = ((System.Drawing.Image)(resources.GetObject("tbArchive.Image")));
            this.tbArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbArchive.Name = "tbArchive";
            this.tbArchive.Size = new System.Drawing.Size(130, 36);
            this.tbArchive.Text = "                 بایگانی";
            this.tbArchive.Click += new System.EventHandler(this.tbArchive_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 369);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.menuStrip1);
            this.Name = "FrmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گردش الکترونیک مکاتبات";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem نامهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmSendLater;
        private System.Windows.Forms.ToolStripMenuItem tsmKartabl;
        private System.Windows.Forms.ToolStripMenuItem TsmTahtEghdam;
        private System.Windows.Forms.ToolStripMenuItem جستجوToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmIdSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmUserDefin;
        private System.Windows.Forms.ToolStripMenuItem tsmDefineUser;
        private System.Windows.Forms.ToolStripMenuItem tsmChangePass;
        private System.Windows.Forms.ToolStripMenuItem tsmdabirkhane;
        private System.Windows.Forms.ToolStripMenuItem tsmSadere;
        private System.Windows.Forms.ToolStripMenuItem tsmVarede;
        private System.Windows.Forms.ToolStripMenuItem tsmOrgans;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel tsName;
        private System.Windows.Forms.ToolStripLabel tsDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbKartabl;
        private System.Windows.Forms.ToolStripButton tbSendLater;
        private System.Windows.Forms.ToolStripButton tbSearch;
        private System.Windows.Forms.ToolStripButton tbTahtEghdam;
        private System.Windows.Forms.ToolStripButton tbArchive;
    }
}
