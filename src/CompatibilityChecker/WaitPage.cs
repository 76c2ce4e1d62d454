namespace CompatibilityChecker
{
    /// <summary>
    /// Shown while the scan runs.
    /// </summary>
    public partial class WaitPage : System.Windows.Forms.UserControl
    {
        public WaitPage()
        {
            InitializeComponent();
        }
    }
}
