namespace SportCamp
{
    partial class Form1
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem اطلاعاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem باشگاهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مربيToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بازيكنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جستجوToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اموركاربريToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دربارهبرنامهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خروجازبرنامهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغييررمزعبورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ايجادكاربرجديدToolStripMenuItem;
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.اطلاعاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.باشگاهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مربيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بازيكنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جستجوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اموركاربريToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغييررمزعبورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ايجادكاربرجديدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دربارهبرنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجازبرنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اطلاعاتToolStripMenuItem,
            this.جستجوToolStripMenuItem,
            this.اموركاربريToolStripMenuItem,
            this.دربارهبرنامهToolStripMenuItem,
            this.خروجازبرنامهToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(692, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // اطلاعاتToolStripMenuItem
            // 
            this.اطلاعاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.باشگاهToolStripMenuItem,
            this.مربيToolStripMenuItem,
            this.بازيكنToolStripMenuItem});
            this.اطلاعاتToolStripMenuItem.Name = "اطلاعاتToolStripMenuItem";
            this.اطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.اطلاعاتToolStripMenuItem.Text = "اطلاعات";
            // 
            // باشگاهToolStripMenuItem
            // 
            this.باشگاهToolStripMenuItem.Name = "باشگاهToolStripMenuItem";
            this.باشگاهToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.باشگاهToolStripMenuItem.Text = "باشگاه";
            this.باشگاهToolStripMenuItem.Click += new System.EventHandler(this.باشگاهToolStripMenuItem_Click);
            // 
            // مربيToolStripMenuItem
            // 
            this.مربيToolStripMenuItem.Name = "مربيToolStripMenuItem";
            this.مربيToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.مربيToolStripMenuItem.Text = "مربي";
            this.مربيToolStripMenuItem.Click += new System.EventHandler(this.مربيToolStripMenuItem_Click);
            // 
            // بازيكنToolStripMenuItem
            // 
            this.بازيكنToolStripMenuItem.Name = "بازيكنToolStripMenuItem";
            this.بازيكنToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.بازيكنToolStripMenuItem.Text = "بازيكن";
            this.بازيكنToolStripMenuItem.Click += new System.EventHandler(this.بازيكنToolStripMenuItem_Click);
            // 
            // جستجوToolStripMenuItem
            // 
            this.جستجوToolStripMenuItem.Name = "جستجوToolStripMenuItem";
            this.جستجوToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.جستجوToolStripMenuItem.Text = "جستجو";
            this.جستجوToolStripMenuItem.Click += new System.EventHandler(this.جستجوToolStripMenuItem_Click);
            // 
            // اموركاربريToolStripMenuItem
            // 
            this.اموركاربريToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تغييررمزعبورToolStripMenuItem,
            this.ايجادكاربرجديدToolStripMenuItem});
            this.اموركاربريToolStripMenuItem.Name = "اموركاربريToolStripMenuItem";
            this.اموركاربريToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.اموركاربريToolStripMenuItem.Text = "امور كاربري";
            // 
            // تغييررمزعبورToolStripMenuItem
            // 
            this.تغييررمزعبورToolStripMenuItem.Name = "تغييررمزعبورToolStripMenuItem";
            this.تغييررمزعبورToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.تغييررمزعبورToolStripMenuItem.Text = "تغيير رمز عبور";
            this.تغييررمزعبورToolStripMenuItem.Click += new System.EventHandler(this.تغييررمزعبورToolStripMenuItem_Click);
            // 
            // ايجادكاربرجديدToolStripMenuItem
            // 
            this.ايجادكاربرجديدToolStripMenuItem.Name = "ايجادكاربرجديدToolStripMenuItem";
            this.ايجادكاربرجديدToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ايجادكاربرجديدToolStripMenuItem.Text = "ايجاد كاربر جديد";
            this.ايجادكاربرجديدToolStripMenuItem.Click += new System.EventHandler(this.ايجادكاربرجديدToolStripMenuItem_Click);
            // 
            // دربارهبرنامهToolStripMenuItem
            // 
            this.دربارهبرنامهToolStripMenuItem.Name = "دربارهبرنامهToolStripMenuItem";
            this.دربارهبرنامهToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.دربارهبرنامهToolStripMenuItem.Text = "درباره برنامه";
            this.دربارهبرنامهToolStripMenuItem.Click += new System.EventHandler(this.دربارهبرنامهToolStripMenuItem_Click);
            // 
            // خروجازبرنامهToolStripMenuItem
            // 
            this.خروجازبرنامهToolStripMenuItem.Name = "خروجازبرنامهToolStripMenuItem";
            this.خروجازبرنامهToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.خروجازبرنامهToolStripMenuItem.Text = "خروج از برنامه";
            this.خروجازبرنامهToolStripMenuItem.Click += new System.EventHandler(this.خروجازبرنامهToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SportCamp.Properties.Resources.barcelona71;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(692, 478);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مديريت باشگاه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
