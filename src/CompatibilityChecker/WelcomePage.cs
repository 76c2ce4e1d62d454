using System.Text.RegularExpressions;

namespace CompatibilityChecker
{
    /// <summary>
    /// Shows the help text. The welcome page shows it from the top, and the report's Help tab
    /// opens it at an issue's section.
    /// </summary>
    public partial class WelcomePage : System.Windows.Forms.UserControl
    {
        public WelcomePage()
        {
            InitializeComponent();
            m_helpText.Lines = Resource.help.Replace("\r\n", "\n").Split('\n');
        }

        /// <summary>
        /// Selects the heading line that holds the anchor, an issue's Id, and scrolls it into
        /// view. An unknown anchor leaves the page as it is.
        /// </summary>
        public void NavigateToAnchor(string anchor)
        {
            // Lines are matched in Text itself, because a line number of the TextBox counts
            // wrapped lines.
            Match heading = Regex.Match(m_helpText.Text, "^" + Regex.Escape(anchor) + "\r?$", RegexOptions.Multiline);

            if(heading.Success)
            {
                m_helpText.Select(heading.Index, anchor.Length);
                m_helpText.ScrollToCaret();
            }
        }
    }
}
