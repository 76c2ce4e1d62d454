/*
 * Shows a compatibility report as two trees. The structure tree mirrors the nesting of reports,
 * with levels chosen by depth, and lists each report's issues under it. The problems tree groups
 * issues by description and shows where each one occurs. SetReport builds the structure tree
 * recursively, feeds each issue into the problems tree along the way, then adds counts in a final
 * pass. Issue nodes carry an IssueInfo in Tag, so a double-click can open the help tab at the
 * issue's Id. GetReportText turns the selected tree into indented text.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

using Tree = System.Windows.Forms.TreeView;
using TreeNode = System.Windows.Forms.TreeNode;

namespace CompatibilityChecker
{
    public partial class ReportPage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Report level, taken only from nesting depth; depths beyond 4 give Unknown.
        /// </summary>
        enum ReportType
        {
            Unknown,
            Root,
            Reseller,
            User,
            Package,
            Domain,
        }

        /// <summary>
        /// Keys into m_treeIcons; fatal error gets its own key even though it uses the same image
        /// as error.
        /// </summary>
        const string ICON_ROOT = "helm";
        const string ICON_RESELLER = "reseller";
        const string ICON_USER = "user";
        const string ICON_PACKAGE = "package";
        const string ICON_DOMAIN = "domain";
        const string ICON_ERROR = "error";
        const string ICON_WARNING = "warning";
        const string ICON_INFORMATION = "information";
        const string ICON_FATAL_ERROR = "fatalError";
        const string ICON_SUCCESS = "success";

        /// <summary>
        /// Stored in the Tag of issue nodes; report, success and error nodes have a null Tag.
        /// </summary>
        class IssueInfo
        {
            public IssueInfo(ReportType reportType, HelmMigrator.Compatibility.Issue issue)
            {
                ReportType = reportType;
                Issue = issue;
            }

            public ReportType ReportType { get; private set; }

            public HelmMigrator.Compatibility.Issue Issue { get; private set; }
        }

        static Dictionary<ReportType, string> ReportIconMap = new Dictionary<ReportType, string>()
        {
            { ReportType.Root, ICON_ROOT },
            { ReportType.Reseller, ICON_RESELLER },
            { ReportType.User, ICON_USER },
            { ReportType.Package, ICON_PACKAGE },
            { ReportType.Domain, ICON_DOMAIN },
        };

        static Dictionary<HelmMigrator.Compatibility.IssueSeverity, string> IssueIconMap = new Dictionary<HelmMigrator.Compatibility.IssueSeverity, string>()
        {
            { HelmMigrator.Compatibility.IssueSeverity.Error, ICON_ERROR },
            { HelmMigrator.Compatibility.IssueSeverity.Warning, ICON_WARNING },
            { HelmMigrator.Compatibility.IssueSeverity.Information, ICON_INFORMATION },
        };

        /// <summary>
        /// Root has no entry, so its target text is shown as it stands.
        /// </summary>
        static Dictionary<ReportType, string> ReportTargetFormatMap = new Dictionary<ReportType, string>()
        {
            { ReportType.Reseller, "Reseller '{0}'" },
            { ReportType.User, "User '{0}'" },
            { ReportType.Package, "Package '{0}'" },
            { ReportType.Domain, "Domain '{0}'" },
        };

        ImageList m_treeIcons;

        public ReportPage()
        {
            InitializeComponent();

            // Built after InitializeComponent because the trees it is assigned to are created
            // there; both trees share one list.
            m_treeIcons = new ImageList();
            m_treeIcons.Images.Add(ICON_ROOT, Resource.root);
            m_treeIcons.Images.Add(ICON_RESELLER, Resource.reseller);
            m_treeIcons.Images.Add(ICON_USER, Resource.user);
            m_treeIcons.Images.Add(ICON_PACKAGE, Resource.package);
            m_treeIcons.Images.Add(ICON_DOMAIN, Resource.domain);
            m_treeIcons.Images.Add(ICON_ERROR, Resource.error);
            m_treeIcons.Images.Add(ICON_WARNING, Resource.warning);
            m_treeIcons.Images.Add(ICON_INFORMATION, Resource.info);
            m_treeIcons.Images.Add(ICON_FATAL_ERROR, Resource.error);
            m_treeIcons.Images.Add(ICON_SUCCESS, Resource.success);

            m_structureTree.ImageList = m_treeIcons;
            m_problemsTree.ImageList = m_treeIcons;
        }

        public void SetReport(HelmMigrator.Compatibility.Report report)
        {
            ResetState();
            // Depth 0 is never removed, so Nodes[0] always exists below.
            int issueCount = AddToStructureTree(m_structureTree.Nodes, report, 0);
            // Must run before the success nodes are added: it casts every top-level Tag to
            // IssueInfo, and the success node's Tag is null.
            FinalizeProblemTree();

            TreeNode rootStructureNode = m_structureTree.Nodes[0];

            if(issueCount == 0)
            {
                const string message = "No compatibility issues detected.";
                AddSubNode(rootStructureNode.Nodes, message, ICON_SUCCESS, null);
                AddSubNode(m_problemsTree.Nodes, message, ICON_SUCCESS, null);
            }

            rootStructureNode.Expand();
        }

        public void SetError(HelmMigrator.Compatibility.FatalErrorException error)
        {
            ResetState();
            TreeNode errorRoot = AddSubNode(m_structureTree.Nodes, "Helm 3", ICON_ROOT, null);
            AddSubNode(errorRoot.Nodes, error.Message, ICON_FATAL_ERROR, null);
            errorRoot.Expand();
            AddSubNode(m_problemsTree.Nodes, error.Message, ICON_FATAL_ERROR, null);
        }

        public string GetReportText()
        {
            // Any tab other than the structure tab, Help included, exports the problems tree.
            var activeTreeView = (m_tabControl.SelectedTab == m_structureTreeTab) ? m_structureTree : m_problemsTree;
            StringBuilder reportBuilder = new StringBuilder();

            foreach(TreeNode node in activeTreeView.Nodes)
            {
                SaveReport(node, reportBuilder);
            }

            return reportBuilder.ToString();
        }

        void ResetState()
        {
            m_structureTree.Nodes.Clear();
            m_problemsTree.Nodes.Clear();
        }

        /// <summary>
        /// Returns the number of issues in this report and all its subreports. For example, a user
        /// with one issue and a package below it with two returns 3, and the user node reads "User
        /// 'x' (3 issues)". A subtree with no issues is removed, except the root.
        /// </summary>
        int AddToStructureTree(TreeNodeCollection nodes, HelmMigrator.Compatibility.Report report, int depth)
        {
            ReportType reportType = GetReportType(depth);

            TreeNode node = AddSubNode(nodes, FormatReportTarget(report, reportType), GetReportIcon(reportType), null);

            foreach(var issue in report.Issues)
            {
                AddSubNode(node.Nodes, string.Format("{0} ({1})", issue.Description, issue.Action), GetIssueIcon(issue), new IssueInfo(reportType, issue));
                // Called before any count suffix is added to this node or its ancestors, so the
                // paths copied into the problems tree show bare names.
                AddToProblemTree(reportType, issue, node);
            }

            int totalIssueCount = report.Issues.Count;

            foreach(var subReport in report.SubReports)
            {
                totalIssueCount += AddToStructureTree(node.Nodes, subReport, depth + 1);
            }

            if(totalIssueCount == 0)
            {
                if(depth != 0)
                {
                    nodes.Remove(node);
                }
            }
            else
            {
                node.Text += string.Format(" ({0})", FormatIssueCount(totalIssueCount));
            }

            return totalIssueCount;
        }

        void AddToProblemTree(ReportType reportType, HelmMigrator.Compatibility.Issue issue, TreeNode structureNode)
        {
            // Root issues become plain top-level entries, with no grouping or path.
            if(reportType == ReportType.Root)
            {
                AddSubNode(m_problemsTree.Nodes, string.Format("{0} ({1})", issue.Description, issue.Action), GetIssueIcon(issue), new IssueInfo(reportType, issue));
                return;
            }

            TreeNode problemNode = null;

            // Matches on the bare description; counts are added only later, by
            // FinalizeProblemTree. The group keeps the IssueInfo of the first issue found, so its
            // help link uses that issue's Id.
            foreach(TreeNode node in m_problemsTree.Nodes)
            {
                if(node.Text == issue.Description)
                {
                    problemNode = node;
                    break;
                }
            }

            if(problemNode == null)
            {
                problemNode = AddSubNode(m_problemsTree.Nodes, issue.Description, GetIssueIcon(issue), new IssueInfo(reportType, issue));
            }

            // Copies the path upward, stopping before the root, so each chain runs from leaf to
            // top. For example, a domain issue gives Domain 'd' (action), then Package 'p', then
            // User 'u', then Reseller 'r'. Each occurrence adds its own chain, so a group's child
            // count equals its occurrences.
            for(TreeNode node = structureNode, parent; node != null; node = parent)
            {
                parent = node.Parent;

                if(parent == null)
                {
                    break;
                }

                string name = node.Text;

                if(node == structureNode)
                {
                    name += string.Format(" ({0})", issue.Action);
                }

                problemNode = AddSubNode(problemNode.Nodes, name, node.ImageKey, node.Tag);
            }
        }

        void FinalizeProblemTree()
        {
            foreach(TreeNode node in m_problemsTree.Nodes)
            {
                var issueInfo = (IssueInfo)node.Tag;

                // Root entries are single issues with no chains, so they get no count.
                if(issueInfo.ReportType != ReportType.Root)
                {
                    node.Text += string.Format(" ({0})", FormatIssueCount(node.Nodes.Count));
                }
            }
        }

        void SaveReport(TreeNode node, StringBuilder reportBuilder)
        {
            SaveReport(node, reportBuilder, "", "");
        }

        /// <summary>
        /// indent prefixes a node's first line; childIndent prefixes its further lines and its
        /// children. Root A with children B and C gives "A", "|", "|--B", "|  ", "`--C", "   ": the
        /// last child gets a backtick branch and no bar below it. A leaf is followed by a line
        /// holding only childIndent.
        /// </summary>
        void SaveReport(TreeNode node, StringBuilder reportBuilder, string indent, string childIndent)
        {
            string[] nodeLines = node.Text.Split('\n');

            reportBuilder.Append(indent);
            reportBuilder.AppendLine(nodeLines[0]);

            for(int i = 1; i < nodeLines.Length; ++i)
            {
                reportBuilder.Append(childIndent);
                reportBuilder.AppendLine(nodeLines[i]);
            }

            if(node.Nodes.Count > 0)
            {
                reportBuilder.Append(childIndent);
                reportBuilder.AppendLine("|");

                for(int i = 0; i < node.Nodes.Count - 1; ++i)
                {
                    SaveReport(node.Nodes[i], reportBuilder, childIndent + "|--", childIndent + "|  ");
                }

                SaveReport(node.Nodes[node.Nodes.Count - 1], reportBuilder, childIndent + "`--", childIndent + "   ");
            }
            else
            {
                reportBuilder.AppendLine(childIndent);
            }
        }

        void OnNodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Report, success and error nodes carry no IssueInfo and are ignored.
            var issueInfo = (IssueInfo)e.Node.Tag;

            if(issueInfo != null)
            {
                m_helpPage.NavigateToAnchor(GetHelpAnchor(issueInfo.Issue));
                m_tabControl.SelectTab(m_helpPageTab);
            }
        }

        static string GetHelpAnchor(HelmMigrator.Compatibility.Issue issue)
        {
            return issue.Id;
        }

        static ReportType GetReportType(int depth)
        {
            switch(depth)
            {
                case 0:
                    return ReportType.Root;

                case 1:
                    return ReportType.Reseller;

                case 2:
                    return ReportType.User;

                case 3:
                    return ReportType.Package;

                case 4:
                    return ReportType.Domain;

                default:
                    return ReportType.Unknown;
            }
        }

        static TreeNode AddSubNode(TreeNodeCollection nodes, string name, string iconKey, object tag)
        {
            // The key is empty and the same icon is used for the selected state.
            var node = nodes.Add("", name, iconKey, iconKey);
            node.Tag = tag;
            return node;
        }

        static string FormatIssueCount(int count)
        {
            // Singular only for exactly 1; 0 gives "0 issues".
            return (count == 1) ? "1 issue" : string.Format("{0} issues", count);
        }

        static string GetReportIcon(ReportType type)
        {
            string icon;

            if(ReportIconMap.TryGetValue(type, out icon))
            {
                return icon;
            }

            // Unknown levels and Root-less lookups fall back to no icon key.
            return null;
        }

        static string GetIssueIcon(HelmMigrator.Compatibility.Issue issue)
        {
            string icon;

            if(IssueIconMap.TryGetValue(issue.Severity, out icon))
            {
                return icon;
            }

            // A severity missing from the map gives no icon key.
            return null;
        }

        static string FormatReportTarget(HelmMigrator.Compatibility.Report report, ReportType reportType)
        {
            string targetFormat;

            if(!ReportTargetFormatMap.TryGetValue(reportType, out targetFormat))
            {
                // Root and Unknown levels show the target without a label.
                targetFormat = "{0}";
            }

            return string.Format(targetFormat, report.Target);
        }
    }
}
