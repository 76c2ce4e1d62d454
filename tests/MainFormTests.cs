/*
 * UI tests that drive MainForm through a real scan against the database named by the Helm3
 * connection string. RunScan clicks Start and pumps the message loop until the report page
 * appears. GetViewTexts then reads both tabs of that page, so whole rendered trees can be
 * compared. One test rewrites the connection string in memory, which is shared process state, and
 * parallel test runs are turned off for the assembly so that no other test reads it meanwhile.
 */
using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;

using HelmMigrator;
using HelmMigrator.Compatibility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CompatibilityChecker.Tests
{
    /// <summary>
    /// These run against the Helm 3 stand-in (stubs/helm3/start) and need a display.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Searches all descendants, not only direct children, and takes the first match; a missing
        /// name throws IndexOutOfRangeException.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        internal static string Lines(params string[] lines)
        {
            // Every line, the last included, ends with Environment.NewLine: Lines("a", "") gives
            // "a", a newline, then another newline.
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        /// <summary>
        /// Returns the text of the structure view and of the problems view.
        /// </summary>
        internal static string[] GetViewTexts(ReportPage page)
        {
            TabControl tabs = Find<TabControl>(page, "m_tabControl");
            // GetReportText is called once per selected tab, so the tab is switched before each
            // call; the problems tab stays selected afterwards.
            tabs.SelectedIndex = 0;
            string structure = page.GetReportText();
            tabs.SelectedIndex = 1;
            return new[] { structure, page.GetReportText() };
        }

        /// <summary>
        /// Clicks Start and pumps messages until the worker thread has handed over the report.
        /// </summary>
        static ReportPage RunScan(MainForm form)
        {
            Find<Button>(form, "m_startButton").PerformClick();
            // Closing is refused while the scan runs.
            form.Close();
            // The wait page still being visible shows that Close was refused.
            Assert.True(Find<WaitPage>(form, "m_waitPage").Visible);

            DateTime deadline = DateTime.Now.AddSeconds(60);
            // The copy button becomes visible only once the report is shown, so it marks the end
            // of the scan.
            while(!Find<Button>(form, "m_copyReportButton").Visible)
            {
                Assert.True(DateTime.Now < deadline, "The scan did not end.");
                // Without DoEvents the form could process no message while this loop runs on its
                // thread.
                Application.DoEvents();
                Thread.Sleep(10);
            }

            return Find<ReportPage>(form, "m_reportPage");
        }

        [Fact]
        public void OpensOnTheWelcomePage()
        {
            // Fails early with a plain cause when the database cannot be opened at all.
            Assert.True(new Helm3MigratorPlatform().PlatformDetected);

            using(MainForm form = new MainForm())
            {
                form.Show();

                Assert.Equal("Helm3 migration checker", form.Text);
                Assert.True(Find<WelcomePage>(form, "m_welcomePage").Visible);
                Assert.True(Find<Button>(form, "m_startButton").Visible);
                Assert.False(Find<Button>(form, "m_copyReportButton").Visible);
            }
        }

        [Fact]
        public void ScanShowsBothViewsAndCopiesTheVisibleOne()
        {
            using(MainForm form = new MainForm())
            {
                form.Show();
                ReportPage page = RunScan(form);
                string[] texts = GetViewTexts(page);

                string invalidLogin = "Login is not valid for migration (rename it to start with a letter and hold only letters, digits, '.', '-' and '_')";
                // Issue counts add up over each subtree: alice has 1 + 1 from her two packages,
                // acme 2 + 1, and the root 3 + 1.
                Assert.Equal(Lines(
                    "Helm 3 (4 issues)",
                    "|",
                    "|--Reseller 'acme' (3 issues)",
                    "|  |",
                    "|  |--User 'alice' (2 issues)",
                    "|  |  |",
                    "|  |  |--Package 'alice-web' (1 issue)",
                    "|  |  |  |",
                    "|  |  |  `--Domain 'old.alice.example' (1 issue)",
                    "|  |  |     |",
                    "|  |  |     `--Domain is disabled (it is migrated disabled)",
                    "|  |  |        ",
                    "|  |  `--Package 'alice-spare' (1 issue)",
                    "|  |     |",
                    "|  |     `--Package has no domains (add a domain to it or delete it)",
                    "|  |        ",
                    "|  `--User 'bob smith' (1 issue)",
                    "|     |",
                    "|     `--" + invalidLogin,
                    "|        ",
                    "`--Reseller '9lives' (1 issue)",
                    "   |",
                    "   `--" + invalidLogin,
                    "      "), texts[0]);

                string action = " (rename it to start with a letter and hold only letters, digits, '.', '-' and '_')";
                // The problems view groups issues by Description and counts each group. Under each
                // group it lists every account with the action, followed by its ancestors up to
                // the reseller, leaving out the root.
                Assert.Equal(Lines(
                    "Domain is disabled (1 issue)",
                    "|",
                    "`--Domain 'old.alice.example' (it is migrated disabled)",
                    "   |",
                    "   `--Package 'alice-web'",
                    "      |",
                    "      `--User 'alice'",
                    "         |",
                    "         `--Reseller 'acme'",
                    "            ",
                    "Package has no domains (1 issue)",
                    "|",
                    "`--Package 'alice-spare' (add a domain to it or delete it)",
                    "   |",
                    "   `--User 'alice'",
                    "      |",
                    "      `--Reseller 'acme'",
                    "         ",
                    "Login is not valid for migration (2 issues)",
                    "|",
                    "|--User 'bob smith'" + action,
                    "|  |",
                    "|  `--Reseller 'acme'",
                    "|     ",
                    "`--Reseller '9lives'" + action,
                    "   "), texts[1]);

                // GetViewTexts left the problems tab selected, so the copy must equal texts[1].
                Find<Button>(form, "m_copyReportButton").PerformClick();
                Assert.Equal(texts[1], Clipboard.GetText());
            }
        }

        [Fact]
        public void DatabaseGoneAfterStartShowsTheFatalErrorInBothViews()
        {
            // The configuration API points "Helm3" elsewhere: Mono keeps the settings that it has
            // read writable in memory, so the file stays as it is.
            ConnectionStringSettings helm3 = ConfigurationManager.ConnectionStrings["Helm3"];
            string connectionString = helm3.ConnectionString;

            using(MainForm form = new MainForm())
            {
                form.Show();

                try
                {
                    // Opening is expected to fail at this address, as the next assertion checks.
                    helm3.ConnectionString = "Host=localhost;Port=1;Database=helm3;Username=helm3;Password=helm3";
                    Assert.False(new Helm3MigratorPlatform().PlatformDetected);
                    // The message comes from a direct call, so the views can be compared with
                    // exactly that text.
                    string message = Assert.Throws<FatalErrorException>(() => Helm3Dumper.DumpReport()).Message;

                    string[] texts = GetViewTexts(RunScan(form));

                    // A fatal error replaces the whole tree: the structure view shows it as the
                    // root's only child, and the problems view as a lone line.
                    Assert.Equal(Lines("Helm 3", "|", "`--" + message, "   "), texts[0]);
                    Assert.Equal(Lines(message, ""), texts[1]);
                }
                finally
                {
                    // Restored even when an assertion fails, since the setting stays changed in
                    // memory for every later test.
                    helm3.ConnectionString = connectionString;
                }
            }
        }
    }
}
