namespace CreditCardApp
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.consumeButton = new System.Windows.Forms.ToolStripButton();
            this.paybackButton = new System.Windows.Forms.ToolStripButton();
            this.settingButton = new System.Windows.Forms.ToolStripButton();
            this.creditCardButton = new System.Windows.Forms.ToolStripButton();
            this.bankButton = new System.Windows.Forms.ToolStripButton();
            this.viewButton = new System.Windows.Forms.ToolStripButton();
            this.aboutButton = new System.Windows.Forms.ToolStripButton();
            this.registerButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(914, 672);
            this.splitContainer1.SplitterDistance = 95;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(65, 90);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.consumeButton,
            this.paybackButton,
            this.settingButton,
            this.creditCardButton,
            this.bankButton,
            this.viewButton,
            this.aboutButton,
            this.registerButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(914, 95);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // consumeButton
            // 
            this.consumeButton.BackColor = System.Drawing.SystemColors.Control;
            this.consumeButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.consumeButton.Image = ((System.Drawing.Image)(resources.GetObject("consumeButton.Image")));
            this.consumeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.consumeButton.Name = "consumeButton";
            this.consumeButton.Size = new System.Drawing.Size(69, 92);
            this.consumeButton.Text = "刷卡";
            this.consumeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.consumeButton.Click += new System.EventHandler(this.SetConsume);
            // 
            // paybackButton
            // 
            this.paybackButton.BackColor = System.Drawing.SystemColors.Control;
            this.paybackButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.paybackButton.Image = ((System.Drawing.Image)(resources.GetObject("paybackButton.Image")));
            this.paybackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.paybackButton.Name = "paybackButton";
            this.paybackButton.Size = new System.Drawing.Size(69, 92);
            this.paybackButton.Text = "还款";
            this.paybackButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.paybackButton.Click += new System.EventHandler(this.SetPayback);
            // 
            // settingButton
            // 
            this.settingButton.BackColor = System.Drawing.SystemColors.Control;
            this.settingButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.settingButton.Image = ((System.Drawing.Image)(resources.GetObject("settingButton.Image")));
            this.settingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.settingButton.Name = "settingButton";
            this.settingButton.Size = new System.Drawing.Size(69, 92);
            this.settingButton.Text = "设置";
            this.settingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.settingButton.Click += new System.EventHandler(this.SetSystemCommon);
            // 
            // creditCardButton
            // 
            this.creditCardButton.BackColor = System.Drawing.SystemColors.Control;
            this.creditCardButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.creditCardButton.Image = ((System.Drawing.Image)(resources.GetObject("creditCardButton.Image")));
            this.creditCardButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.creditCardButton.Name = "creditCardButton";
            this.creditCardButton.Size = new System.Drawing.Size(69, 92);
            this.creditCardButton.Text = "信用卡";
            this.creditCardButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.creditCardButton.Click += new System.EventHandler(this.SetCreditCardAdd);
            // 
            // bankButton
            // 
            this.bankButton.BackColor = System.Drawing.SystemColors.Control;
            this.bankButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bankButton.Image = ((System.Drawing.Image)(resources.GetObject("bankButton.Image")));
            this.bankButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bankButton.Name = "bankButton";
            this.bankButton.Size = new System.Drawing.Size(69, 92);
            this.bankButton.Text = "银行";
            this.bankButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bankButton.Click += new System.EventHandler(this.SetBankAdd);
            // 
            // viewButton
            // 
            this.viewButton.BackColor = System.Drawing.SystemColors.Control;
            this.viewButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewButton.Image = ((System.Drawing.Image)(resources.GetObject("viewButton.Image")));
            this.viewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewButton.Name = "viewButton";
            this.viewButton.Size = new System.Drawing.Size(69, 92);
            this.viewButton.Text = "统计";
            this.viewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.viewButton.Click += new System.EventHandler(this.SetViewControl);
            // 
            // aboutButton
            // 
            this.aboutButton.BackColor = System.Drawing.SystemColors.Control;
            this.aboutButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.aboutButton.Image = ((System.Drawing.Image)(resources.GetObject("aboutButton.Image")));
            this.aboutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new System.Drawing.Size(69, 92);
            this.aboutButton.Text = "关于";
            this.aboutButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.aboutButton.Click += new System.EventHandler(this.SetSystemAbout);
            // 
            // registerButton
            // 
            this.registerButton.BackColor = System.Drawing.SystemColors.Control;
            this.registerButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.registerButton.Image = ((System.Drawing.Image)(resources.GetObject("registerButton.Image")));
            this.registerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.registerButton.Name = "registerButton";
            this.registerButton.Size = new System.Drawing.Size(69, 92);
            this.registerButton.Text = "注册";
            this.registerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.registerButton.ToolTipText = "软件注册";
            this.registerButton.Click += new System.EventHandler(this.SetRegisterForm);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 650);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(914, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(462, 17);
            this.statusLabel.Text = "欢迎使用信用卡提醒系统";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(914, 672);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "信用卡提醒系统";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton viewButton;
        private System.Windows.Forms.ToolStripButton consumeButton;
        private System.Windows.Forms.ToolStripButton paybackButton;
        private System.Windows.Forms.ToolStripButton bankButton;
        private System.Windows.Forms.ToolStripButton settingButton;
        private System.Windows.Forms.ToolStripButton creditCardButton;
        private System.Windows.Forms.ToolStripButton registerButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripButton aboutButton;
    }
}
