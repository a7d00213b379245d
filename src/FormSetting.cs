/*
 * Edits wafer-analysis settings stored in per-configuration INI files: wafer centre and radius, up
 * to ten pin positions, edge exclusion, ten bin size ranges, ten defect types with optional
 * exclusion sizes, and a size threshold and count limit. On load, Config.ini beside the executable
 * supplies the configuration names and the default number, and that configuration's file is read
 * into the fields and shown in the controls. The private fields are the shared state for every
 * path: ReadSettingFromConfigFile fills them from a file, UpdateUI copies them into controls,
 * GetSettingFromUI copies controls back, and SaveSettingToConfigFile writes them out. Callers read
 * the results through the public properties after the dialog closes.
 */
namespace Defect_Analysis
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal settings dialog whose OK and Cancel buttons carry DialogResult values set in
    /// InitializeComponent, so ShowDialog returns those results and closes the form.
    /// </summary>
    public class FormSetting
        : Form
    {
        /// <summary>
        /// One-based key number of the default configuration, read from the Default key of
        /// Config.ini; btnOK_Click compares it with the combo selection plus one.
        /// </summary>
        private int defaultConfigNumber;

        private double waferCenterX;

        private double waferCenterY;

        private double waferRadius;

        private double pinSize;

        /// <summary>
        /// Ten slots, indexes 0 to 9, matching keys Pin1 to Pin10 and the controls at the same
        /// index in boxPin, txtX and txtY; every loop in the class assumes exactly this length.
        /// </summary>
        private PinPosition[] pinPos = new PinPosition[10];

        private bool edgeExclusionEnabled;

        private double edgeExclusion;

        /// <summary>
        /// Ten rows matching keys DefectType1 to DefectType10; isNull marks a row with no entry,
        /// which is shown blank and written as an empty value.
        /// </summary>
        private DefectTypeSetting[] defectTypeSetting = new DefectTypeSetting[10];

        /// <summary>
        /// Ten rows matching keys Bin1 to Bin10; type says which of low and high are set, and the
        /// missing side is held as null.
        /// </summary>
        private BinLimit[] binLimit = new BinLimit[10];

        private double sizeThres;

        private int countLimit;

        /// <summary>
        /// Stays null because InitializeComponent adds nothing to a container; Dispose checks for
        /// that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Control arrays built in the constructor so loops can reach the numbered designer
        /// controls by index; position i holds the controls for item i+1.
        /// </summary>
        private CheckBox[] boxPin;

        private TextBox[] txtX;

        private TextBox[] txtY;

        private CheckBox[] boxBin;

        private TextBox[] txtLow;

        private TextBox[] txtHigh;

        private CheckBox[] boxType;

        private TextBox[] txtType;

        private TextBox[] txtTypeExclusion;

        private Label label1;

        private TextBox txtPin1X;

        private GroupBox groupBox1;

        private TextBox txtPin1Y;

        private Label label2;

        private Label label3;

        private Label label4;

        private TextBox txtPin7Y;

        private TextBox txtPin5Y;

        private TextBox txtPin3Y;

        private TextBox txtPin7X;

        private TextBox txtPin5X;

        private TextBox txtPin3X;

        private Label label16;

        private Label label12;

        private Label label8;

        private Label label15;

        private Label label11;

        private Label label7;

        private Label label14;

        private Label label10;

        private Label label6;

        private Label label13;

        private Label label9;

        private Label label5;

        private TextBox txtPinSize;

        private Label label34;

        private Label label33;

        private GroupBox groupBox2;

        private TextBox txtWaferRadius;

        private TextBox txtWaferCenterY;

        private TextBox txtWaferCenterX;

        private Label label18;

        private Label label20;

        private Label label32;

        private TextBox txtEdgeExclusionSize;

        private Label label19;

        private Label label21;

        private GroupBox groupBox4;

        private TextBox txtBin1High;

        private TextBox txtBin1Low;

        private Label label22;

        private Label label27;

        private Label label23;

        private GroupBox groupBox5;

        private TextBox txtDefectType4;

        private TextBox txtDefectType3;

        private TextBox txtDefectType2;

        private TextBox txtDefectType1;

        private Label label35;

        private Label label36;

        private Label label38;

        private Label label40;

        private GroupBox groupBox6;

        private TextBox txtCountLimit;

        private TextBox txtSizeThreshold;

        private Label label41;

        private Label label42;

        private Button btnCancel;

        private Button btnOK;

        private CheckBox ckbBin1Enabled;

        private CheckBox ckbBin2Enabled;

        private TextBox txtBin2High;

        private TextBox txtBin2Low;

        private Label label29;

        private Label label26;

        private Label label25;

        private CheckBox ckbBin6Enabled;

        private CheckBox ckbBin4Enabled;

        private TextBox txtBin6High;

        private TextBox txtBin4High;

        private CheckBox ckbBin5Enabled;

        private CheckBox ckbBin3Enabled;

        private TextBox txtBin6Low;

        private TextBox txtBin4Low;

        private TextBox txtBin5High;

        private TextBox txtBin3High;

        private Label label51;

        private Label label44;

        private TextBox txtBin5Low;

        private TextBox txtBin3Low;

        private Label label50;

        private Label label43;

        private Label label49;

        private Label label48;

        private Label label39;

        private Label label37;

        private Label label47;

        private Label label31;

        private Label label45;

        private Label label30;

        private CheckBox ckbPin7Enabled;

        private CheckBox ckbPin5Enabled;

        private CheckBox ckbPin3Enabled;

        private CheckBox ckbPin1Enabled;

        private TextBox txtDefectType8;

        private TextBox txtDefectType7;

        private TextBox txtDefectType6;

        private TextBox txtDefectType5;

        private Label label54;

        private Label label53;

        private Label label52;

        private Label label46;

        private CheckBox ckbBin8Enabled;

        private TextBox txtBin8High;

        private CheckBox ckbBin7Enabled;

        private TextBox txtBin8Low;

        private TextBox txtBin7High;

        private Label label60;

        private TextBox txtBin7Low;

        private Label label59;

        private Label label58;

        private Label label57;

        private Label label56;

        private Label label55;

        private Button btnLoadConfig;

        private ComboBox cmbConfigList;

        private Label label61;

        private CheckBox ckbPin10Enabled;

        private CheckBox ckbPin9Enabled;

        private CheckBox ckbPin8Enabled;

        private CheckBox ckbPin6Enabled;

        private CheckBox ckbPin4Enabled;

        private CheckBox ckbPin2Enabled;

        private TextBox txtPin10Y;

        private TextBox txtPin9Y;

        private TextBox txtPin8Y;

        private TextBox txtPin6Y;

        private TextBox txtPin4Y;

        private TextBox txtPin2Y;

        private TextBox txtPin10X;

        private TextBox txtPin9X;

        private TextBox txtPin8X;

        private TextBox txtPin6X;

        private TextBox txtPin4X;

        private TextBox txtPin2X;

        private Label label85;

        private Label label65;

        private Label label84;

        private Label label83;

        private Label label82;

        private Label label81;

        private Label label80;

        private Label label64;

        private Label label79;

        private Label label78;

        private Label label77;

        private Label label76;

        private Label label75;

        private Label label63;

        private Label label74;

        private Label label73;

        private Label label72;

        private Label label71;

        private Label label70;

        private Label label62;

        private Label label69;

        private Label label68;

        private Label label67;

        private Label label66;

        private CheckBox ckbBin10Enabled;

        private TextBox txtBin10High;

        private CheckBox ckbBin9Enabled;

        private TextBox txtBin10Low;

        private TextBox txtBin9High;

        private Label label91;

        private TextBox txtBin9Low;

        private Label label90;

        private Label label89;

        private Label label88;

        private Label label87;

        private Label label86;

        private TextBox txtDefectType10;

        private TextBox txtDefectType9;

        private Label label93;

        private Label label92;

        private Button btnSaveConfig;

        private Label label17;

        private CheckBox ckbType10Enabled;

        private CheckBox ckbType9Enabled;

        private CheckBox ckbType8Enabled;

        private CheckBox ckbType7Enabled;

        private CheckBox ckbType6Enabled;

        private CheckBox ckbType5Enabled;

        private CheckBox ckbType4Enabled;

        private CheckBox ckbType3Enabled;

        private CheckBox ckbType2Enabled;

        private CheckBox ckbType1Enabled;

        private TextBox txtType10Exclude;

        private TextBox txtType8Exclude;

        private TextBox txtType4Exclude;

        private TextBox txtType9Exclude;

        private TextBox txtType7Exclude;

        private TextBox txtType3Exclude;

        private TextBox txtType6Exclude;

        private TextBox txtType2Exclude;

        private TextBox txtType5Exclude;

        private TextBox txtType1Exclude;

        private Label label111;

        private Label label101;

        private Label label110;

        private Label label100;

        private Label label109;

        private Label label99;

        private Label label108;

        private Label label98;

        private Label label107;

        private Label label97;

        private Label label106;

        private Label label105;

        private Label label24;

        private Label label104;

        private Label label28;

        private Label label103;

        private Label label94;

        private Label label102;

        private Label label95;

        private Label label96;

        private Label label112;

        private CheckBox ckbEEEnabled;

        private Label label114;

        
public FormSetting()
{
// InitializeComponent must run first, since the arrays below copy references to the controls it
// creates and would otherwise hold nulls.
this.InitializeComponent();
this.boxPin = new CheckBox[]
{
this.ckbPin1Enabled,
this.ckbPin2Enabled,
this.ckbPin3Enabled,
this.ckbPin4Enabled,
this.ckbPin5Enabled,
this.ckbPin6Enabled,
this.ckbPin7Enabled,
this.ckbPin8Enabled,
this.ckbPin9Enabled,
this.ckbPin10Enabled
};
this.txtX = new TextBox[]
{
this.txtPin1X,
this.txtPin2X,
this.txtPin3X,
this.txtPin4X,
this.txtPin5X,
this.txtPin6X,
this.txtPin7X,
this.txtPin8X,
this.txtPin9X,
this.txtPin10X
};
this.txtY = new TextBox[]
{
this.txtPin1Y,
this.txtPin2Y,
this.txtPin3Y,
this.txtPin4Y,
this.txtPin5Y,
this.txtPin6Y,
this.txtPin7Y,
this.txtPin8Y,
this.txtPin9Y,
this.txtPin10Y
};
this.boxBin = new CheckBox[]
{
this.ckbBin1Enabled,
this.ckbBin2Enabled,
this.ckbBin3Enabled,
this.ckbBin4Enabled,
this.ckbBin5Enabled,
this.ckbBin6Enabled,
this.ckbBin7Enabled,
this.ckbBin8Enabled,
this.ckbBin9Enabled,
this.ckbBin10Enabled
};
this.txtLow = new TextBox[]
{
this.txtBin1Low,
this.txtBin2Low,
this.txtBin3Low,
this.txtBin4Low,
this.txtBin5Low,
this.txtBin6Low,
this.txtBin7Low,
this.txtBin8Low,
this.txtBin9Low,
this.txtBin10Low
};
this.txtHigh = new TextBox[]
{
this.txtBin1High,
this.txtBin2High,
this.txtBin3High,
this.txtBin4High,
this.txtBin5High,
this.txtBin6High,
this.txtBin7High,
this.txtBin8High,
this.txtBin9High,
this.txtBin10High
};
this.txtType = new TextBox[]
{
this.txtDefectType1,
this.txtDefectType2,
this.txtDefectType3,
this.txtDefectType4,
this.txtDefectType5,
this.txtDefectType6,
this.txtDefectType7,
this.txtDefectType8,
this.txtDefectType9,
this.txtDefectType10
};
this.boxType = new CheckBox[]
{
this.ckbType1Enabled,
this.ckbType2Enabled,
this.ckbType3Enabled,
this.ckbType4Enabled,
this.ckbType5Enabled,
this.ckbType6Enabled,
this.ckbType7Enabled,
this.ckbType8Enabled,
this.ckbType9Enabled,
this.ckbType10Enabled
};
this.txtTypeExclusion = new TextBox[]
{
this.txtType1Exclude,
this.txtType2Exclude,
this.txtType3Exclude,
this.txtType4Exclude,
this.txtType5Exclude,
this.txtType6Exclude,
this.txtType7Exclude,
this.txtType8Exclude,
this.txtType9Exclude,
this.txtType10Exclude
};
}

    public double WaferCenterX
    {
    get => this.waferCenterX;
    set => this.waferCenterX = value;
    }

    
public double WaferCenterY
{
get => this.waferCenterY;
set => this.waferCenterY = value;
}

public double WaferRadius
{
get => this.waferRadius;
set => this.waferRadius = value;
}

public double PinSize
{
get => this.pinSize;
set => this.pinSize = value;
}

/// <summary>
/// Hands out the live array, so a caller's changes alter the form's state; a replacement array
/// needs at least ten elements because every loop indexes 0 to 9.
/// </summary>
public PinPosition[] PinPos
{
get => this.pinPos;
set => this.pinPos = value;
}

public double EdgeExclusion
{
get => this.edgeExclusion;
set => this.edgeExclusion = value;
}

public DefectTypeSetting[] DefectTypeSetting
{
get => this.defectTypeSetting;
set => this.defectTypeSetting = value;
}

public BinLimit[] BinLimit
{
get => this.binLimit;
set => this.binLimit = value;
}

public double SizeThres
{
get => this.sizeThres;
set => this.sizeThres = value;
}

public int CountLimit
{
get => this.countLimit;
set => this.countLimit = value;
}

/// <summary>
/// Overwritten from Config.ini when the form loads, so a value set before showing the form does not
/// survive.
/// </summary>
public int DefaultConfigNumber
{
get => this.defaultConfigNumber;
set => this.defaultConfigNumber = value;
}

public bool EdgeExclusionEnabled
{
get => this.edgeExclusionEnabled;
set => this.edgeExclusionEnabled = value;
}

        
/// <summary>
/// Runs on the Load event: collects configuration names, selects the default one, then reads and
/// shows its settings.
/// </summary>
private void FormSetting_Load(object sender, EventArgs e)
{
string executableDirectory = IniFileHelper.GetThisExecutableDirectory();
// The directory string is joined without adding a separator, so it is expected to end with one.
string filePath = executableDirectory + "Config.ini";
IniFileHelper iniFileHelper = new IniFileHelper(filePath);
string defaultConfig = iniFileHelper.IniReadValue("Config", "Default");
for (int i = 0; i < 10; i++)
{
string configName = iniFileHelper.IniReadValue("Config", (i + 1).ToString());
// Blank keys are skipped, so a name's position in the list can differ from its key number when
// there are gaps.
if (!string.IsNullOrEmpty(configName))
{
this.cmbConfigList.Items.Add(configName);
}
}
// Convert.ToInt16 throws on text that is not a whole number in the short range. Example: Default=3
// gives SelectedIndex 2, the third non-blank name, which is key 3 only when keys 1 and 2 are both
// named.
this.defaultConfigNumber = Convert.ToInt16(defaultConfig);
// A number larger than the count of listed names makes this setter throw
// ArgumentOutOfRangeException.
this.cmbConfigList.SelectedIndex = this.defaultConfigNumber - 1;
string selectedConfigName = this.cmbConfigList.SelectedItem.ToString();
// Each configuration is a separate file named after its list entry; entry X is read from X.ini in
// the executable directory.
string file = executableDirectory + selectedConfigName + ".ini";
this.ReadSettingFromConfigFile(file);
// Reading must come before UpdateUI, which only copies the fields into controls.
this.UpdateUI();
}

/// <summary>
/// Copies every field into its control; it reads nothing from files, so it shows whatever the last
/// read or UI capture left in the fields.
/// </summary>
private void UpdateUI()
{
this.txtWaferCenterX.Text = this.waferCenterX.ToString();
this.txtWaferCenterY.Text = this.waferCenterY.ToString();
this.txtWaferRadius.Text = this.WaferRadius.ToString();
this.ckbEEEnabled.Checked = this.edgeExclusionEnabled;
this.txtEdgeExclusionSize.Text = this.edgeExclusion.ToString();
this.txtPinSize.Text = this.pinSize.ToString();
for (int i = 0; i < 10; i++)
{
this.boxPin[i].Checked = this.pinPos[i].isEnabled;
// A disabled pin leaves its X and Y boxes holding whatever text they already had.
if (this.pinPos[i].isEnabled)
{
this.txtX[i].Text = this.pinPos[i].x.ToString();
this.txtY[i].Text = this.pinPos[i].y.ToString();
}
}
for (int j = 0; j < 10; j++)
{
this.boxBin[j].Checked = this.binLimit[j].isEnabled;
if (this.binLimit[j].isEnabled)
{
// NA marks the missing side of a one-sided range; GetSettingFromUI reads NA back as no limit, so
// the text survives a round trip.
switch (this.binLimit[j].type)
{
case LimitType.Normal:
this.txtLow[j].Text = this.binLimit[j].low.ToString();
this.txtHigh[j].Text = this.binLimit[j].high.ToString();
break;
case LimitType.NoLowLimit:
this.txtLow[j].Text = "NA";
this.txtHigh[j].Text = this.binLimit[j].high.ToString();
break;
case LimitType.NoHighLimit:
this.txtLow[j].Text = this.binLimit[j].low.ToString();
this.txtHigh[j].Text = "NA";
break;
}
}
}
for (int k = 0; k < 10; k++)
{
// A row with no entry clears its name and exclusion boxes and unticks its checkbox.
if (this.DefectTypeSetting[k].isNull)
{
this.boxType[k].Checked = false;
this.txtType[k].Text = "";
this.txtTypeExclusion[k].Text = "";
}
else
{
this.boxType[k].Checked = this.DefectTypeSetting[k].isEnabled;
this.txtType[k].Text = this.DefectTypeSetting[k].strType;
// NA shows a type with no exclusion size, which GetSettingFromUI turns back into null.
if (this.DefectTypeSetting[k].exclusionSize.HasValue)
{
this.txtTypeExclusion[k].Text = this.DefectTypeSetting[k].exclusionSize.ToString();
}
else
{
this.txtTypeExclusion[k].Text = "NA";
}
}
}
this.txtSizeThreshold.Text = this.sizeThres.ToString();
this.txtCountLimit.Text = this.countLimit.ToString();
}

/// <summary>
/// Reloads fields and controls from the selected entry's file, discarding unsaved edits in the
/// controls; the default number is left unchanged.
/// </summary>
private void btnLoadConfig_Click(object sender, EventArgs e)
{
string executableDirectory = IniFileHelper.GetThisExecutableDirectory();
string selectedConfigName = this.cmbConfigList.SelectedItem.ToString();
string file = executableDirectory + selectedConfigName + ".ini";
this.ReadSettingFromConfigFile(file);
this.UpdateUI();
}

private void ReadSettingFromConfigFile(string file)
{
IniFileHelper iniFileHelper = new IniFileHelper(file);
this.WaferCenterX = Convert.ToDouble(iniFileHelper.IniReadValue("Setting", "WaferCenterX"));
this.WaferCenterY = Convert.ToDouble(iniFileHelper.IniReadValue("Setting", "WaferCenterY"));
this.WaferRadius = Convert.ToDouble(iniFileHelper.IniReadValue("Setting", "WaferRadius"));
this.PinSize = Convert.ToDouble(iniFileHelper.IniReadValue("Setting", "PinSize"));
for (int i = 0; i < 10; i++)
{
string pinX = iniFileHelper.IniReadValue("Setting", "Pin" + (i + 1) + "X");
string pinY = iniFileHelper.IniReadValue("Setting", "Pin" + (i + 1) + "Y");
// A pin counts as enabled only when both X and Y are present; Pin3X=10 with a blank Pin3Y disables
// pin 3 and leaves its previous coordinates in the slot.
if (!(string.IsNullOrEmpty(pinX) || string.IsNullOrEmpty(pinY)))
{
this.PinPos[i].isEnabled = true;
this.PinPos[i].x = Convert.ToDouble(pinX);
this.PinPos[i].y = Convert.ToDouble(pinY);
}
else
{
this.PinPos[i].isEnabled = false;
}
}
// Only the exact text 1 enables edge exclusion; 0, blank or any other value disables it.
this.EdgeExclusionEnabled = iniFileHelper.IniReadValue("Setting", "EnableEdgeExclusion") == "1";
this.EdgeExclusion = Convert.ToDouble(iniFileHelper.IniReadValue("Setting", "EdgeExclusion"));
for (int j = 0; j < 10; j++)
{
string typeValue = iniFileHelper.IniReadValue("Setting", "DefectType" + (j + 1));
if (!string.IsNullOrEmpty(typeValue))
{
this.DefectTypeSetting[j].isNull = false;
// The value is enabled flag, name and exclusion size separated by commas, so it needs at least two
// commas. Example: 1,Particle,5 gives an enabled row named Particle with exclusion 5; 0,Particle,
// gives a disabled row with no exclusion.
string[] fields = typeValue.Split(',');
this.DefectTypeSetting[j].isEnabled = fields[0] == "1";
this.DefectTypeSetting[j].strType = fields[1];
if (!string.IsNullOrEmpty(fields[2]))
{
this.DefectTypeSetting[j].exclusionSize = Convert.ToDouble(fields[2]);
}
else
{
this.DefectTypeSetting[j].exclusionSize = null;
}
}
else
{
this.DefectTypeSetting[j].isNull = true;
}
}
for (int k = 0; k < 10; k++)
{
string binValue = iniFileHelper.IniReadValue("Setting", "Bin" + (k + 1));
if (!string.IsNullOrEmpty(binValue))
{
this.BinLimit[k].isEnabled = true;
// The value is low,high with an empty side meaning no limit: ,50 gives NoLowLimit with high 50,
// 10, gives NoHighLimit with low 10, and 10,50 gives Normal.
string[] fields = binValue.Split(',');
if (string.IsNullOrEmpty(fields[0]))
{
this.BinLimit[k].type = LimitType.NoLowLimit;
this.BinLimit[k].low = null;
this.BinLimit[k].high = Convert.ToDouble(fields[1]);
}
else if (string.IsNullOrEmpty(fields[1]))
{
this.BinLimit[k].type = LimitType.NoHighLimit;
this.BinLimit[k].low = Convert.ToDouble(fields[0]);
this.BinLimit[k].high = null;
}
else if (!(string.IsNullOrEmpty(fields[0]) || string.IsNullOrEmpty(fields[1])))
{
this.BinLimit[k].type = LimitType.Normal;
this.BinLimit[k].low = Convert.ToDouble(fields[0]);
this.BinLimit[k].high = Convert.ToDouble(fields[1]);
}
}
else
{
this.BinLimit[k].isEnabled = false;
}
}
this.SizeThres = Convert.ToDouble(iniFileHelper.IniReadValue("Setting", "SizeThreshold"));
// Convert.ToInt16 limits the count to -32768 through 32767 even though the property is int; larger
// text throws OverflowException.
this.CountLimit = Convert.ToInt16(iniFileHelper.IniReadValue("Setting", "CountLimit"));
}

/// <summary>
/// Captures the controls before writing so the file receives what is on screen; it writes to the
/// selected entry's file, which need not be the default.
/// </summary>
private void btnSaveConfig_Click(object sender, EventArgs e)
{
this.GetSettingFromUI();
this.SaveSettingToConfigFile();
}

/// <summary>
/// The designer sets DialogResult.OK on this button, so the dialog closes after this handler.
/// Control values reach the properties only when the default configuration is selected; otherwise
/// the properties keep what the last load or save put there.
/// </summary>
private void btnOK_Click(object sender, EventArgs e)
{
if (this.cmbConfigList.SelectedIndex == this.defaultConfigNumber - 1)
{
this.GetSettingFromUI();
}
}

/// <summary>
/// Reverse of UpdateUI. A numeric box holding text that is not a number throws FormatException
/// partway through, and fields assigned before it stay changed.
/// </summary>
private void GetSettingFromUI()
{
this.WaferCenterX = Convert.ToDouble(this.txtWaferCenterX.Text);
this.WaferCenterY = Convert.ToDouble(this.txtWaferCenterY.Text);
this.WaferRadius = Convert.ToDouble(this.txtWaferRadius.Text);
this.PinSize = Convert.ToDouble(this.txtPinSize.Text);
this.EdgeExclusionEnabled = this.ckbEEEnabled.Checked;
this.EdgeExclusion = Convert.ToDouble(this.txtEdgeExclusionSize.Text);
for (int i = 0; i < 10; i++)
{
// An unticked pin changes only isEnabled; its slot keeps the old coordinates.
if (this.boxPin[i].Checked)
{
this.PinPos[i].isEnabled = true;
this.PinPos[i].x = Convert.ToDouble(this.txtX[i].Text);
this.PinPos[i].y = Convert.ToDouble(this.txtY[i].Text);
}
else
{
this.PinPos[i].isEnabled = false;
}
}
for (int j = 0; j < 10; j++)
{
if (this.boxBin[j].Checked)
{
this.BinLimit[j].isEnabled = true;
string lowText = this.txtLow[j].Text;
string highText = this.txtHigh[j].Text;
// An empty box and "NA" both mean no limit, which matches what UpdateUI shows for a missing limit,
// so values survive a round trip. A bin with neither limit bounds nothing and is left unused.
if ((string.IsNullOrEmpty(lowText) || lowText == "NA") && (string.IsNullOrEmpty(highText) || highText == "NA"))
{
this.BinLimit[j].isEnabled = false;
}
else if (string.IsNullOrEmpty(lowText) || lowText == "NA")
{
this.BinLimit[j].type = LimitType.NoLowLimit;
this.BinLimit[j].low = null;
this.BinLimit[j].high = Convert.ToDouble(highText);
}
else if (string.IsNullOrEmpty(highText) || highText == "NA")
{
this.BinLimit[j].type = LimitType.NoHighLimit;
this.BinLimit[j].low = Convert.ToDouble(lowText);
this.BinLimit[j].high = null;
}
else if (!(string.IsNullOrEmpty(lowText) || lowText == "NA" || string.IsNullOrEmpty(highText) || highText == "NA"))
{
this.BinLimit[j].type = LimitType.Normal;
this.BinLimit[j].low = Convert.ToDouble(lowText);
this.BinLimit[j].high = Convert.ToDouble(highText);
}
}
else
{
this.BinLimit[j].isEnabled = false;
}
}
for (int k = 0; k < 10; k++)
{
string typeName = this.txtType[k].Text;
// An empty name marks the row unused, whatever its checkbox says.
if (!string.IsNullOrEmpty(typeName))
{
this.DefectTypeSetting[k].isNull = false;
this.defectTypeSetting[k].isEnabled = this.boxType[k].Checked;
this.DefectTypeSetting[k].strType = typeName;
// Both NA and blank mean no exclusion, matching what UpdateUI shows for a null size.
if (this.txtTypeExclusion[k].Text == "NA" || this.txtTypeExclusion[k].Text == "")
{
this.DefectTypeSetting[k].exclusionSize = null;
}
else
{
this.DefectTypeSetting[k].exclusionSize = Convert.ToDouble(this.txtTypeExclusion[k].Text);
}
}
else
{
this.DefectTypeSetting[k].isNull = true;
}
}
this.SizeThres = Convert.ToDouble(this.txtSizeThreshold.Text);
this.CountLimit = Convert.ToInt16(this.txtCountLimit.Text);
}

/// <summary>
/// Rewrites every key of the Setting section in the selected entry's file. Disabled pins and bins
/// and null type rows are written as empty values, which ReadSettingFromConfigFile reads as absent
/// on the next load.
/// </summary>
private void SaveSettingToConfigFile()
{
string executableDirectory = IniFileHelper.GetThisExecutableDirectory();
string selectedConfigName = this.cmbConfigList.SelectedItem.ToString();
string file = executableDirectory + selectedConfigName + ".ini";
IniFileHelper iniFileHelper = new IniFileHelper(file);
iniFileHelper.IniWriteValue("Setting", "WaferCenterX", this.WaferCenterX.ToString());
iniFileHelper.IniWriteValue("Setting", "WaferCenterY", this.WaferCenterY.ToString());
iniFileHelper.IniWriteValue("Setting", "WaferRadius", this.WaferRadius.ToString());
iniFileHelper.IniWriteValue("Setting", "PinSize", this.pinSize.ToString());
iniFileHelper.IniWriteValue("Setting", "EnableEdgeExclusion", this.EdgeExclusionEnabled ? "1" : "0");
iniFileHelper.IniWriteValue("Setting", "EdgeExclusion", this.EdgeExclusion.ToString());
for (int i = 0; i < 10; i++)
{
if (this.PinPos[i].isEnabled)
{
iniFileHelper.IniWriteValue("Setting", "Pin" + (i + 1) + "X", this.pinPos[i].x.ToString());
iniFileHelper.IniWriteValue("Setting", "Pin" + (i + 1) + "Y", this.pinPos[i].y.ToString());
}
else
{
iniFileHelper.IniWriteValue("Setting", "Pin" + (i + 1) + "X", "");
iniFileHelper.IniWriteValue("Setting", "Pin" + (i + 1) + "Y", "");
}
}
for (int j = 0; j < 10; j++)
{
if (this.BinLimit[j].isEnabled)
{
switch (this.BinLimit[j].type)
{
case LimitType.Normal:
// Concatenating a nullable double gives its number text, so low 10 and high 50 write 10,50; the
// empty side in the next two cases is what ReadSettingFromConfigFile uses to choose the limit
// type.
iniFileHelper.IniWriteValue("Setting", "Bin" + (j + 1).ToString(), this.BinLimit[j].low + "," + this.BinLimit[j].high);
break;
case LimitType.NoLowLimit:
iniFileHelper.IniWriteValue("Setting", "Bin" + (j + 1).ToString(), "," + this.BinLimit[j].high);
break;
case LimitType.NoHighLimit:
iniFileHelper.IniWriteValue("Setting", "Bin" + (j + 1).ToString(), this.BinLimit[j].low + ",");
break;
}
}
else
{
iniFileHelper.IniWriteValue("Setting", "Bin" + (j + 1).ToString(), "");
}
}
for (int k = 0; k < 10; k++)
{
string strType = this.DefectTypeSetting[k].strType;
// A row marked null is written empty, even though the slot still holds its old name.
if (!this.DefectTypeSetting[k].isNull)
{
string enabledFlag = this.DefectTypeSetting[k].isEnabled ? "1" : "0";
// A missing size becomes an empty third field, so an enabled Particle row with no exclusion writes
// 1,Particle, and its trailing comma still splits into the three fields the reader indexes.
string exclusionText = (!this.DefectTypeSetting[k].exclusionSize.HasValue) ? "" : this.DefectTypeSetting[k].exclusionSize.ToString();
iniFileHelper.IniWriteValue("Setting", "DefectType" + (k + 1).ToString(), enabledFlag + "," + strType + "," + exclusionText);
}
else
{
iniFileHelper.IniWriteValue("Setting", "DefectType" + (k + 1).ToString(), "");
}
}
iniFileHelper.IniWriteValue("Setting", "SizeThreshold", this.SizeThres.ToString());
iniFileHelper.IniWriteValue("Setting", "CountLimit", this.CountLimit.ToString());
}

/// <summary>
/// Releases the designer container when disposing, then lets Form release the controls it owns.
/// </summary>
protected override void Dispose(bool disposing)
{
if (disposing && this.components != null)
{
this.components.Dispose();
}
base.Dispose(disposing);
}

/// <summary>
/// Creates and lays out all controls and hooks the Load event and the Load, Save and OK click
/// handlers; Cancel has no handler and only closes the dialog. The checked states set here for pins
/// 1 to 4, bins 1 to 4 and types 1 to 5 are replaced by UpdateUI when the form loads.
/// </summary>
private void InitializeComponent()
{
this.label1 = new System.Windows.Forms.Label();
this.txtPin1X = new System.Windows.Forms.TextBox();
this.groupBox1 = new System.Windows.Forms.GroupBox();
this.ckbPin10Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin9Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin8Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin7Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin6Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin5Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin4Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin3Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin2Enabled = new System.Windows.Forms.CheckBox();
this.ckbPin1Enabled = new System.Windows.Forms.CheckBox();
this.txtPinSize = new System.Windows.Forms.TextBox();
this.txtPin10Y = new System.Windows.Forms.TextBox();
this.txtPin9Y = new System.Windows.Forms.TextBox();
this.txtPin8Y = new System.Windows.Forms.TextBox();
this.txtPin7Y = new System.Windows.Forms.TextBox();
this.txtPin6Y = new System.Windows.Forms.TextBox();
this.txtPin5Y = new System.Windows.Forms.TextBox();
this.txtPin4Y = new System.Windows.Forms.TextBox();
this.txtPin3Y = new System.Windows.Forms.TextBox();
this.txtPin2Y = new System.Windows.Forms.TextBox();
this.txtPin1Y = new System.Windows.Forms.TextBox();
this.txtPin10X = new System.Windows.Forms.TextBox();
this.txtPin9X = new System.Windows.Forms.TextBox();
this.txtPin8X = new System.Windows.Forms.TextBox();
this.txtPin7X = new System.Windows.Forms.TextBox();
this.txtPin6X = new System.Windows.Forms.TextBox();
this.txtPin5X = new System.Windows.Forms.TextBox();
this.txtPin4X = new System.Windows.Forms.TextBox();
this.txtPin3X = new System.Windows.Forms.TextBox();
this.txtPin2X = new System.Windows.Forms.TextBox();
this.label34 = new System.Windows.Forms.Label();
this.label85 = new System.Windows.Forms.Label();
this.label65 = new System.Windows.Forms.Label();
this.label84 = new System.Windows.Forms.Label();
this.label16 = new System.Windows.Forms.Label();
this.label83 = new System.Windows.Forms.Label();
this.label12 = new System.Windows.Forms.Label();
this.label82 = new System.Windows.Forms.Label();
this.label8 = new System.Windows.Forms.Label();
this.label33 = new System.Windows.Forms.Label();
this.label81 = new System.Windows.Forms.Label();
this.label2 = new System.Windows.Forms.Label();
this.label80 = new System.Windows.Forms.Label();
this.label64 = new System.Windows.Forms.Label();
this.label79 = new System.Windows.Forms.Label();
this.label15 = new System.Windows.Forms.Label();
this.label78 = new System.Windows.Forms.Label();
this.label11 = new System.Windows.Forms.Label();
this.label77 = new System.Windows.Forms.Label();
this.label7 = new System.Windows.Forms.Label();
this.label76 = new System.Windows.Forms.Label();
this.label4 = new System.Windows.Forms.Label();
this.label75 = new System.Windows.Forms.Label();
this.label63 = new System.Windows.Forms.Label();
this.label74 = new System.Windows.Forms.Label();
this.label14 = new System.Windows.Forms.Label();
this.label73 = new System.Windows.Forms.Label();
this.label10 = new System.Windows.Forms.Label();
this.label72 = new System.Windows.Forms.Label();
this.label6 = new System.Windows.Forms.Label();
this.label71 = new System.Windows.Forms.Label();
this.label3 = new System.Windows.Forms.Label();
this.label70 = new System.Windows.Forms.Label();
this.label62 = new System.Windows.Forms.Label();
this.label69 = new System.Windows.Forms.Label();
this.label13 = new System.Windows.Forms.Label();
this.label68 = new System.Windows.Forms.Label();
this.label9 = new System.Windows.Forms.Label();
this.label67 = new System.Windows.Forms.Label();
this.label5 = new System.Windows.Forms.Label();
this.label66 = new System.Windows.Forms.Label();
this.groupBox2 = new System.Windows.Forms.GroupBox();
this.label114 = new System.Windows.Forms.Label();
this.txtEdgeExclusionSize = new System.Windows.Forms.TextBox();
this.txtWaferRadius = new System.Windows.Forms.TextBox();
this.label19 = new System.Windows.Forms.Label();
this.label21 = new System.Windows.Forms.Label();
this.txtWaferCenterY = new System.Windows.Forms.TextBox();
this.txtWaferCenterX = new System.Windows.Forms.TextBox();
this.label18 = new System.Windows.Forms.Label();
this.label20 = new System.Windows.Forms.Label();
this.label32 = new System.Windows.Forms.Label();
this.ckbEEEnabled = new System.Windows.Forms.CheckBox();
this.groupBox4 = new System.Windows.Forms.GroupBox();
this.ckbBin10Enabled = new System.Windows.Forms.CheckBox();
this.ckbBin8Enabled = new System.Windows.Forms.CheckBox();
this.ckbBin6Enabled = new System.Windows.Forms.CheckBox();
this.ckbBin4Enabled = new System.Windows.Forms.CheckBox();
this.ckbBin2Enabled = new System.Windows.Forms.CheckBox();
this.txtBin10High = new System.Windows.Forms.TextBox();
this.txtBin8High = new System.Windows.Forms.TextBox();
this.txtBin6High = new System.Windows.Forms.TextBox();
this.txtBin4High = new System.Windows.Forms.TextBox();
this.txtBin2High = new System.Windows.Forms.TextBox();
this.ckbBin9Enabled = new System.Windows.Forms.CheckBox();
this.ckbBin7Enabled = new System.Windows.Forms.CheckBox();
this.ckbBin5Enabled = new System.Windows.Forms.CheckBox();
this.ckbBin3Enabled = new System.Windows.Forms.CheckBox();
this.ckbBin1Enabled = new System.Windows.Forms.CheckBox();
this.txtBin10Low = new System.Windows.Forms.TextBox();
this.txtBin8Low = new System.Windows.Forms.TextBox();
this.txtBin6Low = new System.Windows.Forms.TextBox();
this.txtBin4Low = new System.Windows.Forms.TextBox();
this.txtBin2Low = new System.Windows.Forms.TextBox();
this.txtBin9High = new System.Windows.Forms.TextBox();
this.txtBin7High = new System.Windows.Forms.TextBox();
this.txtBin5High = new System.Windows.Forms.TextBox();
this.txtBin3High = new System.Windows.Forms.TextBox();
this.txtBin1High = new System.Windows.Forms.TextBox();
this.label91 = new System.Windows.Forms.Label();
this.label60 = new System.Windows.Forms.Label();
this.label51 = new System.Windows.Forms.Label();
this.label44 = new System.Windows.Forms.Label();
this.label29 = new System.Windows.Forms.Label();
this.txtBin9Low = new System.Windows.Forms.TextBox();
this.txtBin7Low = new System.Windows.Forms.TextBox();
this.txtBin5Low = new System.Windows.Forms.TextBox();
this.txtBin3Low = new System.Windows.Forms.TextBox();
this.label90 = new System.Windows.Forms.Label();
this.txtBin1Low = new System.Windows.Forms.TextBox();
this.label59 = new System.Windows.Forms.Label();
this.label50 = new System.Windows.Forms.Label();
this.label43 = new System.Windows.Forms.Label();
this.label89 = new System.Windows.Forms.Label();
this.label26 = new System.Windows.Forms.Label();
this.label88 = new System.Windows.Forms.Label();
this.label58 = new System.Windows.Forms.Label();
this.label57 = new System.Windows.Forms.Label();
this.label49 = new System.Windows.Forms.Label();
this.label48 = new System.Windows.Forms.Label();
this.label87 = new System.Windows.Forms.Label();
this.label39 = new System.Windows.Forms.Label();
this.label56 = new System.Windows.Forms.Label();
this.label37 = new System.Windows.Forms.Label();
this.label47 = new System.Windows.Forms.Label();
this.label86 = new System.Windows.Forms.Label();
this.label22 = new System.Windows.Forms.Label();
this.label55 = new System.Windows.Forms.Label();
this.label31 = new System.Windows.Forms.Label();
this.label45 = new System.Windows.Forms.Label();
this.label25 = new System.Windows.Forms.Label();
this.label30 = new System.Windows.Forms.Label();
this.label27 = new System.Windows.Forms.Label();
this.label23 = new System.Windows.Forms.Label();
this.groupBox5 = new System.Windows.Forms.GroupBox();
this.label112 = new System.Windows.Forms.Label();
this.ckbType10Enabled = new System.Windows.Forms.CheckBox();
this.ckbType9Enabled = new System.Windows.Forms.CheckBox();
this.ckbType8Enabled = new System.Windows.Forms.CheckBox();
this.ckbType7Enabled = new System.Windows.Forms.CheckBox();
this.ckbType6Enabled = new System.Windows.Forms.CheckBox();
this.ckbType5Enabled = new System.Windows.Forms.CheckBox();
this.ckbType4Enabled = new System.Windows.Forms.CheckBox();
this.ckbType3Enabled = new System.Windows.Forms.CheckBox();
this.ckbType2Enabled = new System.Windows.Forms.CheckBox();
this.ckbType1Enabled = new System.Windows.Forms.CheckBox();
this.txtType10Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType10 = new System.Windows.Forms.TextBox();
this.txtType8Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType8 = new System.Windows.Forms.TextBox();
this.txtType4Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType4 = new System.Windows.Forms.TextBox();
this.txtType9Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType9 = new System.Windows.Forms.TextBox();
this.txtType7Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType7 = new System.Windows.Forms.TextBox();
this.txtType3Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType3 = new System.Windows.Forms.TextBox();
this.txtType6Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType6 = new System.Windows.Forms.TextBox();
this.txtType2Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType2 = new System.Windows.Forms.TextBox();
this.txtType5Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType5 = new System.Windows.Forms.TextBox();
this.txtType1Exclude = new System.Windows.Forms.TextBox();
this.txtDefectType1 = new System.Windows.Forms.TextBox();
this.label93 = new System.Windows.Forms.Label();
this.label54 = new System.Windows.Forms.Label();
this.label35 = new System.Windows.Forms.Label();
this.label92 = new System.Windows.Forms.Label();
this.label111 = new System.Windows.Forms.Label();
this.label101 = new System.Windows.Forms.Label();
this.label53 = new System.Windows.Forms.Label();
this.label110 = new System.Windows.Forms.Label();
this.label100 = new System.Windows.Forms.Label();
this.label36 = new System.Windows.Forms.Label();
this.label109 = new System.Windows.Forms.Label();
this.label99 = new System.Windows.Forms.Label();
this.label52 = new System.Windows.Forms.Label();
this.label108 = new System.Windows.Forms.Label();
this.label98 = new System.Windows.Forms.Label();
this.label38 = new System.Windows.Forms.Label();
this.label46 = new System.Windows.Forms.Label();
this.label107 = new System.Windows.Forms.Label();
this.label97 = new System.Windows.Forms.Label();
this.label40 = new System.Windows.Forms.Label();
this.label106 = new System.Windows.Forms.Label();
this.label105 = new System.Windows.Forms.Label();
this.label24 = new System.Windows.Forms.Label();
this.label104 = new System.Windows.Forms.Label();
this.label28 = new System.Windows.Forms.Label();
this.label103 = new System.Windows.Forms.Label();
this.label94 = new System.Windows.Forms.Label();
this.label102 = new System.Windows.Forms.Label();
this.label95 = new System.Windows.Forms.Label();
this.label96 = new System.Windows.Forms.Label();
this.groupBox6 = new System.Windows.Forms.GroupBox();
this.txtCountLimit = new System.Windows.Forms.TextBox();
this.txtSizeThreshold = new System.Windows.Forms.TextBox();
this.label41 = new System.Windows.Forms.Label();
this.label17 = new System.Windows.Forms.Label();
this.label42 = new System.Windows.Forms.Label();
this.btnCancel = new System.Windows.Forms.Button();
this.btnOK = new System.Windows.Forms.Button();
this.btnLoadConfig = new System.Windows.Forms.Button();
this.cmbConfigList = new System.Windows.Forms.ComboBox();
this.label61 = new System.Windows.Forms.Label();
this.btnSaveConfig = new System.Windows.Forms.Button();
this.groupBox1.SuspendLayout();
this.groupBox2.SuspendLayout();
this.groupBox4.SuspendLayout();
this.groupBox5.SuspendLayout();
this.groupBox6.SuspendLayout();
this.SuspendLayout();
this.label1.AutoSize = true;
this.label1.Location = new System.Drawing.Point(53, 36);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(49, 17);
this.label1.TabIndex = 0;
this.label1.Text = "Pin1 X";
this.txtPin1X.Location = new System.Drawing.Point(109, 33);
this.txtPin1X.Name = "txtPin1X";
this.txtPin1X.Size = new System.Drawing.Size(70, 22);
this.txtPin1X.TabIndex = 1;
this.groupBox1.Controls.Add(this.ckbPin10Enabled);
this.groupBox1.Controls.Add(this.ckbPin9Enabled);
this.groupBox1.Controls.Add(this.ckbPin8Enabled);
this.groupBox1.Controls.Add(this.ckbPin7Enabled);
this.groupBox1.Controls.Add(this.ckbPin6Enabled);
this.groupBox1.Controls.Add(this.ckbPin5Enabled);
this.groupBox1.Controls.Add(this.ckbPin4Enabled);
this.groupBox1.Controls.Add(this.ckbPin3Enabled);
this.groupBox1.Controls.Add(this.ckbPin2Enabled);
this.groupBox1.Controls.Add(this.ckbPin1Enabled);
this.groupBox1.Controls.Add(this.txtPinSize);
this.groupBox1.Controls.Add(this.txtPin10Y);
this.groupBox1.Controls.Add(this.txtPin9Y);
this.groupBox1.Controls.Add(this.txtPin8Y);
this.groupBox1.Controls.Add(this.txtPin7Y);
this.groupBox1.Controls.Add(this.txtPin6Y);
this.groupBox1.Controls.Add(this.txtPin5Y);
this.groupBox1.Controls.Add(this.txtPin4Y);
this.groupBox1.Controls.Add(this.txtPin3Y);
this.groupBox1.Controls.Add(this.txtPin2Y);
this.groupBox1.Controls.Add(this.txtPin1Y);
this.groupBox1.Controls.Add(this.txtPin10X);
this.groupBox1.Controls.Add(this.txtPin9X);
this.groupBox1.Controls.Add(this.txtPin8X);
this.groupBox1.Controls.Add(this.txtPin7X);
this.groupBox1.Controls.Add(this.txtPin6X);
this.groupBox1.Controls.Add(this.txtPin5X);
this.groupBox1.Controls.Add(this.txtPin4X);
this.groupBox1.Controls.Add(this.txtPin3X);
this.groupBox1.Controls.Add(this.txtPin2X);
this.groupBox1.Controls.Add(this.txtPin1X);
this.groupBox1.Controls.Add(this.label34);
this.groupBox1.Controls.Add(this.label85);
this.groupBox1.Controls.Add(this.label65);
this.groupBox1.Controls.Add(this.label84);
this.groupBox1.Controls.Add(this.label16);
this.groupBox1.Controls.Add(this.label83);
this.groupBox1.Controls.Add(this.label12);
this.groupBox1.Controls.Add(this.label82);
this.groupBox1.Controls.Add(this.label8);
this.groupBox1.Controls.Add(this.label33);
this.groupBox1.Controls.Add(this.label81);
this.groupBox1.Controls.Add(this.label2);
this.groupBox1.Controls.Add(this.label80);
this.groupBox1.Controls.Add(this.label64);
this.groupBox1.Controls.Add(this.label79);
this.groupBox1.Controls.Add(this.label15);
this.groupBox1.Controls.Add(this.label78);
this.groupBox1.Controls.Add(this.label11);
this.groupBox1.Controls.Add(this.label77);
this.groupBox1.Controls.Add(this.label7);
this.groupBox1.Controls.Add(this.label76);
this.groupBox1.Controls.Add(this.label4);
this.groupBox1.Controls.Add(this.label75);
this.groupBox1.Controls.Add(this.label63);
this.groupBox1.Controls.Add(this.label74);
this.groupBox1.Controls.Add(this.label14);
this.groupBox1.Controls.Add(this.label73);
this.groupBox1.Controls.Add(this.label10);
this.groupBox1.Controls.Add(this.label72);
this.groupBox1.Controls.Add(this.label6);
this.groupBox1.Controls.Add(this.label71);
this.groupBox1.Controls.Add(this.label3);
this.groupBox1.Controls.Add(this.label70);
this.groupBox1.Controls.Add(this.label62);
this.groupBox1.Controls.Add(this.label69);
this.groupBox1.Controls.Add(this.label13);
this.groupBox1.Controls.Add(this.label68);
this.groupBox1.Controls.Add(this.label9);
this.groupBox1.Controls.Add(this.label67);
this.groupBox1.Controls.Add(this.label5);
this.groupBox1.Controls.Add(this.label66);
this.groupBox1.Controls.Add(this.label1);
this.groupBox1.Location = new System.Drawing.Point(27, 160);
this.groupBox1.Name = "groupBox1";
this.groupBox1.Size = new System.Drawing.Size(374, 414);
this.groupBox1.TabIndex = 2;
this.groupBox1.TabStop = false;
this.groupBox1.Text = "Pin Positon";
this.ckbPin10Enabled.AutoSize = true;
this.ckbPin10Enabled.Location = new System.Drawing.Point(29, 342);
this.ckbPin10Enabled.Name = "ckbPin10Enabled";
this.ckbPin10Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin10Enabled.TabIndex = 3;
this.ckbPin10Enabled.UseVisualStyleBackColor = true;
this.ckbPin9Enabled.AutoSize = true;
this.ckbPin9Enabled.Location = new System.Drawing.Point(29, 308);
this.ckbPin9Enabled.Name = "ckbPin9Enabled";
this.ckbPin9Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin9Enabled.TabIndex = 3;
this.ckbPin9Enabled.UseVisualStyleBackColor = true;
this.ckbPin8Enabled.AutoSize = true;
this.ckbPin8Enabled.Location = new System.Drawing.Point(29, 274);
this.ckbPin8Enabled.Name = "ckbPin8Enabled";
this.ckbPin8Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin8Enabled.TabIndex = 3;
this.ckbPin8Enabled.UseVisualStyleBackColor = true;
this.ckbPin7Enabled.AutoSize = true;
this.ckbPin7Enabled.Location = new System.Drawing.Point(29, 240);
this.ckbPin7Enabled.Name = "ckbPin7Enabled";
this.ckbPin7Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin7Enabled.TabIndex = 3;
this.ckbPin7Enabled.UseVisualStyleBackColor = true;
this.ckbPin6Enabled.AutoSize = true;
this.ckbPin6Enabled.Location = new System.Drawing.Point(29, 206);
this.ckbPin6Enabled.Name = "ckbPin6Enabled";
this.ckbPin6Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin6Enabled.TabIndex = 3;
this.ckbPin6Enabled.UseVisualStyleBackColor = true;
this.ckbPin5Enabled.AutoSize = true;
this.ckbPin5Enabled.Location = new System.Drawing.Point(29, 172);
this.ckbPin5Enabled.Name = "ckbPin5Enabled";
this.ckbPin5Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin5Enabled.TabIndex = 3;
this.ckbPin5Enabled.UseVisualStyleBackColor = true;
this.ckbPin4Enabled.AutoSize = true;
this.ckbPin4Enabled.Checked = true;
this.ckbPin4Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbPin4Enabled.Location = new System.Drawing.Point(29, 138);
this.ckbPin4Enabled.Name = "ckbPin4Enabled";
this.ckbPin4Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin4Enabled.TabIndex = 3;
this.ckbPin4Enabled.UseVisualStyleBackColor = true;
this.ckbPin3Enabled.AutoSize = true;
this.ckbPin3Enabled.Checked = true;
this.ckbPin3Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbPin3Enabled.Location = new System.Drawing.Point(29, 104);
this.ckbPin3Enabled.Name = "ckbPin3Enabled";
this.ckbPin3Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin3Enabled.TabIndex = 3;
this.ckbPin3Enabled.UseVisualStyleBackColor = true;
this.ckbPin2Enabled.AutoSize = true;
this.ckbPin2Enabled.Checked = true;
this.ckbPin2Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbPin2Enabled.Location = new System.Drawing.Point(29, 70);
this.ckbPin2Enabled.Name = "ckbPin2Enabled";
this.ckbPin2Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin2Enabled.TabIndex = 3;
this.ckbPin2Enabled.UseVisualStyleBackColor = true;
this.ckbPin1Enabled.AutoSize = true;
this.ckbPin1Enabled.Checked = true;
this.ckbPin1Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbPin1Enabled.Location = new System.Drawing.Point(29, 36);
this.ckbPin1Enabled.Name = "ckbPin1Enabled";
this.ckbPin1Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbPin1Enabled.TabIndex = 3;
this.ckbPin1Enabled.UseVisualStyleBackColor = true;
this.txtPinSize.Location = new System.Drawing.Point(106, 375);
this.txtPinSize.Name = "txtPinSize";
this.txtPinSize.Size = new System.Drawing.Size(100, 22);
this.txtPinSize.TabIndex = 1;
this.txtPin10Y.Location = new System.Drawing.Point(258, 339);
this.txtPin10Y.Name = "txtPin10Y";
this.txtPin10Y.Size = new System.Drawing.Size(70, 22);
this.txtPin10Y.TabIndex = 1;
this.txtPin9Y.Location = new System.Drawing.Point(258, 305);
this.txtPin9Y.Name = "txtPin9Y";
this.txtPin9Y.Size = new System.Drawing.Size(70, 22);
this.txtPin9Y.TabIndex = 1;
this.txtPin8Y.Location = new System.Drawing.Point(258, 271);
this.txtPin8Y.Name = "txtPin8Y";
this.txtPin8Y.Size = new System.Drawing.Size(70, 22);
this.txtPin8Y.TabIndex = 1;
this.txtPin7Y.Location = new System.Drawing.Point(258, 237);
this.txtPin7Y.Name = "txtPin7Y";
this.txtPin7Y.Size = new System.Drawing.Size(70, 22);
this.txtPin7Y.TabIndex = 1;
this.txtPin6Y.Location = new System.Drawing.Point(258, 203);
this.txtPin6Y.Name = "txtPin6Y";
this.txtPin6Y.Size = new System.Drawing.Size(70, 22);
this.txtPin6Y.TabIndex = 1;
this.txtPin5Y.Location = new System.Drawing.Point(258, 169);
this.txtPin5Y.Name = "txtPin5Y";
this.txtPin5Y.Size = new System.Drawing.Size(70, 22);
this.txtPin5Y.TabIndex = 1;
this.txtPin4Y.Location = new System.Drawing.Point(258, 135);
this.txtPin4Y.Name = "txtPin4Y";
this.txtPin4Y.Size = new System.Drawing.Size(70, 22);
this.txtPin4Y.TabIndex = 1;
this.txtPin3Y.Location = new System.Drawing.Point(258, 101);
this.txtPin3Y.Name = "txtPin3Y";
this.txtPin3Y.Size = new System.Drawing.Size(70, 22);
this.txtPin3Y.TabIndex = 1;
this.txtPin2Y.Location = new System.Drawing.Point(258, 67);
this.txtPin2Y.Name = "txtPin2Y";
this.txtPin2Y.Size = new System.Drawing.Size(70, 22);
this.txtPin2Y.TabIndex = 1;
this.txtPin1Y.Location = new System.Drawing.Point(258, 33);
this.txtPin1Y.Name = "txtPin1Y";
this.txtPin1Y.Size = new System.Drawing.Size(70, 22);
this.txtPin1Y.TabIndex = 1;
this.txtPin10X.Location = new System.Drawing.Point(109, 339);
this.txtPin10X.Name = "txtPin10X";
this.txtPin10X.Size = new System.Drawing.Size(70, 22);
this.txtPin10X.TabIndex = 1;
this.txtPin9X.Location = new System.Drawing.Point(109, 305);
this.txtPin9X.Name = "txtPin9X";
this.txtPin9X.Size = new System.Drawing.Size(70, 22);
this.txtPin9X.TabIndex = 1;
this.txtPin8X.Location = new System.Drawing.Point(109, 271);
this.txtPin8X.Name = "txtPin8X";
this.txtPin8X.Size = new System.Drawing.Size(70, 22);
this.txtPin8X.TabIndex = 1;
this.txtPin7X.Location = new System.Drawing.Point(109, 237);
this.txtPin7X.Name = "txtPin7X";
this.txtPin7X.Size = new System.Drawing.Size(70, 22);
this.txtPin7X.TabIndex = 1;
this.txtPin6X.Location = new System.Drawing.Point(109, 203);
this.txtPin6X.Name = "txtPin6X";
this.txtPin6X.Size = new System.Drawing.Size(70, 22);
this.txtPin6X.TabIndex = 1;
this.txtPin5X.Location = new System.Drawing.Point(109, 169);
this.txtPin5X.Name = "txtPin5X";
this.txtPin5X.Size = new System.Drawing.Size(70, 22);
this.txtPin5X.TabIndex = 1;
this.txtPin4X.Location = new System.Drawing.Point(109, 135);
this.txtPin4X.Name = "txtPin4X";
this.txtPin4X.Size = new System.Drawing.Size(70, 22);
this.txtPin4X.TabIndex = 1;
this.txtPin3X.Location = new System.Drawing.Point(109, 101);
this.txtPin3X.Name = "txtPin3X";
this.txtPin3X.Size = new System.Drawing.Size(70, 22);
this.txtPin3X.TabIndex = 1;
this.txtPin2X.Location = new System.Drawing.Point(109, 67);
this.txtPin2X.Name = "txtPin2X";
this.txtPin2X.Size = new System.Drawing.Size(70, 22);
this.txtPin2X.TabIndex = 1;
this.label34.AutoSize = true;
this.label34.Location = new System.Drawing.Point(26, 378);
this.label34.Name = "label34";
this.label34.Size = new System.Drawing.Size(59, 17);
this.label34.TabIndex = 0;
this.label34.Text = "Pin Size";
this.label85.AutoSize = true;
this.label85.Location = new System.Drawing.Point(236, 342);
this.label85.Name = "label85";
this.label85.Size = new System.Drawing.Size(17, 17);
this.label85.TabIndex = 0;
this.label85.Text = "Y";
this.label65.AutoSize = true;
this.label65.Location = new System.Drawing.Point(236, 308);
this.label65.Name = "label65";
this.label65.Size = new System.Drawing.Size(17, 17);
this.label65.TabIndex = 0;
this.label65.Text = "Y";
this.label84.AutoSize = true;
this.label84.Location = new System.Drawing.Point(236, 274);
this.label84.Name = "label84";
this.label84.Size = new System.Drawing.Size(17, 17);
this.label84.TabIndex = 0;
this.label84.Text = "Y";
this.label16.AutoSize = true;
this.label16.Location = new System.Drawing.Point(236, 240);
this.label16.Name = "label16";
this.label16.Size = new System.Drawing.Size(17, 17);
this.label16.TabIndex = 0;
this.label16.Text = "Y";
this.label83.AutoSize = true;
this.label83.Location = new System.Drawing.Point(236, 206);
this.label83.Name = "label83";
this.label83.Size = new System.Drawing.Size(17, 17);
this.label83.TabIndex = 0;
this.label83.Text = "Y";
this.label12.AutoSize = true;
this.label12.Location = new System.Drawing.Point(236, 172);
this.label12.Name = "label12";
this.label12.Size = new System.Drawing.Size(17, 17);
this.label12.TabIndex = 0;
this.label12.Text = "Y";
this.label82.AutoSize = true;
this.label82.Location = new System.Drawing.Point(236, 138);
this.label82.Name = "label82";
this.label82.Size = new System.Drawing.Size(17, 17);
this.label82.TabIndex = 0;
this.label82.Text = "Y";
this.label8.AutoSize = true;
this.label8.Location = new System.Drawing.Point(236, 104);
this.label8.Name = "label8";
this.label8.Size = new System.Drawing.Size(17, 17);
this.label8.TabIndex = 0;
this.label8.Text = "Y";
this.label33.AutoSize = true;
this.label33.Location = new System.Drawing.Point(212, 378);
this.label33.Name = "label33";
this.label33.Size = new System.Drawing.Size(30, 17);
this.label33.TabIndex = 0;
this.label33.Text = "mm";
this.label81.AutoSize = true;
this.label81.Location = new System.Drawing.Point(236, 70);
this.label81.Name = "label81";
this.label81.Size = new System.Drawing.Size(17, 17);
this.label81.TabIndex = 0;
this.label81.Text = "Y";
this.label2.AutoSize = true;
this.label2.Location = new System.Drawing.Point(236, 36);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(17, 17);
this.label2.TabIndex = 0;
this.label2.Text = "Y";
this.label80.AutoSize = true;
this.label80.Location = new System.Drawing.Point(331, 342);
this.label80.Name = "label80";
this.label80.Size = new System.Drawing.Size(30, 17);
this.label80.TabIndex = 0;
this.label80.Text = "mm";
this.label64.AutoSize = true;
this.label64.Location = new System.Drawing.Point(331, 308);
this.label64.Name = "label64";
this.label64.Size = new System.Drawing.Size(30, 17);
this.label64.TabIndex = 0;
this.label64.Text = "mm";
this.label79.AutoSize = true;
this.label79.Location = new System.Drawing.Point(331, 274);
this.label79.Name = "label79";
this.label79.Size = new System.Drawing.Size(30, 17);
this.label79.TabIndex = 0;
this.label79.Text = "mm";
this.label15.AutoSize = true;
this.label15.Location = new System.Drawing.Point(331, 240);
this.label15.Name = "label15";
this.label15.Size = new System.Drawing.Size(30, 17);
this.label15.TabIndex = 0;
this.label15.Text = "mm";
this.label78.AutoSize = true;
this.label78.Location = new System.Drawing.Point(331, 206);
this.label78.Name = "label78";
this.label78.Size = new System.Drawing.Size(30, 17);
this.label78.TabIndex = 0;
this.label78.Text = "mm";
this.label11.AutoSize = true;
this.label11.Location = new System.Drawing.Point(331, 172);
this.label11.Name = "label11";
this.label11.Size = new System.Drawing.Size(30, 17);
this.label11.TabIndex = 0;
this.label11.Text = "mm";
this.label77.AutoSize = true;
this.label77.Location = new System.Drawing.Point(331, 138);
this.label77.Name = "label77";
this.label77.Size = new System.Drawing.Size(30, 17);
this.label77.TabIndex = 0;
this.label77.Text = "mm";
this.label7.AutoSize = true;
this.label7.Location = new System.Drawing.Point(331, 104);
this.label7.Name = "label7";
this.label7.Size = new System.Drawing.Size(30, 17);
this.label7.TabIndex = 0;
this.label7.Text = "mm";
this.label76.AutoSize = true;
this.label76.Location = new System.Drawing.Point(331, 70);
this.label76.Name = "label76";
this.label76.Size = new System.Drawing.Size(30, 17);
this.label76.TabIndex = 0;
this.label76.Text = "mm";
this.label4.AutoSize = true;
this.label4.Location = new System.Drawing.Point(331, 36);
this.label4.Name = "label4";
this.label4.Size = new System.Drawing.Size(30, 17);
this.label4.TabIndex = 0;
this.label4.Text = "mm";
this.label75.AutoSize = true;
this.label75.Location = new System.Drawing.Point(182, 342);
this.label75.Name = "label75";
this.label75.Size = new System.Drawing.Size(30, 17);
this.label75.TabIndex = 0;
this.label75.Text = "mm";
this.label63.AutoSize = true;
this.label63.Location = new System.Drawing.Point(182, 308);
this.label63.Name = "label63";
this.label63.Size = new System.Drawing.Size(30, 17);
this.label63.TabIndex = 0;
this.label63.Text = "mm";
this.label74.AutoSize = true;
this.label74.Location = new System.Drawing.Point(182, 274);
this.label74.Name = "label74";
this.label74.Size = new System.Drawing.Size(30, 17);
this.label74.TabIndex = 0;
this.label74.Text = "mm";
this.label14.AutoSize = true;
this.label14.Location = new System.Drawing.Point(182, 240);
this.label14.Name = "label14";
this.label14.Size = new System.Drawing.Size(30, 17);
this.label14.TabIndex = 0;
this.label14.Text = "mm";
this.label73.AutoSize = true;
this.label73.Location = new System.Drawing.Point(182, 206);
this.label73.Name = "label73";
this.label73.Size = new System.Drawing.Size(30, 17);
this.label73.TabIndex = 0;
this.label73.Text = "mm";
this.label10.AutoSize = true;
this.label10.Location = new System.Drawing.Point(182, 172);
this.label10.Name = "label10";
this.label10.Size = new System.Drawing.Size(30, 17);
this.label10.TabIndex = 0;
this.label10.Text = "mm";
this.label72.AutoSize = true;
this.label72.Location = new System.Drawing.Point(182, 138);
this.label72.Name = "label72";
this.label72.Size = new System.Drawing.Size(30, 17);
this.label72.TabIndex = 0;
this.label72.Text = "mm";
this.label6.AutoSize = true;
this.label6.Location = new System.Drawing.Point(182, 104);
this.label6.Name = "label6";
this.label6.Size = new System.Drawing.Size(30, 17);
this.label6.TabIndex = 0;
this.label6.Text = "mm";
this.label71.AutoSize = true;
this.label71.Location = new System.Drawing.Point(182, 70);
this.label71.Name = "label71";
this.label71.Size = new System.Drawing.Size(30, 17);
this.label71.TabIndex = 0;
this.label71.Text = "mm";
this.label3.AutoSize = true;
this.label3.Location = new System.Drawing.Point(182, 36);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(30, 17);
this.label3.TabIndex = 0;
this.label3.Text = "mm";
this.label70.AutoSize = true;
this.label70.Location = new System.Drawing.Point(53, 342);
this.label70.Name = "label70";
this.label70.Size = new System.Drawing.Size(57, 17);
this.label70.TabIndex = 0;
this.label70.Text = "Pin10 X";
this.label62.AutoSize = true;
this.label62.Location = new System.Drawing.Point(53, 308);
this.label62.Name = "label62";
this.label62.Size = new System.Drawing.Size(49, 17);
this.label62.TabIndex = 0;
this.label62.Text = "Pin9 X";
this.label69.AutoSize = true;
this.label69.Location = new System.Drawing.Point(53, 274);
this.label69.Name = "label69";
this.label69.Size = new System.Drawing.Size(49, 17);
this.label69.TabIndex = 0;
this.label69.Text = "Pin8 X";
this.label13.AutoSize = true;
this.label13.Location = new System.Drawing.Point(53, 240);
this.label13.Name = "label13";
this.label13.Size = new System.Drawing.Size(49, 17);
this.label13.TabIndex = 0;
this.label13.Text = "Pin7 X";
this.label68.AutoSize = true;
this.label68.Location = new System.Drawing.Point(53, 206);
this.label68.Name = "label68";
this.label68.Size = new System.Drawing.Size(49, 17);
this.label68.TabIndex = 0;
this.label68.Text = "Pin6 X";
this.label9.AutoSize = true;
this.label9.Location = new System.Drawing.Point(53, 172);
this.label9.Name = "label9";
this.label9.Size = new System.Drawing.Size(49, 17);
this.label9.TabIndex = 0;
this.label9.Text = "Pin5 X";
this.label67.AutoSize = true;
this.label67.Location = new System.Drawing.Point(53, 138);
this.label67.Name = "label67";
this.label67.Size = new System.Drawing.Size(49, 17);
this.label67.TabIndex = 0;
this.label67.Text = "Pin4 X";
this.label5.AutoSize = true;
this.label5.Location = new System.Drawing.Point(53, 104);
this.label5.Name = "label5";
this.label5.Size = new System.Drawing.Size(49, 17);
this.label5.TabIndex = 0;
this.label5.Text = "Pin3 X";
this.label66.AutoSize = true;
this.label66.Location = new System.Drawing.Point(53, 70);
this.label66.Name = "label66";
this.label66.Size = new System.Drawing.Size(49, 17);
this.label66.TabIndex = 0;
this.label66.Text = "Pin2 X";
this.groupBox2.Controls.Add(this.label114);
this.groupBox2.Controls.Add(this.txtEdgeExclusionSize);
this.groupBox2.Controls.Add(this.txtWaferRadius);
this.groupBox2.Controls.Add(this.label19);
this.groupBox2.Controls.Add(this.label21);
this.groupBox2.Controls.Add(this.txtWaferCenterY);
this.groupBox2.Controls.Add(this.txtWaferCenterX);
this.groupBox2.Controls.Add(this.label18);
this.groupBox2.Controls.Add(this.label20);
this.groupBox2.Controls.Add(this.label32);
this.groupBox2.Controls.Add(this.ckbEEEnabled);
this.groupBox2.Location = new System.Drawing.Point(27, 55);
this.groupBox2.Name = "groupBox2";
this.groupBox2.Size = new System.Drawing.Size(1093, 105);
this.groupBox2.TabIndex = 2;
this.groupBox2.TabStop = false;
this.groupBox2.Text = "Wafer Positon";
this.txtEdgeExclusionSize.Location = new System.Drawing.Point(826, 26);
this.txtEdgeExclusionSize.Name = "txtEdgeExclusionSize";
this.txtEdgeExclusionSize.Size = new System.Drawing.Size(100, 22);
this.txtEdgeExclusionSize.TabIndex = 1;
this.txtWaferRadius.Location = new System.Drawing.Point(533, 26);
this.txtWaferRadius.Name = "txtWaferRadius";
this.txtWaferRadius.Size = new System.Drawing.Size(100, 22);
this.txtWaferRadius.TabIndex = 1;
this.label19.AutoSize = true;
this.label19.Location = new System.Drawing.Point(721, 29);
this.label19.Name = "label19";
this.label19.Size = new System.Drawing.Size(104, 17);
this.label19.TabIndex = 0;
this.label19.Text = "Edge Exclusion";
this.label21.AutoSize = true;
this.label21.Location = new System.Drawing.Point(928, 29);
this.label21.Name = "label21";
this.label21.Size = new System.Drawing.Size(30, 17);
this.label21.TabIndex = 0;
this.label21.Text = "mm";
this.txtWaferCenterY.Location = new System.Drawing.Point(311, 26);
this.txtWaferCenterY.Name = "txtWaferCenterY";
this.txtWaferCenterY.Size = new System.Drawing.Size(100, 22);
this.txtWaferCenterY.TabIndex = 1;
this.txtWaferCenterX.Location = new System.Drawing.Point(90, 26);
this.txtWaferCenterX.Name = "txtWaferCenterX";
this.txtWaferCenterX.Size = new System.Drawing.Size(100, 22);
this.txtWaferCenterX.TabIndex = 1;
this.label18.AutoSize = true;
this.label18.Location = new System.Drawing.Point(477, 29);
this.label18.Name = "label18";
this.label18.Size = new System.Drawing.Size(52, 17);
this.label18.TabIndex = 0;
this.label18.Text = "Radius";
this.label20.AutoSize = true;
this.label20.Location = new System.Drawing.Point(246, 29);
this.label20.Name = "label20";
this.label20.Size = new System.Drawing.Size(63, 17);
this.label20.TabIndex = 0;
this.label20.Text = "Center Y";
this.label32.AutoSize = true;
this.label32.Location = new System.Drawing.Point(26, 29);
this.label32.Name = "label32";
this.label32.Size = new System.Drawing.Size(63, 17);
this.label32.TabIndex = 0;
this.label32.Text = "Center X";
this.ckbEEEnabled.AutoSize = true;
this.ckbEEEnabled.Location = new System.Drawing.Point(697, 29);
this.ckbEEEnabled.Name = "ckbEEEnabled";
this.ckbEEEnabled.Size = new System.Drawing.Size(18, 17);
this.ckbEEEnabled.TabIndex = 3;
this.ckbEEEnabled.UseVisualStyleBackColor = true;
this.groupBox4.Controls.Add(this.ckbBin10Enabled);
this.groupBox4.Controls.Add(this.ckbBin8Enabled);
this.groupBox4.Controls.Add(this.ckbBin6Enabled);
this.groupBox4.Controls.Add(this.ckbBin4Enabled);
this.groupBox4.Controls.Add(this.ckbBin2Enabled);
this.groupBox4.Controls.Add(this.txtBin10High);
this.groupBox4.Controls.Add(this.txtBin8High);
this.groupBox4.Controls.Add(this.txtBin6High);
this.groupBox4.Controls.Add(this.txtBin4High);
this.groupBox4.Controls.Add(this.txtBin2High);
this.groupBox4.Controls.Add(this.ckbBin9Enabled);
this.groupBox4.Controls.Add(this.ckbBin7Enabled);
this.groupBox4.Controls.Add(this.ckbBin5Enabled);
this.groupBox4.Controls.Add(this.ckbBin3Enabled);
this.groupBox4.Controls.Add(this.ckbBin1Enabled);
this.groupBox4.Controls.Add(this.txtBin10Low);
this.groupBox4.Controls.Add(this.txtBin8Low);
this.groupBox4.Controls.Add(this.txtBin6Low);
this.groupBox4.Controls.Add(this.txtBin4Low);
this.groupBox4.Controls.Add(this.txtBin2Low);
this.groupBox4.Controls.Add(this.txtBin9High);
this.groupBox4.Controls.Add(this.txtBin7High);
this.groupBox4.Controls.Add(this.txtBin5High);
this.groupBox4.Controls.Add(this.txtBin3High);
this.groupBox4.Controls.Add(this.txtBin1High);
this.groupBox4.Controls.Add(this.label91);
this.groupBox4.Controls.Add(this.label60);
this.groupBox4.Controls.Add(this.label51);
this.groupBox4.Controls.Add(this.label44);
this.groupBox4.Controls.Add(this.label29);
this.groupBox4.Controls.Add(this.txtBin9Low);
this.groupBox4.Controls.Add(this.txtBin7Low);
this.groupBox4.Controls.Add(this.txtBin5Low);
this.groupBox4.Controls.Add(this.txtBin3Low);
this.groupBox4.Controls.Add(this.label90);
this.groupBox4.Controls.Add(this.txtBin1Low);
this.groupBox4.Controls.Add(this.label59);
this.groupBox4.Controls.Add(this.label50);
this.groupBox4.Controls.Add(this.label43);
this.groupBox4.Controls.Add(this.label89);
this.groupBox4.Controls.Add(this.label26);
this.groupBox4.Controls.Add(this.label88);
this.groupBox4.Controls.Add(this.label58);
this.groupBox4.Controls.Add(this.label57);
this.groupBox4.Controls.Add(this.label49);
this.groupBox4.Controls.Add(this.label48);
this.groupBox4.Controls.Add(this.label87);
this.groupBox4.Controls.Add(this.label39);
this.groupBox4.Controls.Add(this.label56);
this.groupBox4.Controls.Add(this.label37);
this.groupBox4.Controls.Add(this.label47);
this.groupBox4.Controls.Add(this.label86);
this.groupBox4.Controls.Add(this.label22);
this.groupBox4.Controls.Add(this.label55);
this.groupBox4.Controls.Add(this.label31);
this.groupBox4.Controls.Add(this.label45);
this.groupBox4.Controls.Add(this.label25);
this.groupBox4.Controls.Add(this.label30);
this.groupBox4.Controls.Add(this.label27);
this.groupBox4.Controls.Add(this.label23);
this.groupBox4.Location = new System.Drawing.Point(413, 160);
this.groupBox4.Name = "groupBox4";
this.groupBox4.Size = new System.Drawing.Size(320, 414);
this.groupBox4.TabIndex = 2;
this.groupBox4.TabStop = false;
this.groupBox4.Text = "Bin";
this.ckbBin10Enabled.AutoSize = true;
this.ckbBin10Enabled.Location = new System.Drawing.Point(24, 342);
this.ckbBin10Enabled.Name = "ckbBin10Enabled";
this.ckbBin10Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin10Enabled.TabIndex = 2;
this.ckbBin10Enabled.UseVisualStyleBackColor = true;
this.ckbBin8Enabled.AutoSize = true;
this.ckbBin8Enabled.Location = new System.Drawing.Point(24, 274);
this.ckbBin8Enabled.Name = "ckbBin8Enabled";
this.ckbBin8Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin8Enabled.TabIndex = 2;
this.ckbBin8Enabled.UseVisualStyleBackColor = true;
this.ckbBin6Enabled.AutoSize = true;
this.ckbBin6Enabled.Location = new System.Drawing.Point(24, 206);
this.ckbBin6Enabled.Name = "ckbBin6Enabled";
this.ckbBin6Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin6Enabled.TabIndex = 2;
this.ckbBin6Enabled.UseVisualStyleBackColor = true;
this.ckbBin4Enabled.AutoSize = true;
this.ckbBin4Enabled.Checked = true;
this.ckbBin4Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbBin4Enabled.Location = new System.Drawing.Point(24, 138);
this.ckbBin4Enabled.Name = "ckbBin4Enabled";
this.ckbBin4Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin4Enabled.TabIndex = 2;
this.ckbBin4Enabled.UseVisualStyleBackColor = true;
this.ckbBin2Enabled.AutoSize = true;
this.ckbBin2Enabled.Checked = true;
this.ckbBin2Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbBin2Enabled.Location = new System.Drawing.Point(24, 70);
this.ckbBin2Enabled.Name = "ckbBin2Enabled";
this.ckbBin2Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin2Enabled.TabIndex = 2;
this.ckbBin2Enabled.UseVisualStyleBackColor = true;
this.txtBin10High.Location = new System.Drawing.Point(195, 339);
this.txtBin10High.Name = "txtBin10High";
this.txtBin10High.Size = new System.Drawing.Size(80, 22);
this.txtBin10High.TabIndex = 1;
this.txtBin8High.Location = new System.Drawing.Point(195, 271);
this.txtBin8High.Name = "txtBin8High";
this.txtBin8High.Size = new System.Drawing.Size(80, 22);
this.txtBin8High.TabIndex = 1;
this.txtBin6High.Location = new System.Drawing.Point(195, 203);
this.txtBin6High.Name = "txtBin6High";
this.txtBin6High.Size = new System.Drawing.Size(80, 22);
this.txtBin6High.TabIndex = 1;
this.txtBin4High.Location = new System.Drawing.Point(195, 135);
this.txtBin4High.Name = "txtBin4High";
this.txtBin4High.Size = new System.Drawing.Size(80, 22);
this.txtBin4High.TabIndex = 1;
this.txtBin2High.Location = new System.Drawing.Point(195, 67);
this.txtBin2High.Name = "txtBin2High";
this.txtBin2High.Size = new System.Drawing.Size(80, 22);
this.txtBin2High.TabIndex = 1;
this.ckbBin9Enabled.AutoSize = true;
this.ckbBin9Enabled.Location = new System.Drawing.Point(24, 308);
this.ckbBin9Enabled.Name = "ckbBin9Enabled";
this.ckbBin9Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin9Enabled.TabIndex = 2;
this.ckbBin9Enabled.UseVisualStyleBackColor = true;
this.ckbBin7Enabled.AutoSize = true;
this.ckbBin7Enabled.Location = new System.Drawing.Point(24, 240);
this.ckbBin7Enabled.Name = "ckbBin7Enabled";
this.ckbBin7Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin7Enabled.TabIndex = 2;
this.ckbBin7Enabled.UseVisualStyleBackColor = true;
this.ckbBin5Enabled.AutoSize = true;
this.ckbBin5Enabled.Location = new System.Drawing.Point(24, 172);
this.ckbBin5Enabled.Name = "ckbBin5Enabled";
this.ckbBin5Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin5Enabled.TabIndex = 2;
this.ckbBin5Enabled.UseVisualStyleBackColor = true;
this.ckbBin3Enabled.AutoSize = true;
this.ckbBin3Enabled.Checked = true;
this.ckbBin3Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbBin3Enabled.Location = new System.Drawing.Point(24, 104);
this.ckbBin3Enabled.Name = "ckbBin3Enabled";
this.ckbBin3Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin3Enabled.TabIndex = 2;
this.ckbBin3Enabled.UseVisualStyleBackColor = true;
this.ckbBin1Enabled.AutoSize = true;
this.ckbBin1Enabled.Checked = true;
this.ckbBin1Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbBin1Enabled.Location = new System.Drawing.Point(24, 36);
this.ckbBin1Enabled.Name = "ckbBin1Enabled";
this.ckbBin1Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbBin1Enabled.TabIndex = 2;
this.ckbBin1Enabled.UseVisualStyleBackColor = true;
this.txtBin10Low.Location = new System.Drawing.Point(98, 339);
this.txtBin10Low.Name = "txtBin10Low";
this.txtBin10Low.Size = new System.Drawing.Size(80, 22);
this.txtBin10Low.TabIndex = 1;
this.txtBin8Low.Location = new System.Drawing.Point(98, 271);
this.txtBin8Low.Name = "txtBin8Low";
this.txtBin8Low.Size = new System.Drawing.Size(80, 22);
this.txtBin8Low.TabIndex = 1;
this.txtBin6Low.Location = new System.Drawing.Point(98, 203);
this.txtBin6Low.Name = "txtBin6Low";
this.txtBin6Low.Size = new System.Drawing.Size(80, 22);
this.txtBin6Low.TabIndex = 1;
this.txtBin4Low.Location = new System.Drawing.Point(98, 135);
this.txtBin4Low.Name = "txtBin4Low";
this.txtBin4Low.Size = new System.Drawing.Size(80, 22);
this.txtBin4Low.TabIndex = 1;
this.txtBin2Low.Location = new System.Drawing.Point(98, 67);
this.txtBin2Low.Name = "txtBin2Low";
this.txtBin2Low.Size = new System.Drawing.Size(80, 22);
this.txtBin2Low.TabIndex = 1;
this.txtBin9High.Location = new System.Drawing.Point(195, 305);
this.txtBin9High.Name = "txtBin9High";
this.txtBin9High.Size = new System.Drawing.Size(80, 22);
this.txtBin9High.TabIndex = 1;
this.txtBin7High.Location = new System.Drawing.Point(195, 237);
this.txtBin7High.Name = "txtBin7High";
this.txtBin7High.Size = new System.Drawing.Size(80, 22);
this.txtBin7High.TabIndex = 1;
this.txtBin5High.Location = new System.Drawing.Point(195, 169);
this.txtBin5High.Name = "txtBin5High";
this.txtBin5High.Size = new System.Drawing.Size(80, 22);
this.txtBin5High.TabIndex = 1;
this.txtBin3High.Location = new System.Drawing.Point(195, 101);
this.txtBin3High.Name = "txtBin3High";
this.txtBin3High.Size = new System.Drawing.Size(80, 22);
this.txtBin3High.TabIndex = 1;
this.txtBin1High.Location = new System.Drawing.Point(195, 33);
this.txtBin1High.Name = "txtBin1High";
this.txtBin1High.Size = new System.Drawing.Size(80, 22);
this.txtBin1High.TabIndex = 1;
this.label91.AutoSize = true;
this.label91.Location = new System.Drawing.Point(54, 342);
this.label91.Name = "label91";
this.label91.Size = new System.Drawing.Size(44, 17);
this.label91.TabIndex = 0;
this.label91.Text = "Bin10";
this.label60.AutoSize = true;
this.label60.Location = new System.Drawing.Point(54, 274);
this.label60.Name = "label60";
this.label60.Size = new System.Drawing.Size(36, 17);
this.label60.TabIndex = 0;
this.label60.Text = "Bin8";
this.label51.AutoSize = true;
this.label51.Location = new System.Drawing.Point(54, 206);
this.label51.Name = "label51";
this.label51.Size = new System.Drawing.Size(36, 17);
this.label51.TabIndex = 0;
this.label51.Text = "Bin6";
this.label44.AutoSize = true;
this.label44.Location = new System.Drawing.Point(54, 138);
this.label44.Name = "label44";
this.label44.Size = new System.Drawing.Size(36, 17);
this.label44.TabIndex = 0;
this.label44.Text = "Bin4";
this.label29.AutoSize = true;
this.label29.Location = new System.Drawing.Point(54, 70);
this.label29.Name = "label29";
this.label29.Size = new System.Drawing.Size(36, 17);
this.label29.TabIndex = 0;
this.label29.Text = "Bin2";
this.txtBin9Low.Location = new System.Drawing.Point(98, 305);
this.txtBin9Low.Name = "txtBin9Low";
this.txtBin9Low.Size = new System.Drawing.Size(80, 22);
this.txtBin9Low.TabIndex = 1;
this.txtBin7Low.Location = new System.Drawing.Point(98, 237);
this.txtBin7Low.Name = "txtBin7Low";
this.txtBin7Low.Size = new System.Drawing.Size(80, 22);
this.txtBin7Low.TabIndex = 1;
this.txtBin5Low.Location = new System.Drawing.Point(98, 169);
this.txtBin5Low.Name = "txtBin5Low";
this.txtBin5Low.Size = new System.Drawing.Size(80, 22);
this.txtBin5Low.TabIndex = 1;
this.txtBin3Low.Location = new System.Drawing.Point(98, 101);
this.txtBin3Low.Name = "txtBin3Low";
this.txtBin3Low.Size = new System.Drawing.Size(80, 22);
this.txtBin3Low.TabIndex = 1;
this.label90.AutoSize = true;
this.label90.Location = new System.Drawing.Point(277, 342);
this.label90.Name = "label90";
this.label90.Size = new System.Drawing.Size(27, 17);
this.label90.TabIndex = 0;
this.label90.Text = "um";
this.txtBin1Low.Location = new System.Drawing.Point(98, 33);
this.txtBin1Low.Name = "txtBin1Low";
this.txtBin1Low.Size = new System.Drawing.Size(80, 22);
this.txtBin1Low.TabIndex = 1;
this.label59.AutoSize = true;
this.label59.Location = new System.Drawing.Point(277, 274);
this.label59.Name = "label59";
this.label59.Size = new System.Drawing.Size(27, 17);
this.label59.TabIndex = 0;
this.label59.Text = "um";
this.label50.AutoSize = true;
this.label50.Location = new System.Drawing.Point(277, 206);
this.label50.Name = "label50";
this.label50.Size = new System.Drawing.Size(27, 17);
this.label50.TabIndex = 0;
this.label50.Text = "um";
this.label43.AutoSize = true;
this.label43.Location = new System.Drawing.Point(277, 138);
this.label43.Name = "label43";
this.label43.Size = new System.Drawing.Size(27, 17);
this.label43.TabIndex = 0;
this.label43.Text = "um";
this.label89.AutoSize = true;
this.label89.Location = new System.Drawing.Point(54, 308);
this.label89.Name = "label89";
this.label89.Size = new System.Drawing.Size(36, 17);
this.label89.TabIndex = 0;
this.label89.Text = "Bin9";
this.label26.AutoSize = true;
this.label26.Location = new System.Drawing.Point(277, 70);
this.label26.Name = "label26";
this.label26.Size = new System.Drawing.Size(27, 17);
this.label26.TabIndex = 0;
this.label26.Text = "um";
this.label88.AutoSize = true;
this.label88.Location = new System.Drawing.Point(180, 342);
this.label88.Name = "label88";
this.label88.Size = new System.Drawing.Size(13, 17);
this.label88.TabIndex = 0;
this.label88.Text = "-";
this.label58.AutoSize = true;
this.label58.Location = new System.Drawing.Point(54, 240);
this.label58.Name = "label58";
this.label58.Size = new System.Drawing.Size(36, 17);
this.label58.TabIndex = 0;
this.label58.Text = "Bin7";
this.label57.AutoSize = true;
this.label57.Location = new System.Drawing.Point(180, 274);
this.label57.Name = "label57";
this.label57.Size = new System.Drawing.Size(13, 17);
this.label57.TabIndex = 0;
this.label57.Text = "-";
this.label49.AutoSize = true;
this.label49.Location = new System.Drawing.Point(54, 172);
this.label49.Name = "label49";
this.label49.Size = new System.Drawing.Size(36, 17);
this.label49.TabIndex = 0;
this.label49.Text = "Bin5";
this.label48.AutoSize = true;
this.label48.Location = new System.Drawing.Point(180, 206);
this.label48.Name = "label48";
this.label48.Size = new System.Drawing.Size(13, 17);
this.label48.TabIndex = 0;
this.label48.Text = "-";
this.label87.AutoSize = true;
this.label87.Location = new System.Drawing.Point(277, 308);
this.label87.Name = "label87";
this.label87.Size = new System.Drawing.Size(27, 17);
this.label87.TabIndex = 0;
this.label87.Text = "um";
this.label39.AutoSize = true;
this.label39.Location = new System.Drawing.Point(54, 104);
this.label39.Name = "label39";
this.label39.Size = new System.Drawing.Size(36, 17);
this.label39.TabIndex = 0;
this.label39.Text = "Bin3";
this.label56.AutoSize = true;
this.label56.Location = new System.Drawing.Point(277, 240);
this.label56.Name = "label56";
this.label56.Size = new System.Drawing.Size(27, 17);
this.label56.TabIndex = 0;
this.label56.Text = "um";
this.label37.AutoSize = true;
this.label37.Location = new System.Drawing.Point(180, 138);
this.label37.Name = "label37";
this.label37.Size = new System.Drawing.Size(13, 17);
this.label37.TabIndex = 0;
this.label37.Text = "-";
this.label47.AutoSize = true;
this.label47.Location = new System.Drawing.Point(277, 172);
this.label47.Name = "label47";
this.label47.Size = new System.Drawing.Size(27, 17);
this.label47.TabIndex = 0;
this.label47.Text = "um";
this.label86.AutoSize = true;
this.label86.Location = new System.Drawing.Point(180, 308);
this.label86.Name = "label86";
this.label86.Size = new System.Drawing.Size(13, 17);
this.label86.TabIndex = 0;
this.label86.Text = "-";
this.label22.AutoSize = true;
this.label22.Location = new System.Drawing.Point(54, 36);
this.label22.Name = "label22";
this.label22.Size = new System.Drawing.Size(36, 17);
this.label22.TabIndex = 0;
this.label22.Text = "Bin1";
this.label55.AutoSize = true;
this.label55.Location = new System.Drawing.Point(180, 240);
this.label55.Name = "label55";
this.label55.Size = new System.Drawing.Size(13, 17);
this.label55.TabIndex = 0;
this.label55.Text = "-";
this.label31.AutoSize = true;
this.label31.Location = new System.Drawing.Point(277, 104);
this.label31.Name = "label31";
this.label31.Size = new System.Drawing.Size(27, 17);
this.label31.TabIndex = 0;
this.label31.Text = "um";
this.label45.AutoSize = true;
this.label45.Location = new System.Drawing.Point(180, 172);
this.label45.Name = "label45";
this.label45.Size = new System.Drawing.Size(13, 17);
this.label45.TabIndex = 0;
this.label45.Text = "-";
this.label25.AutoSize = true;
this.label25.Location = new System.Drawing.Point(180, 70);
this.label25.Name = "label25";
this.label25.Size = new System.Drawing.Size(13, 17);
this.label25.TabIndex = 0;
this.label25.Text = "-";
this.label30.AutoSize = true;
this.label30.Location = new System.Drawing.Point(180, 104);
this.label30.Name = "label30";
this.label30.Size = new System.Drawing.Size(13, 17);
this.label30.TabIndex = 0;
this.label30.Text = "-";
this.label27.AutoSize = true;
this.label27.Location = new System.Drawing.Point(277, 36);
this.label27.Name = "label27";
this.label27.Size = new System.Drawing.Size(27, 17);
this.label27.TabIndex = 0;
this.label27.Text = "um";
this.label23.AutoSize = true;
this.label23.Location = new System.Drawing.Point(180, 36);
this.label23.Name = "label23";
this.label23.Size = new System.Drawing.Size(13, 17);
this.label23.TabIndex = 0;
this.label23.Text = "-";
this.groupBox5.Controls.Add(this.label112);
this.groupBox5.Controls.Add(this.ckbType10Enabled);
this.groupBox5.Controls.Add(this.ckbType9Enabled);
this.groupBox5.Controls.Add(this.ckbType8Enabled);
this.groupBox5.Controls.Add(this.ckbType7Enabled);
this.groupBox5.Controls.Add(this.ckbType6Enabled);
this.groupBox5.Controls.Add(this.ckbType5Enabled);
this.groupBox5.Controls.Add(this.ckbType4Enabled);
this.groupBox5.Controls.Add(this.ckbType3Enabled);
this.groupBox5.Controls.Add(this.ckbType2Enabled);
this.groupBox5.Controls.Add(this.ckbType1Enabled);
this.groupBox5.Controls.Add(this.txtType10Exclude);
this.groupBox5.Controls.Add(this.txtDefectType10);
this.groupBox5.Controls.Add(this.txtType8Exclude);
this.groupBox5.Controls.Add(this.txtDefectType8);
this.groupBox5.Controls.Add(this.txtType4Exclude);
this.groupBox5.Controls.Add(this.txtDefectType4);
this.groupBox5.Controls.Add(this.txtType9Exclude);
this.groupBox5.Controls.Add(this.txtDefectType9);
this.groupBox5.Controls.Add(this.txtType7Exclude);
this.groupBox5.Controls.Add(this.txtDefectType7);
this.groupBox5.Controls.Add(this.txtType3Exclude);
this.groupBox5.Controls.Add(this.txtDefectType3);
this.groupBox5.Controls.Add(this.txtType6Exclude);
this.groupBox5.Controls.Add(this.txtDefectType6);
this.groupBox5.Controls.Add(this.txtType2Exclude);
this.groupBox5.Controls.Add(this.txtDefectType2);
this.groupBox5.Controls.Add(this.txtType5Exclude);
this.groupBox5.Controls.Add(this.txtDefectType5);
this.groupBox5.Controls.Add(this.txtType1Exclude);
this.groupBox5.Controls.Add(this.txtDefectType1);
this.groupBox5.Controls.Add(this.label93);
this.groupBox5.Controls.Add(this.label54);
this.groupBox5.Controls.Add(this.label35);
this.groupBox5.Controls.Add(this.label92);
this.groupBox5.Controls.Add(this.label111);
this.groupBox5.Controls.Add(this.label101);
this.groupBox5.Controls.Add(this.label53);
this.groupBox5.Controls.Add(this.label110);
this.groupBox5.Controls.Add(this.label100);
this.groupBox5.Controls.Add(this.label36);
this.groupBox5.Controls.Add(this.label109);
this.groupBox5.Controls.Add(this.label99);
this.groupBox5.Controls.Add(this.label52);
this.groupBox5.Controls.Add(this.label108);
this.groupBox5.Controls.Add(this.label98);
this.groupBox5.Controls.Add(this.label38);
this.groupBox5.Controls.Add(this.label46);
this.groupBox5.Controls.Add(this.label107);
this.groupBox5.Controls.Add(this.label97);
this.groupBox5.Controls.Add(this.label40);
this.groupBox5.Controls.Add(this.label106);
this.groupBox5.Controls.Add(this.label105);
this.groupBox5.Controls.Add(this.label24);
this.groupBox5.Controls.Add(this.label104);
this.groupBox5.Controls.Add(this.label28);
this.groupBox5.Controls.Add(this.label103);
this.groupBox5.Controls.Add(this.label94);
this.groupBox5.Controls.Add(this.label102);
this.groupBox5.Controls.Add(this.label95);
this.groupBox5.Controls.Add(this.label96);
this.groupBox5.Location = new System.Drawing.Point(747, 160);
this.groupBox5.Name = "groupBox5";
this.groupBox5.Size = new System.Drawing.Size(373, 414);
this.groupBox5.TabIndex = 2;
this.groupBox5.TabStop = false;
this.groupBox5.Text = "Defect Type";
this.label112.AutoSize = true;
this.label112.Location = new System.Drawing.Point(26, 377);
this.label112.Name = "label112";
this.label112.Size = new System.Drawing.Size(223, 17);
this.label112.TabIndex = 4;
this.label112.Text = "(Tick it to be visible in defect map)";
this.ckbType10Enabled.AutoSize = true;
this.ckbType10Enabled.Location = new System.Drawing.Point(29, 342);
this.ckbType10Enabled.Name = "ckbType10Enabled";
this.ckbType10Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType10Enabled.TabIndex = 3;
this.ckbType10Enabled.UseVisualStyleBackColor = true;
this.ckbType9Enabled.AutoSize = true;
this.ckbType9Enabled.Location = new System.Drawing.Point(29, 308);
this.ckbType9Enabled.Name = "ckbType9Enabled";
this.ckbType9Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType9Enabled.TabIndex = 3;
this.ckbType9Enabled.UseVisualStyleBackColor = true;
this.ckbType8Enabled.AutoSize = true;
this.ckbType8Enabled.Location = new System.Drawing.Point(29, 274);
this.ckbType8Enabled.Name = "ckbType8Enabled";
this.ckbType8Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType8Enabled.TabIndex = 3;
this.ckbType8Enabled.UseVisualStyleBackColor = true;
this.ckbType7Enabled.AutoSize = true;
this.ckbType7Enabled.Location = new System.Drawing.Point(29, 240);
this.ckbType7Enabled.Name = "ckbType7Enabled";
this.ckbType7Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType7Enabled.TabIndex = 3;
this.ckbType7Enabled.UseVisualStyleBackColor = true;
this.ckbType6Enabled.AutoSize = true;
this.ckbType6Enabled.Location = new System.Drawing.Point(29, 206);
this.ckbType6Enabled.Name = "ckbType6Enabled";
this.ckbType6Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType6Enabled.TabIndex = 3;
this.ckbType6Enabled.UseVisualStyleBackColor = true;
this.ckbType5Enabled.AutoSize = true;
this.ckbType5Enabled.Checked = true;
this.ckbType5Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbType5Enabled.Location = new System.Drawing.Point(29, 172);
this.ckbType5Enabled.Name = "ckbType5Enabled";
this.ckbType5Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType5Enabled.TabIndex = 3;
this.ckbType5Enabled.UseVisualStyleBackColor = true;
this.ckbType4Enabled.AutoSize = true;
this.ckbType4Enabled.Checked = true;
this.ckbType4Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbType4Enabled.Location = new System.Drawing.Point(29, 138);
this.ckbType4Enabled.Name = "ckbType4Enabled";
this.ckbType4Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType4Enabled.TabIndex = 3;
this.ckbType4Enabled.UseVisualStyleBackColor = true;
this.ckbType3Enabled.AutoSize = true;
this.ckbType3Enabled.Checked = true;
this.ckbType3Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbType3Enabled.Location = new System.Drawing.Point(29, 104);
this.ckbType3Enabled.Name = "ckbType3Enabled";
this.ckbType3Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType3Enabled.TabIndex = 3;
this.ckbType3Enabled.UseVisualStyleBackColor = true;
this.ckbType2Enabled.AutoSize = true;
this.ckbType2Enabled.Checked = true;
this.ckbType2Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbType2Enabled.Location = new System.Drawing.Point(29, 70);
this.ckbType2Enabled.Name = "ckbType2Enabled";
this.ckbType2Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType2Enabled.TabIndex = 3;
this.ckbType2Enabled.UseVisualStyleBackColor = true;
this.ckbType1Enabled.AutoSize = true;
this.ckbType1Enabled.Checked = true;
this.ckbType1Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
this.ckbType1Enabled.Location = new System.Drawing.Point(29, 36);
this.ckbType1Enabled.Name = "ckbType1Enabled";
this.ckbType1Enabled.Size = new System.Drawing.Size(18, 17);
this.ckbType1Enabled.TabIndex = 3;
this.ckbType1Enabled.UseVisualStyleBackColor = true;
this.txtType10Exclude.Location = new System.Drawing.Point(269, 339);
this.txtType10Exclude.Name = "txtType10Exclude";
this.txtType10Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType10Exclude.TabIndex = 1;
this.txtDefectType10.Location = new System.Drawing.Point(115, 339);
this.txtDefectType10.Name = "txtDefectType10";
this.txtDefectType10.Size = new System.Drawing.Size(100, 22);
this.txtDefectType10.TabIndex = 1;
this.txtType8Exclude.Location = new System.Drawing.Point(269, 271);
this.txtType8Exclude.Name = "txtType8Exclude";
this.txtType8Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType8Exclude.TabIndex = 1;
this.txtDefectType8.Location = new System.Drawing.Point(115, 271);
this.txtDefectType8.Name = "txtDefectType8";
this.txtDefectType8.Size = new System.Drawing.Size(100, 22);
this.txtDefectType8.TabIndex = 1;
this.txtType4Exclude.Location = new System.Drawing.Point(269, 135);
this.txtType4Exclude.Name = "txtType4Exclude";
this.txtType4Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType4Exclude.TabIndex = 1;
this.txtDefectType4.Location = new System.Drawing.Point(115, 135);
this.txtDefectType4.Name = "txtDefectType4";
this.txtDefectType4.Size = new System.Drawing.Size(100, 22);
this.txtDefectType4.TabIndex = 1;
this.txtType9Exclude.Location = new System.Drawing.Point(269, 305);
this.txtType9Exclude.Name = "txtType9Exclude";
this.txtType9Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType9Exclude.TabIndex = 1;
this.txtDefectType9.Location = new System.Drawing.Point(115, 305);
this.txtDefectType9.Name = "txtDefectType9";
this.txtDefectType9.Size = new System.Drawing.Size(100, 22);
this.txtDefectType9.TabIndex = 1;
this.txtType7Exclude.Location = new System.Drawing.Point(269, 237);
this.txtType7Exclude.Name = "txtType7Exclude";
this.txtType7Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType7Exclude.TabIndex = 1;
this.txtDefectType7.Location = new System.Drawing.Point(115, 237);
this.txtDefectType7.Name = "txtDefectType7";
this.txtDefectType7.Size = new System.Drawing.Size(100, 22);
this.txtDefectType7.TabIndex = 1;
this.txtType3Exclude.Location = new System.Drawing.Point(269, 101);
this.txtType3Exclude.Name = "txtType3Exclude";
this.txtType3Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType3Exclude.TabIndex = 1;
this.txtDefectType3.Location = new System.Drawing.Point(115, 101);
this.txtDefectType3.Name = "txtDefectType3";
this.txtDefectType3.Size = new System.Drawing.Size(100, 22);
this.txtDefectType3.TabIndex = 1;
this.txtType6Exclude.Location = new System.Drawing.Point(269, 203);
this.txtType6Exclude.Name = "txtType6Exclude";
this.txtType6Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType6Exclude.TabIndex = 1;
this.txtDefectType6.Location = new System.Drawing.Point(115, 203);
this.txtDefectType6.Name = "txtDefectType6";
this.txtDefectType6.Size = new System.Drawing.Size(100, 22);
this.txtDefectType6.TabIndex = 1;
this.txtType2Exclude.Location = new System.Drawing.Point(269, 67);
this.txtType2Exclude.Name = "txtType2Exclude";
this.txtType2Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType2Exclude.TabIndex = 1;
this.txtDefectType2.Location = new System.Drawing.Point(115, 67);
this.txtDefectType2.Name = "txtDefectType2";
this.txtDefectType2.Size = new System.Drawing.Size(100, 22);
this.txtDefectType2.TabIndex = 1;
this.txtType5Exclude.Location = new System.Drawing.Point(269, 169);
this.txtType5Exclude.Name = "txtType5Exclude";
this.txtType5Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType5Exclude.TabIndex = 1;
this.txtDefectType5.Location = new System.Drawing.Point(115, 169);
this.txtDefectType5.Name = "txtDefectType5";
this.txtDefectType5.Size = new System.Drawing.Size(100, 22);
this.txtDefectType5.TabIndex = 1;
this.txtType1Exclude.Location = new System.Drawing.Point(269, 33);
this.txtType1Exclude.Name = "txtType1Exclude";
this.txtType1Exclude.Size = new System.Drawing.Size(53, 22);
this.txtType1Exclude.TabIndex = 1;
this.txtDefectType1.Location = new System.Drawing.Point(115, 33);
this.txtDefectType1.Name = "txtDefectType1";
this.txtDefectType1.Size = new System.Drawing.Size(100, 22);
this.txtDefectType1.TabIndex = 1;
this.label93.AutoSize = true;
this.label93.Location = new System.Drawing.Point(53, 342);
this.label93.Name = "label93";
this.label93.Size = new System.Drawing.Size(60, 17);
this.label93.TabIndex = 0;
this.label93.Text = "Type 10";
this.label54.AutoSize = true;
this.label54.Location = new System.Drawing.Point(53, 274);
this.label54.Name = "label54";
this.label54.Size = new System.Drawing.Size(52, 17);
this.label54.TabIndex = 0;
this.label54.Text = "Type 8";
this.label35.AutoSize = true;
this.label35.Location = new System.Drawing.Point(53, 138);
this.label35.Name = "label35";
this.label35.Size = new System.Drawing.Size(52, 17);
this.label35.TabIndex = 0;
this.label35.Text = "Type 4";
this.label92.AutoSize = true;
this.label92.Location = new System.Drawing.Point(53, 308);
this.label92.Name = "label92";
this.label92.Size = new System.Drawing.Size(52, 17);
this.label92.TabIndex = 0;
this.label92.Text = "Type 9";
this.label111.AutoSize = true;
this.label111.Location = new System.Drawing.Point(231, 341);
this.label111.Name = "label111";
this.label111.Size = new System.Drawing.Size(37, 17);
this.label111.TabIndex = 0;
this.label111.Text = "Excl.";
this.label101.AutoSize = true;
this.label101.Location = new System.Drawing.Point(328, 342);
this.label101.Name = "label101";
this.label101.Size = new System.Drawing.Size(27, 17);
this.label101.TabIndex = 0;
this.label101.Text = "um";
this.label53.AutoSize = true;
this.label53.Location = new System.Drawing.Point(53, 240);
this.label53.Name = "label53";
this.label53.Size = new System.Drawing.Size(52, 17);
this.label53.TabIndex = 0;
this.label53.Text = "Type 7";
this.label110.AutoSize = true;
this.label110.Location = new System.Drawing.Point(231, 273);
this.label110.Name = "label110";
this.label110.Size = new System.Drawing.Size(37, 17);
this.label110.TabIndex = 0;
this.label110.Text = "Excl.";
this.label100.AutoSize = true;
this.label100.Location = new System.Drawing.Point(328, 274);
this.label100.Name = "label100";
this.label100.Size = new System.Drawing.Size(27, 17);
this.label100.TabIndex = 0;
this.label100.Text = "um";
this.label36.AutoSize = true;
this.label36.Location = new System.Drawing.Point(53, 104);
this.label36.Name = "label36";
this.label36.Size = new System.Drawing.Size(52, 17);
this.label36.TabIndex = 0;
this.label36.Text = "Type 3";
this.label109.AutoSize = true;
this.label109.Location = new System.Drawing.Point(231, 205);
this.label109.Name = "label109";
this.label109.Size = new System.Drawing.Size(37, 17);
this.label109.TabIndex = 0;
this.label109.Text = "Excl.";
this.label99.AutoSize = true;
this.label99.Location = new System.Drawing.Point(328, 206);
this.label99.Name = "label99";
this.label99.Size = new System.Drawing.Size(27, 17);
this.label99.TabIndex = 0;
this.label99.Text = "um";
this.label52.AutoSize = true;
this.label52.Location = new System.Drawing.Point(53, 206);
this.label52.Name = "label52";
this.label52.Size = new System.Drawing.Size(52, 17);
this.label52.TabIndex = 0;
this.label52.Text = "Type 6";
this.label108.AutoSize = true;
this.label108.Location = new System.Drawing.Point(231, 137);
this.label108.Name = "label108";
this.label108.Size = new System.Drawing.Size(37, 17);
this.label108.TabIndex = 0;
this.label108.Text = "Excl.";
this.label98.AutoSize = true;
this.label98.Location = new System.Drawing.Point(328, 138);
this.label98.Name = "label98";
this.label98.Size = new System.Drawing.Size(27, 17);
this.label98.TabIndex = 0;
this.label98.Text = "um";
this.label38.AutoSize = true;
this.label38.Location = new System.Drawing.Point(53, 70);
this.label38.Name = "label38";
this.label38.Size = new System.Drawing.Size(52, 17);
this.label38.TabIndex = 0;
this.label38.Text = "Type 2";
this.label46.AutoSize = true;
this.label46.Location = new System.Drawing.Point(53, 172);
this.label46.Name = "label46";
this.label46.Size = new System.Drawing.Size(52, 17);
this.label46.TabIndex = 0;
this.label46.Text = "Type 5";
this.label107.AutoSize = true;
this.label107.Location = new System.Drawing.Point(231, 69);
this.label107.Name = "label107";
this.label107.Size = new System.Drawing.Size(37, 17);
this.label107.TabIndex = 0;
this.label107.Text = "Excl.";
this.label97.AutoSize = true;
this.label97.Location = new System.Drawing.Point(328, 70);
this.label97.Name = "label97";
this.label97.Size = new System.Drawing.Size(27, 17);
this.label97.TabIndex = 0;
this.label97.Text = "um";
this.label40.AutoSize = true;
this.label40.Location = new System.Drawing.Point(53, 36);
this.label40.Name = "label40";
this.label40.Size = new System.Drawing.Size(52, 17);
this.label40.TabIndex = 0;
this.label40.Text = "Type 1";
this.label106.AutoSize = true;
this.label106.Location = new System.Drawing.Point(231, 35);
this.label106.Name = "label106";
this.label106.Size = new System.Drawing.Size(37, 17);
this.label106.TabIndex = 0;
this.label106.Text = "Excl.";
this.label105.AutoSize = true;
this.label105.Location = new System.Drawing.Point(231, 103);
this.label105.Name = "label105";
this.label105.Size = new System.Drawing.Size(37, 17);
this.label105.TabIndex = 0;
this.label105.Text = "Excl.";
this.label24.AutoSize = true;
this.label24.Location = new System.Drawing.Point(328, 36);
this.label24.Name = "label24";
this.label24.Size = new System.Drawing.Size(27, 17);
this.label24.TabIndex = 0;
this.label24.Text = "um";
this.label104.AutoSize = true;
this.label104.Location = new System.Drawing.Point(231, 171);
this.label104.Name = "label104";
this.label104.Size = new System.Drawing.Size(37, 17);
this.label104.TabIndex = 0;
this.label104.Text = "Excl.";
this.label28.AutoSize = true;
this.label28.Location = new System.Drawing.Point(328, 104);
this.label28.Name = "label28";
this.label28.Size = new System.Drawing.Size(27, 17);
this.label28.TabIndex = 0;
this.label28.Text = "um";
this.label103.AutoSize = true;
this.label103.Location = new System.Drawing.Point(231, 239);
this.label103.Name = "label103";
this.label103.Size = new System.Drawing.Size(37, 17);
this.label103.TabIndex = 0;
this.label103.Text = "Excl.";
this.label94.AutoSize = true;
this.label94.Location = new System.Drawing.Point(328, 172);
this.label94.Name = "label94";
this.label94.Size = new System.Drawing.Size(27, 17);
this.label94.TabIndex = 0;
this.label94.Text = "um";
this.label102.AutoSize = true;
this.label102.Location = new System.Drawing.Point(231, 307);
this.label102.Name = "label102";
this.label102.Size = new System.Drawing.Size(37, 17);
this.label102.TabIndex = 0;
this.label102.Text = "Excl.";
this.label95.AutoSize = true;
this.label95.Location = new System.Drawing.Point(328, 240);
this.label95.Name = "label95";
this.label95.Size = new System.Drawing.Size(27, 17);
this.label95.TabIndex = 0;
this.label95.Text = "um";
this.label96.AutoSize = true;
this.label96.Location = new System.Drawing.Point(328, 308);
this.label96.Name = "label96";
this.label96.Size = new System.Drawing.Size(27, 17);
this.label96.TabIndex = 0;
this.label96.Text = "um";
this.groupBox6.Controls.Add(this.txtCountLimit);
this.groupBox6.Controls.Add(this.txtSizeThreshold);
this.groupBox6.Controls.Add(this.label41);
this.groupBox6.Controls.Add(this.label17);
this.groupBox6.Controls.Add(this.label42);
this.groupBox6.Location = new System.Drawing.Point(29, 580);
this.groupBox6.Name = "groupBox6";
this.groupBox6.Size = new System.Drawing.Size(1091, 67);
this.groupBox6.TabIndex = 2;
this.groupBox6.TabStop = false;
this.groupBox6.Text = "Judge Criteria";
this.txtCountLimit.Location = new System.Drawing.Point(474, 27);
this.txtCountLimit.Name = "txtCountLimit";
this.txtCountLimit.Size = new System.Drawing.Size(100, 22);
this.txtCountLimit.TabIndex = 1;
this.txtSizeThreshold.Location = new System.Drawing.Point(152, 27);
this.txtSizeThreshold.Name = "txtSizeThreshold";
this.txtSizeThreshold.Size = new System.Drawing.Size(100, 22);
this.txtSizeThreshold.TabIndex = 1;
this.label41.AutoSize = true;
this.label41.Location = new System.Drawing.Point(291, 30);
this.label41.Name = "label41";
this.label41.Size = new System.Drawing.Size(177, 17);
this.label41.TabIndex = 0;
this.label41.Text = "Count Limit (Top side only)";
this.label17.AutoSize = true;
this.label17.Location = new System.Drawing.Point(252, 30);
this.label17.Name = "label17";
this.label17.Size = new System.Drawing.Size(27, 17);
this.label17.TabIndex = 0;
this.label17.Text = "um";
this.label42.AutoSize = true;
this.label42.Location = new System.Drawing.Point(44, 30);
this.label42.Name = "label42";
this.label42.Size = new System.Drawing.Size(103, 17);
this.label42.TabIndex = 0;
this.label42.Text = "Size Threshold";
this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.btnCancel.Location = new System.Drawing.Point(284, 662);
this.btnCancel.Name = "btnCancel";
this.btnCancel.Size = new System.Drawing.Size(111, 43);
this.btnCancel.TabIndex = 3;
this.btnCancel.Text = "Cancel";
this.btnCancel.UseVisualStyleBackColor = true;
this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
this.btnOK.Location = new System.Drawing.Point(747, 662);
this.btnOK.Name = "btnOK";
this.btnOK.Size = new System.Drawing.Size(96, 43);
this.btnOK.TabIndex = 4;
this.btnOK.Text = "OK";
this.btnOK.UseVisualStyleBackColor = true;
this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
this.btnLoadConfig.Location = new System.Drawing.Point(549, 16);
this.btnLoadConfig.Name = "btnLoadConfig";
this.btnLoadConfig.Size = new System.Drawing.Size(115, 32);
this.btnLoadConfig.TabIndex = 6;
this.btnLoadConfig.Text = "Load";
this.btnLoadConfig.UseVisualStyleBackColor = true;
this.btnLoadConfig.Click += new System.EventHandler(this.btnLoadConfig_Click);
this.cmbConfigList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbConfigList.FormattingEnabled = true;
this.cmbConfigList.Location = new System.Drawing.Point(132, 20);
this.cmbConfigList.Name = "cmbConfigList";
this.cmbConfigList.Size = new System.Drawing.Size(392, 24);
this.cmbConfigList.TabIndex = 5;
this.label61.AutoSize = true;
this.label61.Location = new System.Drawing.Point(27, 24);
this.label61.Name = "label61";
this.label61.Size = new System.Drawing.Size(91, 17);
this.label61.TabIndex = 7;
this.label61.Text = "Select Config";
this.btnSaveConfig.Location = new System.Drawing.Point(679, 16);
this.btnSaveConfig.Name = "btnSaveConfig";
this.btnSaveConfig.Size = new System.Drawing.Size(115, 32);
this.btnSaveConfig.TabIndex = 6;
this.btnSaveConfig.Text = "Save";
this.btnSaveConfig.UseVisualStyleBackColor = true;
this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
this.label114.AutoSize = true;
this.label114.Location = new System.Drawing.Point(26, 59);
this.label114.MaximumSize = new System.Drawing.Size(1050, 0);
this.label114.Name = "label114";
this.label114.Size = new System.Drawing.Size(1050, 34);
this.label114.TabIndex = 4;
this.label114.Text = "(Note: EE-3mm is the defalt setting in Zeta scan, thus the raw data already removes the data in EE area, disable EE in post data processing if EE is 3mm. Enable this function only for engineering.)\r\n";
this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(1148, 717);
this.Controls.Add(this.label61);
this.Controls.Add(this.btnSaveConfig);
this.Controls.Add(this.btnLoadConfig);
this.Controls.Add(this.cmbConfigList);
this.Controls.Add(this.btnOK);
this.Controls.Add(this.btnCancel);
this.Controls.Add(this.groupBox6);
this.Controls.Add(this.groupBox5);
this.Controls.Add(this.groupBox4);
this.Controls.Add(this.groupBox2);
this.Controls.Add(this.groupBox1);
this.Name = "FormSetting";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "Setting";
this.Load += new System.EventHandler(this.FormSetting_Load);
this.groupBox1.ResumeLayout(false);
this.groupBox1.PerformLayout();
this.groupBox2.ResumeLayout(false);
this.groupBox2.PerformLayout();
this.groupBox4.ResumeLayout(false);
this.groupBox4.PerformLayout();
this.groupBox5.ResumeLayout(false);
this.groupBox5.PerformLayout();
this.groupBox6.ResumeLayout(false);
this.groupBox6.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();
}
}
}
