using System;
using System.Linq;
using System.Windows.Forms;

namespace Defect_Analysis
{
    /// <summary>
    /// Counts, for each configured defect type, the defects of the wafer the main window shows
    /// that lie inside a rectangle given in map millimetres (borders included), and the total.
    /// It reads the main window's filtered per-type lists.
    /// </summary>
    public partial class FormROI : Form
    {
        public FormROI()
        {
            InitializeComponent();
        }

        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            FormMain formMain = Application.OpenForms.OfType<FormMain>().FirstOrDefault();
            if (formMain == null || formMain.typeCollection == null)
            {
                MessageBox.Show("Please load a wafer first!");
                return;
            }

            double xFrom, xTo, yFrom, yTo;
            if (!(Double.TryParse(txtXFrom.Text, out xFrom) && Double.TryParse(txtXTo.Text, out xTo) &&
                  Double.TryParse(txtYFrom.Text, out yFrom) && Double.TryParse(txtYTo.Text, out yTo)))
            {
                MessageBox.Show("Error! All four limits of the region should be numbers.");
                return;
            }

            listBoxResult.Items.Clear();
            int total = 0;
            for (int i = 0; i < formMain.typeCollection.Length; i++)
            {
                int count = formMain.typeCollection[i].Count(d => d.x >= xFrom && d.x <= xTo && d.y >= yFrom && d.y <= yTo);
                total += count;
                listBoxResult.Items.Add(FormMain.mConfigHelper.TypeSetting[i].strType + ": " + count);
            }
            listBoxResult.Items.Add("Total: " + total);
        }
    }
}
