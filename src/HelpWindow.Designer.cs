namespace ChargeMaster3
{
    partial class HelpWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.linkLabel_Website = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
            this.label_Title.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Title.Location = new System.Drawing.Point(40, 60);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(600, 40);
            this.label_Title.Text = "";
            // 
            // label_Version
            // 
            this.label_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label_Version.Location = new System.Drawing.Point(40, 120);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(600, 30);
            this.label_Version.Text = "";
            // 
            // linkLabel_Website
            // 
            this.linkLabel_Website.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.linkLabel_Website.Location = new System.Drawing.Point(40, 165);
            this.linkLabel_Website.Name = "linkLabel_Website";
            this.linkLabel_Website.Size = new System.Drawing.Size(600, 30);
            this.linkLabel_Website.TabStop = true;
            this.linkLabel_Website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Website_LinkClicked);
            // 
            // HelpWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(925, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HelpWindow";
            this.Text = "HelpWindow";
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.linkLabel_Website);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.LinkLabel linkLabel_Website;
    }
}
