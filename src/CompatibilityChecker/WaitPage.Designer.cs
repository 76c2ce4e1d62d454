namespace CompatibilityChecker
{
    partial class WaitPage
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
            System.Windows.Forms.Label waitLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // waitLabel
            // 
            waitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            waitLabel.Location = new System.Drawing.Point(0, 0);
            waitLabel.Name = "waitLabel";
            waitLabel.Size = new System.Drawing.Size(322, 167);
            waitLabel.TabIndex = 0;
            waitLabel.Text = "The Helm 3 server is being checked. Please wait...";
            waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(waitLabel);
            this.Name = "WaitPage";
            this.Size = new System.Drawing.Size(322, 167);
            this.ResumeLayout(false);
        }
    }
}
