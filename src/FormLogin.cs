using System;
using System.Windows.Forms;

namespace Defect_Analysis
{
    /// <summary>
    /// The user picks a level and types its password. GetCurrentAccessLevel is the level after
    /// the dialog: the chosen one after a good password, else the one it was opened with.
    /// </summary>
    public partial class FormLogin : Form
    {
        private Password.AccessLevel currentAccessLevel;

        public FormLogin(Password.AccessLevel current)
        {
            InitializeComponent();
            currentAccessLevel = current;
            foreach (Password.AccessLevel level in Enum.GetValues(typeof(Password.AccessLevel)))
            {
                cmbAccessLevel.Items.Add(level);
            }
            cmbAccessLevel.SelectedItem = current;
        }

        public Password.AccessLevel GetCurrentAccessLevel
        {
            get { return currentAccessLevel; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Password.AccessLevel level = (Password.AccessLevel)cmbAccessLevel.SelectedItem;
            if (Password.Check(level, txtPassword.Text))
            {
                currentAccessLevel = level;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The dialog stays open with the level it was opened with.
                MessageBox.Show("Wrong password, please retry!", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Clear();
            }
        }
    }
}
