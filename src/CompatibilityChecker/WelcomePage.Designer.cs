namespace CompatibilityChecker
{
    partial class WelcomePage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_helpText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // m_helpText
            // 
            this.m_helpText.BackColor = System.Drawing.SystemColors.Window;
            this.m_helpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_helpText.HideSelection = false;
            this.m_helpText.Location = new System.Drawing.Point(0, 0);
            this.m_helpText.Multiline = true;
            this.m_helpText.Name = "m_helpText";
            this.m_helpText.ReadOnly = true;
            this.m_helpText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_helpText.Size = new System.Drawing.Size(213, 183);
            this.m_helpText.TabIndex = 0;
            // 
            // WelcomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_helpText);
            this.Name = "WelcomePage";
            this.Size = new System.Drawing.Size(213, 183);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox m_helpText;
    }
}
