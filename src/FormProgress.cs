using System.Windows.Forms;

namespace Defect_Analysis
{
    /// <summary>
    /// Shows how far a background batch job has come. FormMain shows it before the worker
    /// starts, updates it from the worker's progress events and closes it when the worker
    /// completes.
    /// </summary>
    public partial class FormProgress : Form
    {
        public FormProgress()
        {
            InitializeComponent();
        }

        public void UpdateProgress(int percent, string text)
        {
            progressBar.Value = percent;
            lbProgress.Text = text;
        }
    }
}
