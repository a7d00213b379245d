using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Defect_Analysis
{
    /// <summary>
    /// Lists the config names of Config.ini ([Config] keys 1 to 10) with the current Default
    /// selected. After OK, StrSelectedConfigName is the chosen name and SelectedConfigNumber the
    /// key it stands under.
    /// </summary>
    public partial class FormSelectConfig : Form
    {
        // The key number of each list item, in list order.
        private List<int> configNumbers = new List<int>();

        public FormSelectConfig()
        {
            InitializeComponent();
        }

        public string StrSelectedConfigName { get; set; }

        public int SelectedConfigNumber { get; set; }

        private void FormSelectConfig_Load(object sender, EventArgs e)
        {
            IniFileHelper iniFileHelper = new IniFileHelper(IniFileHelper.GetThisExecutableDirectory() + "Config.ini");
            string defaultConfigNumber = iniFileHelper.IniReadValue("Config", "Default");
            for (int i = 0; i < 10; i++)
            {
                string name = iniFileHelper.IniReadValue("Config", (i + 1).ToString());
                if (!String.IsNullOrEmpty(name))
                {
                    configNumbers.Add(i + 1);
                    listBoxConfig.Items.Add(name);
                    if ((i + 1).ToString() == defaultConfigNumber)
                    {
                        listBoxConfig.SelectedIndex = listBoxConfig.Items.Count - 1;
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (listBoxConfig.SelectedIndex >= 0)
            {
                StrSelectedConfigName = listBoxConfig.SelectedItem.ToString();
                SelectedConfigNumber = configNumbers[listBoxConfig.SelectedIndex];
                DialogResult = DialogResult.OK;
            }
        }
    }
}
