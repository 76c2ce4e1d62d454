namespace CompatibilityChecker
{
    partial class ReportPage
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
            this.m_problemsTree = new System.Windows.Forms.TreeView();
            this.m_structureTreeTab = new System.Windows.Forms.TabPage();
            this.m_structureTree = new System.Windows.Forms.TreeView();
            this.m_tabControl = new System.Windows.Forms.TabControl();
            this.m_helpPageTab = new System.Windows.Forms.TabPage();
            this.m_helpPage = new CompatibilityChecker.WelcomePage();
            System.Windows.Forms.TabPage problemsTreeTab = new System.Windows.Forms.TabPage();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            problemsTreeTab.SuspendLayout();
            this.m_structureTreeTab.SuspendLayout();
            this.m_tabControl.SuspendLayout();
            this.m_helpPageTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_problemsTreeTab
            // 
            problemsTreeTab.Controls.Add(label1);
            problemsTreeTab.Controls.Add(this.m_problemsTree);
            problemsTreeTab.Location = new System.Drawing.Point(4, 22);
            problemsTreeTab.Name = "m_problemsTreeTab";
            problemsTreeTab.Padding = new System.Windows.Forms.Padding(3);
            problemsTreeTab.Size = new System.Drawing.Size(789, 619);
            problemsTreeTab.TabIndex = 1;
            problemsTreeTab.Text = "View by problems";
            problemsTreeTab.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 603);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(181, 13);
            label1.TabIndex = 1;
            label1.Text = "Double click on an issue to see help.";
            // 
            // m_problemsTree
            // 
            this.m_problemsTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_problemsTree.Location = new System.Drawing.Point(3, 3);
            this.m_problemsTree.Name = "m_problemsTree";
            this.m_problemsTree.Size = new System.Drawing.Size(783, 597);
            this.m_problemsTree.TabIndex = 0;
            this.m_problemsTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnNodeDoubleClick);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(-1, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(225, 13);
            label2.TabIndex = 4;
            label2.Text = "Double click on an issue to see its description.";
            // 
            // m_structureTreeTab
            // 
            this.m_structureTreeTab.Controls.Add(label2);
            this.m_structureTreeTab.Controls.Add(this.m_structureTree);
            this.m_structureTreeTab.Location = new System.Drawing.Point(4, 22);
            this.m_structureTreeTab.Name = "m_structureTreeTab";
            this.m_structureTreeTab.Padding = new System.Windows.Forms.Padding(3);
            this.m_structureTreeTab.Size = new System.Drawing.Size(789, 619);
            this.m_structureTreeTab.TabIndex = 0;
            this.m_structureTreeTab.Text = "View by structure";
            this.m_structureTreeTab.UseVisualStyleBackColor = true;
            // 
            // m_structureTree
            // 
            this.m_structureTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_structureTree.Location = new System.Drawing.Point(3, 19);
            this.m_structureTree.Name = "m_structureTree";
            this.m_structureTree.Size = new System.Drawing.Size(783, 597);
            this.m_structureTree.TabIndex = 3;
            this.m_structureTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnNodeDoubleClick);
            // 
            // m_tabControl
            // 
            this.m_tabControl.Controls.Add(this.m_structureTreeTab);
            this.m_tabControl.Controls.Add(problemsTreeTab);
            this.m_tabControl.Controls.Add(this.m_helpPageTab);
            this.m_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tabControl.Location = new System.Drawing.Point(0, 0);
            this.m_tabControl.Name = "m_tabControl";
            this.m_tabControl.SelectedIndex = 0;
            this.m_tabControl.Size = new System.Drawing.Size(797, 645);
            this.m_tabControl.TabIndex = 5;
            // 
            // m_helpPageTab
            // 
            this.m_helpPageTab.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.m_helpPageTab.Controls.Add(this.m_helpPage);
            this.m_helpPageTab.Location = new System.Drawing.Point(4, 22);
            this.m_helpPageTab.Name = "m_helpPageTab";
            this.m_helpPageTab.Padding = new System.Windows.Forms.Padding(3);
            this.m_helpPageTab.Size = new System.Drawing.Size(789, 619);
            this.m_helpPageTab.TabIndex = 2;
            this.m_helpPageTab.Text = "Help";
            this.m_helpPageTab.UseVisualStyleBackColor = true;
            // 
            // m_helpPage
            // 
            this.m_helpPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_helpPage.Location = new System.Drawing.Point(3, 3);
            this.m_helpPage.Name = "m_helpPage";
            this.m_helpPage.Size = new System.Drawing.Size(783, 613);
            this.m_helpPage.TabIndex = 0;
            // 
            // ReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tabControl);
            this.Name = "ReportPage";
            this.Size = new System.Drawing.Size(797, 645);
            problemsTreeTab.ResumeLayout(false);
            problemsTreeTab.PerformLayout();
            this.m_structureTreeTab.ResumeLayout(false);
            this.m_structureTreeTab.PerformLayout();
            this.m_tabControl.ResumeLayout(false);
            this.m_helpPageTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView m_structureTree;
        private System.Windows.Forms.TreeView m_problemsTree;
        private System.Windows.Forms.TabControl m_tabControl;
        private System.Windows.Forms.TabPage m_structureTreeTab;
        private System.Windows.Forms.TabPage m_helpPageTab;
        private WelcomePage m_helpPage;
    }
}
