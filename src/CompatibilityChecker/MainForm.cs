/*
 * Runs a small wizard: a welcome page, then a wait page while a report is built on a worker
 * thread, then a report page. SetState is the one place that switches pages and buttons, and
 * m_state records the current step so that closing and clipboard copy can check it. Start moves to
 * Dumping before the worker starts. The worker hands its report or fatal error back to the UI
 * thread through Invoke, and that handler fills the report page and moves to Report.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using HelmMigrator;

using Tree = System.Windows.Forms.TreeView;
using TreeNode = System.Windows.Forms.TreeNode;

namespace CompatibilityChecker
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        enum State { Initial, Welcome, Dumping, Report }

        State m_state;

        public MainForm()
        {
            InitializeComponent();
            this.Icon = Resource.helm;
            // Initial must run first: it docks every page to fill the panel and hides them all,
            // which Welcome relies on.
            SetState(State.Initial);
            SetState(State.Welcome);
        }

        void SetState(State state)
        {
            switch(state)
            {
                case State.Initial:
                    ShowPage(null);
                    foreach(Control control in m_pagesPanel.Controls)
                    {
                        control.Dock = System.Windows.Forms.DockStyle.Fill;
                    }
                    m_startButton.Visible = false;
                    m_copyReportButton.Visible = false;
                    break;

                case State.Welcome:
                    ShowPage(m_welcomePage);
                    m_startButton.Visible = true;
                    break;

                case State.Dumping:
                    ShowPage(m_waitPage);
                    m_startButton.Visible = false;
                    // Disabling the whole panel also disables Close, so nothing can restart or
                    // close the run until Report re-enables it.
                    m_buttonsPanel.Enabled = false;
                    this.UseWaitCursor = true;
                    break;

                case State.Report:
                    ShowPage(m_reportPage);
                    m_buttonsPanel.Enabled = true;
                    this.UseWaitCursor = false;
                    m_copyReportButton.Visible = true;
                    break;
            }

            m_state = state;
        }

        void ShowPage(Control page)
        {
            // Hides every page first; with a null page, all stay hidden.
            foreach(Control control in m_pagesPanel.Controls)
            {
                control.Visible = false;
            }

            if(page != null)
            {
                page.Visible = true;
            }
        }

        void DumpReport()
        {
            try
            {
                // Runs on the worker thread, so results reach controls only through Invoke, which
                // waits for the UI thread to run the handler.
                HelmMigrator.Compatibility.Report report = HelmMigrator.Helm3Dumper.DumpReport();
                this.Invoke((Action<HelmMigrator.Compatibility.Report>)DumpSucceeded, report);
            }
            catch(HelmMigrator.Compatibility.FatalErrorException error)
            {
                this.Invoke((Action<HelmMigrator.Compatibility.FatalErrorException>)DumpFailed, error);
            }
        }

        void DumpSucceeded(HelmMigrator.Compatibility.Report report)
        {
            m_reportPage.SetReport(report);
            SetState(State.Report);
        }

        void DumpFailed(HelmMigrator.Compatibility.FatalErrorException error)
        {
            m_reportPage.SetError(error);
            SetState(State.Report);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if(m_state == State.Dumping)
            {
                // Keeps the form open while the worker is running, so its Invoke call still has a
                // live form to run on.
                e.Cancel = true;
            }
        }

        void OnClose(object sender, EventArgs e)
        {
            Close();
        }

        void OnStart(object sender, EventArgs e)
        {
            // The state changes before the thread starts, so the buttons are already disabled when
            // the worker finishes.
            SetState(State.Dumping);
            Thread dumpThread = new Thread(DumpReport);
            dumpThread.Start();
        }

        void OnGenerateReport(object sender, EventArgs e)
        {
            if(m_state != State.Report)
            {
                return;
            }

            // Copies the text of whichever tree tab is currently selected.
            Clipboard.SetText(m_reportPage.GetReportText());
        }
    }
}
