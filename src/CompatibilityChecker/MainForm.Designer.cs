namespace CompatibilityChecker
{
    partial class MainForm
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
            this.m_buttonsPanel = new System.Windows.Forms.Panel();
            this.m_copyReportButton = new System.Windows.Forms.Button();
            this.m_startButton = new System.Windows.Forms.Button();
            this.m_pagesPanel = new System.Windows.Forms.Panel();
            this.m_waitPage = new CompatibilityChecker.WaitPage();
            this.m_reportPage = new CompatibilityChecker.ReportPage();
            this.m_welcomePage = new CompatibilityChecker.WelcomePage();
            System.Windows.Forms.Button closeButton = new System.Windows.Forms.Button();
            Wizard.Controls.EtchedLine etchedLine = new Wizard.Controls.EtchedLine();
            this.m_buttonsPanel.SuspendLayout();
            this.m_pagesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            closeButton.AutoEllipsis = true;
            closeButton.Location = new System.Drawing.Point(605, 13);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(75, 23);
            closeButton.TabIndex = 4;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new System.EventHandler(this.OnClose);
            // 
            // etchedLine
            // 
            etchedLine.Dock = System.Windows.Forms.DockStyle.Fill;
            etchedLine.Location = new System.Drawing.Point(0, 0);
            etchedLine.Name = "etchedLine";
            etchedLine.Size = new System.Drawing.Size(692, 48);
            etchedLine.TabIndex = 3;
            // 
            // m_buttonsPanel
            // 
            this.m_buttonsPanel.Controls.Add(this.m_copyReportButton);
            this.m_buttonsPanel.Controls.Add(this.m_startButton);
            this.m_buttonsPanel.Controls.Add(closeButton);
            this.m_buttonsPanel.Controls.Add(etchedLine);
            this.m_buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_buttonsPanel.Location = new System.Drawing.Point(0, 475);
            this.m_buttonsPanel.Name = "m_buttonsPanel";
            this.m_buttonsPanel.Size = new System.Drawing.Size(692, 48);
            this.m_buttonsPanel.TabIndex = 4;
            // 
            // m_copyReportButton
            // 
            this.m_copyReportButton.Location = new System.Drawing.Point(12, 13);
            this.m_copyReportButton.Name = "m_copyReportButton";
            this.m_copyReportButton.Size = new System.Drawing.Size(154, 23);
            this.m_copyReportButton.TabIndex = 6;
            this.m_copyReportButton.Text = "Copy report to clipboard";
            this.m_copyReportButton.UseVisualStyleBackColor = true;
            this.m_copyReportButton.Click += new System.EventHandler(this.OnGenerateReport);
            // 
            // m_startButton
            // 
            this.m_startButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_startButton.Location = new System.Drawing.Point(524, 13);
            this.m_startButton.Name = "m_startButton";
            this.m_startButton.Size = new System.Drawing.Size(75, 23);
            this.m_startButton.TabIndex = 5;
            this.m_startButton.Text = "Start";
            this.m_startButton.UseVisualStyleBackColor = true;
            this.m_startButton.Click += new System.EventHandler(this.OnStart);
            // 
            // m_pagesPanel
            // 
            this.m_pagesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pagesPanel.Controls.Add(this.m_waitPage);
            this.m_pagesPanel.Controls.Add(this.m_reportPage);
            this.m_pagesPanel.Controls.Add(this.m_welcomePage);
            this.m_pagesPanel.Location = new System.Drawing.Point(12, 12);
            this.m_pagesPanel.Name = "m_pagesPanel";
            this.m_pagesPanel.Size = new System.Drawing.Size(668, 457);
            this.m_pagesPanel.TabIndex = 7;
            // 
            // m_waitPage
            // 
            this.m_waitPage.Location = new System.Drawing.Point(14, 257);
            this.m_waitPage.Name = "m_waitPage";
            this.m_waitPage.Size = new System.Drawing.Size(322, 167);
            this.m_waitPage.TabIndex = 12;
            // 
            // m_reportPage
            // 
            this.m_reportPage.Location = new System.Drawing.Point(287, 20);
            this.m_reportPage.Name = "m_reportPage";
            this.m_reportPage.Size = new System.Drawing.Size(346, 217);
            this.m_reportPage.TabIndex = 11;
            // 
            // m_welcomePage
            // 
            this.m_welcomePage.Location = new System.Drawing.Point(23, 20);
            this.m_welcomePage.Name = "m_welcomePage";
            this.m_welcomePage.Size = new System.Drawing.Size(213, 183);
            this.m_welcomePage.TabIndex = 10;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 523);
            this.Controls.Add(this.m_pagesPanel);
            this.Controls.Add(this.m_buttonsPanel);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "MainForm";
            this.Text = "Helm3 migration checker";
            this.m_buttonsPanel.ResumeLayout(false);
            this.m_pagesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel m_buttonsPanel;
        private System.Windows.Forms.Button m_startButton;
        private System.Windows.Forms.Panel m_pagesPanel;
        private WelcomePage m_welcomePage;
        private ReportPage m_reportPage;
        private WaitPage m_waitPage;
        private System.Windows.Forms.Button m_copyReportButton;
    }
}
