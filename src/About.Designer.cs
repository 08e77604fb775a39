namespace RenleBex
{
    partial class About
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
            this.labelAppName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.labelDev = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelBuildTime = new System.Windows.Forms.Label();
            this.labelDevTester = new System.Windows.Forms.Label();
            this.labelAboutText = new System.Windows.Forms.Label();
            this.linkLabelFeedback = new System.Windows.Forms.LinkLabel();
            this.linkLabelVersion = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelAppName
            // 
            this.labelAppName.AutoSize = true;
            this.labelAppName.BackColor = System.Drawing.Color.Transparent;
            this.labelAppName.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAppName.ForeColor = System.Drawing.Color.DarkRed;
            this.labelAppName.Location = new System.Drawing.Point(62, 20);
            this.labelAppName.Name = "labelAppName";
            this.labelAppName.Size = new System.Drawing.Size(17, 24);
            this.labelAppName.TabIndex = 0;
            this.labelAppName.Text = "-";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(86, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "-";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelDev
            // 
            this.labelDev.AutoSize = true;
            this.labelDev.BackColor = System.Drawing.Color.Transparent;
            this.labelDev.Location = new System.Drawing.Point(66, 109);
            this.labelDev.Name = "labelDev";
            this.labelDev.Size = new System.Drawing.Size(10, 13);
            this.labelDev.TabIndex = 3;
            this.labelDev.Text = "-";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Location = new System.Drawing.Point(65, 67);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(10, 13);
            this.labelVersion.TabIndex = 4;
            this.labelVersion.Text = "-";
            // 
            // labelBuildTime
            // 
            this.labelBuildTime.AutoSize = true;
            this.labelBuildTime.BackColor = System.Drawing.Color.Transparent;
            this.labelBuildTime.Location = new System.Drawing.Point(65, 85);
            this.labelBuildTime.Name = "labelBuildTime";
            this.labelBuildTime.Size = new System.Drawing.Size(10, 13);
            this.labelBuildTime.TabIndex = 5;
            this.labelBuildTime.Text = "-";
            // 
            // labelDevTester
            // 
            this.labelDevTester.AutoSize = true;
            this.labelDevTester.BackColor = System.Drawing.Color.Transparent;
            this.labelDevTester.Location = new System.Drawing.Point(66, 127);
            this.labelDevTester.Name = "labelDevTester";
            this.labelDevTester.Size = new System.Drawing.Size(10, 13);
            this.labelDevTester.TabIndex = 6;
            this.labelDevTester.Text = "-";
            // 
            // labelAboutText
            // 
            this.labelAboutText.AutoSize = true;
            this.labelAboutText.BackColor = System.Drawing.Color.Transparent;
            this.labelAboutText.Font = new System.Drawing.Font("Verdana", 6.25F);
            this.labelAboutText.Location = new System.Drawing.Point(64, 43);
            this.labelAboutText.Name = "labelAboutText";
            this.labelAboutText.Size = new System.Drawing.Size(10, 12);
            this.labelAboutText.TabIndex = 7;
            this.labelAboutText.Text = "-";
            // 
            // linkLabelFeedback
            // 
            this.linkLabelFeedback.ActiveLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.linkLabelFeedback.AutoSize = true;
            this.linkLabelFeedback.BackColor = System.Drawing.SystemColors.Window;
            this.linkLabelFeedback.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelFeedback.LinkColor = System.Drawing.SystemColors.Highlight;
            this.linkLabelFeedback.Location = new System.Drawing.Point(66, 146);
            this.linkLabelFeedback.Name = "linkLabelFeedback";
            this.linkLabelFeedback.Size = new System.Drawing.Size(11, 13);
            this.linkLabelFeedback.TabIndex = 8;
            this.linkLabelFeedback.TabStop = true;
            this.linkLabelFeedback.Text = "-";
            this.linkLabelFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFeedback_LinkClicked);
            // 
            // linkLabelVersion
            // 
            this.linkLabelVersion.ActiveLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.linkLabelVersion.AutoSize = true;
            this.linkLabelVersion.BackColor = System.Drawing.SystemColors.Window;
            this.linkLabelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelVersion.LinkColor = System.Drawing.SystemColors.Highlight;
            this.linkLabelVersion.Location = new System.Drawing.Point(66, 167);
            this.linkLabelVersion.Name = "linkLabelVersion";
            this.linkLabelVersion.Size = new System.Drawing.Size(11, 13);
            this.linkLabelVersion.TabIndex = 9;
            this.linkLabelVersion.TabStop = true;
            this.linkLabelVersion.Text = "-";
            this.linkLabelVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVersion_LinkClicked);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 231);
            this.Controls.Add(this.linkLabelVersion);
            this.Controls.Add(this.linkLabelFeedback);
            this.Controls.Add(this.labelAboutText);
            this.Controls.Add(this.labelDevTester);
            this.Controls.Add(this.labelBuildTime);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelDev);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelAppName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "-";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelAppName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label labelDev;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelBuildTime;
        private System.Windows.Forms.Label labelDevTester;
        private System.Windows.Forms.Label labelAboutText;
        private System.Windows.Forms.LinkLabel linkLabelFeedback;
        private System.Windows.Forms.LinkLabel linkLabelVersion;
    }
}
