/*
 * Page tests. One checks that the help text has a heading line for each issue Id a real scan
 * reports. The other checks that ReportPage replaces a report without issues by a single message.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using HelmMigrator;
using HelmMigrator.Compatibility;
using Xunit;

namespace CompatibilityChecker.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// Walks the tree depth first; the HashSet keeps each Id once, although Issue instances
        /// repeat across accounts.
        /// </summary>
        static void CollectIssueIds(Report report, HashSet<string> ids)
        {
            foreach(Issue issue in report.Issues)
            {
                ids.Add(issue.Id);
            }

            foreach(Report subReport in report.SubReports)
            {
                CollectIssueIds(subReport, ids);
            }
        }

        [Fact]
        public void HelpOpensAtTheHeadingOfEachIssueTheScanReports()
        {
            var ids = new HashSet<string>();
            CollectIssueIds(Helm3Dumper.DumpReport(), ids);
            // Three distinct Ids are expected, so the scanned data must raise every kind of issue.
            Assert.Equal(3, ids.Count);

            using(WelcomePage page = new WelcomePage())
            {
                TextBox text = MainFormTests.Find<TextBox>(page, "m_helpText");

                foreach(string id in ids)
                {
                    page.NavigateToAnchor(id);

                    Assert.Equal(id, text.SelectedText);
                    // A newline before the selection and another after it show that the anchor
                    // fills a whole line, as the pattern in NavigateToAnchor requires.
                    Assert.Equal('\n', text.Text[text.SelectionStart - 1]);
                    Assert.StartsWith(System.Environment.NewLine, text.Text.Substring(text.SelectionStart + id.Length));
                }
            }
        }

        [Fact]
        public void ReportWithoutIssuesDropsCleanAccountsAndSaysSo()
        {
            Report root = new Report("Helm 3");
            Report reseller = new Report("north.hosting");
            reseller.SubReports.Add(new Report("carol_b"));
            root.SubReports.Add(reseller);

            using(ReportPage page = new ReportPage())
            {
                page.SetReport(root);
                string[] texts = MainFormTests.GetViewTexts(page);

                // Accounts without issues are dropped even when they have sub-accounts, leaving
                // only the message under the root.
                Assert.Equal(MainFormTests.Lines("Helm 3", "|", "`--No compatibility issues detected.", "   "), texts[0]);
                Assert.Equal(MainFormTests.Lines("No compatibility issues detected.", ""), texts[1]);
            }
        }
    }
}
