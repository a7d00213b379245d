/*
 * Drives the Login, Select Config, Setting, ROI and Exit menus of the main window and checks the
 * window and the static FormMain state they change. The constructor copies the three settings
 * files from ExeDir, and Dispose writes them back after the window is disposed, so one test's
 * config writes don't reach the next. Dialogs are answered by DialogDriver actions run in order,
 * and IniFileHelper reads back what was saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static Defect_Analysis.Tests.DialogDriver;

namespace Defect_Analysis.Tests
{
    /// <summary>
    /// Option, User and Advance menus. The settings files next to the executable are put back
    /// after each test.
    /// </summary>
    public class DialogTests : MainWindowTest
    {
        private readonly string[] settingsFiles = { "Config.ini", "300mm.ini", "200mm.ini" };
        private readonly string[] savedSettings;

        public DialogTests()
        {
            // A missing settings file throws here and fails the test before it starts.
            savedSettings = settingsFiles.Select(f => File.ReadAllText(ExeDir + f)).ToArray();
        }

        public override void Dispose()
        {
            // Disposed first, so the restore is the last write to the files.
            base.Dispose();
            for (int i = 0; i < settingsFiles.Length; i++)
            {
                File.WriteAllText(ExeDir + settingsFiles[i], savedSettings[i]);
            }
        }

        private bool SettingEnabled
        {
            get { return Get<ToolStripMenuItem>("settingToolStripMenuSetting").Enabled; }
        }

        private DialogDriver Login(Password.AccessLevel level, string password, params Action<Form>[] more)
        {
            // Fills in the access level and the password, then presses OK on the login dialog; the
            // extra actions answer the dialogs that follow, in order.
            return Click("loginToolStripMenuItem", new[] { Fill("OK", ("cmbAccessLevel", level), ("txtPassword", password)) }.Concat(more).ToArray());
        }

        private void LoginAsEngineer()
        {
            // The Engineer password is read from Config.ini, so the test follows whatever the file
            // holds.
            Login(Password.AccessLevel.Engineer, new IniFileHelper(ExeDir + "Config.ini").IniReadValue("Password", "Engineer"));
        }

        [Fact]
        public void LoginAsEngineerEnablesSettingAndOperatorDisablesItAgain()
        {
            LoginAsEngineer();
            Assert.Equal(Password.AccessLevel.Engineer, FormMain.currentAccessLevel);
            Assert.True(SettingEnabled);

            // Operator is reached with an empty password.
            Login(Password.AccessLevel.Operator, "");
            Assert.Equal(Password.AccessLevel.Operator, FormMain.currentAccessLevel);
            Assert.False(SettingEnabled);
        }

        [Fact]
        public void WrongOrMissingPasswordShowsAMessageAndKeepsTheLevel()
        {
            // Answers in order: OK on the wrong password's message, a second try with an empty
            // password, OK on its message, then Cancel. That makes two Login messages.
            DialogDriver driver = Login(Password.AccessLevel.Engineer, "wrong", Press("OK"), Fill("OK", ("txtPassword", "")), Press("OK"), Press("Cancel"));

            Assert.Equal(2, driver.Answered.Count(a => a == "MessageBoxForm:Login"));
            Assert.Equal(Password.AccessLevel.Operator, FormMain.currentAccessLevel);
            Assert.False(SettingEnabled);
        }

        [Fact]
        public void SelectConfigSwitchesToTheChosenConfigAndMakesItTheDefault()
        {
            // Gives the 200mm config a fourth type, Haze, so the switch shows in the type list.
            new IniFileHelper(ExeDir + "200mm.ini").IniWriteValue("Setting", "DefectType4", "1,Haze,");
            object preselected = null;
            Click("selectConfigToolStripMenuItem", f =>
            {
                // Read before choosing, to check that the current config is preselected.
                preselected = Find<ListBox>(f, l => l.Name == "listBoxConfig").SelectedItem;
                Fill("OK", ("listBoxConfig", "200mm"))(f);
            });

            Assert.Equal("300mm", preselected);
            Assert.Equal("2", new IniFileHelper(ExeDir + "Config.ini").IniReadValue("Config", "Default"));
            // Radius 10000 and the first pin at x 100 come from 200mm.ini.
            Assert.Equal(10000, FormMain.mConfigHelper.WaferRadius);
            Assert.Equal(100, FormMain.mConfigHelper.PinPos[0].x);

            // The type list, map, histogram and table follow the new config.
            Assert.Equal(new[] { "Top Particle", "Bottom Particle", "Scratch", "Haze", "Top>1um" }, Get<CheckedListBox>("listBoxDefectType").Items.Cast<string>());
            Chart map = Get<Chart>("chartDefectMap");
            // The first map series' points reach x 200 under the new radius, compared to 6 decimal
            // places.
            Assert.Equal(200, map.Series[0].Points.Max(p => p.XValue), 6);
            // A Haze defect now gets its own series, so the new type list applies to loaded
            // reports.
            Click("loadSingleToolStripMenuItem", OpenFile(WriteReport(Temp, "W01", "100,100,Haze,2")));
            Assert.Single(map.Series["Haze"].Points);
            Assert.Equal(5, Get<DataGridView>("dgvStatiticsTable").Columns.Count);
            Assert.Equal(4, Get<Chart>("chartStatistics").Series[0].Points.Count);
        }

        [Fact]
        public void SettingOkPutsTheBoxesIntoTheSettingsOfTheNextLoad()
        {
            LoginAsEngineer();
            string report = WriteReport(Temp, "W01", "150,20,Top Particle,2", "100,100,Top Particle,3", "100,100,Haze,2");
            Click("loadSingleToolStripMenuItem", OpenFile(report));
            // Threshold 3, count limit 1, pin 1 off, and type 4 set to Haze and enabled, applied
            // with OK rather than Save.
            Click("settingToolStripMenuSetting", Fill("OK", ("txtSizeThreshold", "3"), ("txtCountLimit", "1"), ("ckbPin1Enabled", false),
                ("txtDefectType4", "Haze"), ("ckbType4Enabled", true)));

            // The size filter of the wafer on screen already goes by the new types.
            Get<TextBox>("txtSizeFilterLow").Text = "1";
            Get<Button>("btnApplySizeFilter").PerformClick();
            Assert.Single(Get<Chart>("chartDefectMap").Series["Haze"].Points);

            Assert.Equal(3, FormMain.mConfigHelper.SizeThres);
            // Reloading goes by the new settings: both Top Particles are kept, Haze is the fourth
            // type and the judge fails.
            Click("loadSingleToolStripMenuItem", OpenFile(report));
            Assert.Equal(2, Main.typeCollection[0].Count);
            Assert.Single(Get<Chart>("chartDefectMap").Series["Haze"].Points);
            Assert.Equal("Haze", Get<CheckedListBox>("listBoxDefectType").Items[3]);
            Assert.Single(Main.defectJudge);
            Assert.False(JudgePassed());
        }

        [Fact]
        public void SettingSaveWritesTheConfigThatTheProgramReadsBack()
        {
            LoginAsEngineer();
            string loadedRadius = null;
            Click("settingToolStripMenuSetting", f =>
            {
                // Saved into the active 300mm config: pin 4 at 60,70; bin 5 with no low limit (NA)
                // and a high of 0.1; type 4 Haze with exclusion NA; type 3 off; edge exclusion 5.
                Fill("Save", ("ckbPin4Enabled", true), ("txtPin4X", "60"), ("txtPin4Y", "70"), ("ckbBin5Enabled", true), ("txtBin5Low", "NA"),
                    ("txtBin5High", "0.1"), ("txtDefectType4", "Haze"), ("ckbType4Enabled", true), ("txtType4Exclude", "NA"),
                    ("ckbType3Enabled", false), ("ckbEEEnabled", true), ("txtEdgeExclusionSize", "5"))(f);
                // Loading 200mm only fills the dialog, as its radius 10000 shows, and Cancel then
                // leaves without applying it.
                Fill("Load", ("cmbConfigList", "200mm"))(f);
                loadedRadius = Find<TextBox>(f, t => t.Name == "txtWaferRadius").Text;
                Press("Cancel")(f);
            });
            Assert.Equal("10000", loadedRadius);

            // A new FormMain reads the files again, so the checks see what Save wrote, including
            // 300mm's radius 15000.
            Main.Dispose();
            Main = new FormMain();
            ConfigHelper config = FormMain.mConfigHelper;
            Assert.Equal(15000, config.WaferRadius);
            Assert.True(config.PinPos[3].isEnabled);
            Assert.Equal(new[] { 60.0, 70.0 }, new[] { config.PinPos[3].x, config.PinPos[3].y });
            Assert.False(config.PinPos[4].isEnabled);
            // Indexes are zero-based: BinLimit[4] is bin 5, and TypeSetting[3] is type 4, whose NA
            // exclusion reads back as null.
            Assert.Equal(LimitType.NoLowLimit, config.BinLimit[4].type);
            Assert.Equal(0.1, config.BinLimit[4].high);
            Assert.Equal(LimitType.Normal, config.BinLimit[1].type);
            Assert.Equal(LimitType.NoHighLimit, config.BinLimit[3].type);
            Assert.Equal("Haze", config.TypeSetting[3].strType);
            Assert.Null(config.TypeSetting[3].exclusionSize);
            Assert.Equal(0.2, config.TypeSetting[0].exclusionSize);
            Assert.True(config.EdgeExclusionEnabled);
            Assert.Equal(5, config.EdgeExclusion);

            CheckedListBox types = Get<CheckedListBox>("listBoxDefectType");
            // Scratch, type 3, stays in the list of five but unchecked.
            Assert.Equal(new[] { "Top Particle", "Bottom Particle", "Haze", "Top>1um" }, types.CheckedItems.Cast<string>());
            Assert.Equal(5, types.Items.Count);
        }

        [Fact]
        public void SettingSaveWritesAClearedTypeAndATickedBinWithNoLimitsAsUnused()
        {
            LoginAsEngineer();
            Click("settingToolStripMenuSetting", f =>
            {
                // Cancel runs in finally, so the dialog closes even when Fill throws.
                try
                {
                    Fill("Save", ("txtDefectType3", ""), ("ckbBin6Enabled", true), ("txtBin6Low", ""), ("txtBin6High", "NA"))(f);
                }
                finally
                {
                    Press("Cancel")(f);
                }
            });

            IniFileHelper saved = new IniFileHelper(ExeDir + "300mm.ini");
            // A cleared type, and a ticked bin with an empty low and an NA high, are both saved as
            // empty values.
            Assert.Equal("", saved.IniReadValue("Setting", "DefectType3"));
            Assert.Equal("", saved.IniReadValue("Setting", "Bin6"));
        }

        private string[] Roi(string xFrom, string xTo, string yFrom, string yTo, params Action<Form>[] messages)
        {
            Get<ToolStripMenuItem>("rOIAnalysisToolStripMenuItem").PerformClick();
            // Single requires exactly one ROI window to be open.
            Form roi = Application.OpenForms.OfType<FormROI>().Single();
            string[] boxes = { "txtXFrom", "txtXTo", "txtYFrom", "txtYTo" };
            string[] values = { xFrom, xTo, yFrom, yTo };
            for (int i = 0; i < 4; i++)
            {
                Find<TextBox>(roi, t => t.Name == boxes[i]).Text = values[i];
            }
            // The driver answers any messages Analyze shows while the click runs.
            using (new DialogDriver(messages))
            {
                Find<Button>(roi, b => b.Text == "Analyze").PerformClick();
            }
            // Read before the window is closed.
            string[] result = Find<ListBox>(roi, l => l.Name == "listBoxResult").Items.Cast<string>().ToArray();
            roi.Close();
            return result;
        }

        [Fact]
        public void RoiCountsTheShownWafersDefectsInsideTheRectangle()
        {
            string report = WriteReport(Temp, "W01", "100,100,Top Particle,2", "120.1,100,Top Particle,2", "120,120,Bottom Particle,2", "110,110,Bottom Particle,0.1", "50,50,Scratch,2");
            Click("loadSingleToolStripMenuItem", OpenFile(report));

            // The rectangle 100 to 120 on both axes includes its edges: (100,100) and (120,120)
            // count, (120.1,100) and (50,50) do not. The 0.1 Bottom Particle inside is not counted
            // either, which gives a Total of 2.
            Assert.Equal(new[] { "Top Particle: 1", "Bottom Particle: 1", "Scratch: 0", "Total: 2" }, Roi("100", "120", "100", "120"));
        }

        [Fact]
        public void RoiShowsAMessageBeforeAWaferIsShownOrForABoxThatIsNoNumber()
        {
            // Before any wafer is shown, Analyze answers with a message and lists nothing.
            Assert.Empty(Roi("100", "120", "100", "120", Press("OK")));

            Click("loadSingleToolStripMenuItem", OpenFile(WriteReport(Temp, "W01", "100,100,Top Particle,2")));
            Assert.Empty(Roi("100", "", "100", "120", Press("OK")));
            Assert.Empty(Roi("100", "120", "x", "120", Press("OK")));
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Click("toolStripMenuItem1");
            // Passes whether the window was disposed or only hidden.
            Assert.True(Main.IsDisposed || !Main.Visible);
        }
    }
}
