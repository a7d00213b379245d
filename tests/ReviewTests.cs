/*
 * Tests the single-wafer review by writing scanner-style report CSVs into the test's temporary
 * folder and loading them through the menu with the file dialog answered. Each test then reads the
 * window's private charts, table, labels and judge picture back by field name. Tests that change
 * settings on the static FormMain.mConfigHelper do so before loading, so that the load filters,
 * bins and judges with them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static Defect_Analysis.Tests.DialogDriver;

namespace Defect_Analysis.Tests
{
    /// <summary>
    /// The single-wafer review with the shipped 300 mm config: centre (150, 150) mm, radius
    /// 150 mm, pins of 10 mm at (150, 20), (37, 215), (263, 215), types Top Particle (exclusion
    /// 0.2), Bottom Particle (0.2) and Scratch (none), bins &lt;0.3, 0.3-1, 1-5, &gt;=5, judge
    /// Top &gt;= 1 um under 10.
    /// </summary>
    public class ReviewTests : MainWindowTest
    {
        /// <summary>
        /// Writes "W01_DefectReport.csv" into Temp and loads it; Click returns only once every
        /// queued answer is used and no modal window is left. The path is returned so a test can
        /// compare it with a label or reread the file.
        /// </summary>
        private string LoadSingle(params string[] defects)
        {
            string report = WriteReport(Temp, "W01", defects);
            Click("loadSingleToolStripMenuItem", OpenFile(report));
            return report;
        }

        /// <summary>
        /// Gives the kept defects per configured type, in config order Top, Bottom, Scratch; the
        /// tests expect three entries, with no judge entry.
        /// </summary>
        private int[] TypeCounts()
        {
            return Main.typeCollection.Select(list => list.Count).ToArray();
        }

        [Fact]
        public void StartBuildsTypeListChartsAndTableFromTheShippedConfig()
        {
            CheckedListBox types = Get<CheckedListBox>("listBoxDefectType");
            // The fourth entry is the judge line, not a defect type, yet it is listed and checked
            // like the others.
            Assert.Equal(new[] { "Top Particle", "Bottom Particle", "Scratch", "Top>1um" }, types.Items.Cast<string>());
            Assert.Equal(4, types.CheckedItems.Count);

            Chart map = Get<Chart>("chartDefectMap");
            Assert.Equal(new[] { "Wafer edge", "EE-3", "Top Particle", "Bottom Particle", "Scratch", "TopJudge" }, map.Series.Select(s => s.Name));
            // The edge circle reaches x = 300, the centre 150 plus the radius 150.
            Assert.Equal(300, map.Series[0].Points.Max(p => p.XValue), 6);
            Assert.Equal("Defect Map", map.Titles[0].Text);
            Assert.Equal("Histogram", Get<Chart>("chartStatistics").Titles[0].Text);

            DataGridView table = Get<DataGridView>("dgvStatiticsTable");
            // The first column holds the bin names and has an empty header.
            Assert.Equal(new[] { "", "Top Particle", "Bottom Particle", "Scratch" }, table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.False(Get<ToolStripMenuItem>("settingToolStripMenuSetting").Enabled);
        }

        [Fact]
        public void LoadSingleReportFiltersBinsAndShowsTheWafer()
        {
            // Kept: Top 0.25 and 1, Bottom 0.3 and 3, Scratch 0.1 and 5, so two of each. Only the
            // 1 um Top defect at (100, 100) meets the judge size, which gives one TopJudge point
            // at x = 100.
            string report = LoadSingle(
                "150,20,Top Particle,2",        // on pin 1: dropped
                "150,150,Top Particle,0.2",     // at the type's exclusion size: dropped
                "150,150,Top Particle,0.25",
                "100,100,Top Particle,1",
                "100,120,Bottom Particle,0.3",
                "299,150,Bottom Particle,3",    // edge exclusion is off in the shipped config
                "120,100,Scratch,0.1",
                "120,120,Scratch,5",
                "10,10,Haze,9");                // not a configured type

            Chart map = Get<Chart>("chartDefectMap");
            Assert.Equal("Defect Map: LOT-W01-W01", map.Titles[0].Text);
            Assert.Equal(new[] { 2, 2, 2, 1 }, new[] { "Top Particle", "Bottom Particle", "Scratch", "TopJudge" }.Select(n => map.Series[n].Points.Count));
            Assert.Equal("Top Particle: 2", map.Series["Top Particle"].LegendText);
            Assert.Equal(100, map.Series["TopJudge"].Points[0].XValue);

            Chart histogram = Get<Chart>("chartStatistics");
            Assert.Equal(new double[] { 2, 2, 2 }, histogram.Series[0].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { "Top Particle", "Bottom Particle", "Scratch" }, histogram.Series[0].Points.Select(p => p.AxisLabel));

            DataGridView table = Get<DataGridView>("dgvStatiticsTable");
            string[] rows = table.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
            // Top 0.25 and 1 fall in Bin1 and Bin3, Bottom 0.3 and 3 in Bin2 and Bin3, Scratch 0.1
            // and 5 in Bin1 and Bin4.
            Assert.Equal(new[]
            {
                "Bin1 (<0.3um),1,0,1", "Bin2 (0.3-1um),0,1,0", "Bin3 (1-5um),1,1,0", "Bin4 (>=5um),0,0,1", "Total,2,2,2"
            }, rows);

            // The recipe label keeps only the file name of "C:\Recipes\Std300.rcp".
            Assert.Equal("Std300.rcp", Get<Label>("lbRecipeName").Text);
            Assert.Equal("LOT-W01", Get<Label>("lbLotID").Text);
            Assert.Equal("W01", Get<Label>("lbWaferID").Text);
            Assert.Equal("2026/12/01 10:20:30", Get<Label>("lbScanTime").Text);
            Assert.Equal(report, Get<Label>("lbReportFilePath").Text);
            // One Top defect of 1 um or more is under the limit of 10, so the judge passes.
            Assert.True(JudgePassed());
        }

        [Fact]
        public void SaveSingleReportWritesReportSummaryAndImages()
        {
            // The first defect sits inside pin 1 and is dropped. 155.5 lies outside the pin
            // square, whose x range is 145 to 155, so it is kept.
            string[] source = File.ReadAllLines(LoadSingle("150,20,Top Particle,2", "155.5,20,Top Particle,2", "120,120,Scratch,5"));
            Click("saveSingleToolStripMenuItem", Press("OK"));

            // The output goes into a new folder named after the wafer, next to the loaded report.
            string folder = Path.Combine(Temp, "W01_New");
            string[] report = File.ReadAllLines(Path.Combine(folder, "W01_DefectReport_New.csv"));
            // The six header lines and the column line are copied unchanged.
            Assert.Equal(source.Take(7), report.Take(7));
            // Kept defects are renumbered from 1 and written back in hundredths of mm (155.5
            // becomes 15550), keeping the pixel column.
            Assert.Equal(new[] { "1,15550,2000,7,Top Particle,2", "2,12000,12000,7,Scratch,5" }, report.Skip(7));

            Assert.Equal(new[]
            {
                ",Top Particle,Bottom Particle,Scratch", "Bin1 (<0.3um),0,0,0", "Bin2 (0.3-1um),0,0,0",
                "Bin3 (1-5um),1,0,0", "Bin4 (>=5um),0,0,1", "Total,1,0,1"
            }, File.ReadAllLines(Path.Combine(folder, "W01_DefectSummary_New.csv")));

            foreach (string image in new[] { "W01_DefectMap_New.png", "W01_DefectHist_New.png" })
            {
                using (Image png = Image.FromFile(Path.Combine(folder, image)))
                {
                    Assert.True(png.Width > 100);
                }
            }
        }

        [Fact]
        public void SaveSingleWithNoReportLoadedOnlyShowsAMessage()
        {
            // With nothing loaded, saving only shows a message, answered with OK.
            Click("saveSingleToolStripMenuItem", Press("OK"));

            // A csv without "DefectReport" in its name gives a warning and no wafer to save.
            string plain = Path.Combine(Temp, "W01.csv");
            File.Move(WriteReport(Temp, "W01", "100,100,Top Particle,2"), plain);
            Assert.Contains("MessageBoxForm:Warning", Click("loadSingleToolStripMenuItem", OpenFile(plain), Press("OK")).Answered);
            Click("saveSingleToolStripMenuItem", Press("OK"));
            // Neither save created an output folder.
            Assert.Empty(Directory.GetDirectories(Temp));
        }

        [Fact]
        public void PinSquaresDropOnlyDefectsStrictlyInside()
        {
            // Pin 1 covers 145 < x < 155 and 15 < y < 25. Its two interior points are dropped,
            // while the points at x = 145 and y = 25 lie on the border and stay. (40, 219) is
            // inside pin 2. (263, 210) lies on the lower border of pin 3 and stays.
            LoadSingle("145.1,24.9,Top Particle,2", "154.9,15.1,Top Particle,2", "145,20,Top Particle,2", "150,25,Top Particle,2", "40,219,Scratch,5", "263,210,Scratch,5");
            Assert.Equal(new[] { 2, 0, 1 }, TypeCounts());
        }

        [Fact]
        public void EdgeExclusionDropsDefectsOnOrOutsideTheCircle()
        {
            // With the shipped 3 mm margin the limit is 147 mm from the centre. (297, 150) at 147
            // and (150, 3) at 147 are dropped, (150, 2) at 148 is dropped, and (296.9, 150) at
            // 146.9 is kept.
            FormMain.mConfigHelper.EdgeExclusionEnabled = true;
            LoadSingle("297,150,Top Particle,2", "296.9,150,Top Particle,2", "150,3,Bottom Particle,2", "150,2,Scratch,2");
            Assert.Equal(new[] { 1, 0, 0 }, TypeCounts());

            // Series 1 is the EE-3 ring, drawn at radius 147 around x = 150.
            Assert.Equal(147, Get<Chart>("chartDefectMap").Series[1].Points[0].XValue - 150, 6);
        }

        [Fact]
        public void TypeExclusionIsInclusiveAndOnlyForItsType()
        {
            // Top 0.2 equals its exclusion and is dropped, while 0.21 stays. Bottom 0.1 is under
            // its own 0.2 and is dropped. Scratch has no exclusion, so 0.01 stays.
            LoadSingle("100,100,Top Particle,0.2", "100,100,Top Particle,0.21", "100,100,Bottom Particle,0.1", "100,100,Scratch,0.01");
            Assert.Equal(new[] { 1, 0, 1 }, TypeCounts());
        }

        [Fact]
        public void BinsTakeTheLowLimitAndLeaveTheHighLimit()
        {
            // 0.29 goes to Bin1; 0.3 and 0.99 to Bin2; 1 and 4.99 to Bin3; 5 and 500 to Bin4.
            // defectBin is indexed [type, bin], and type 2 is Scratch.
            LoadSingle("100,100,Scratch,0.29", "100,100,Scratch,0.3", "100,100,Scratch,0.99", "100,100,Scratch,1", "100,100,Scratch,4.99", "100,100,Scratch,5", "100,100,Scratch,500");
            Assert.Equal(new[] { 1, 2, 2, 2 }, Enumerable.Range(0, 4).Select(b => Main.defectBin[2, b]));
            Assert.Equal(7, Main.defectBinTotal[2]);
        }

        [Fact]
        public void JudgeFailsWhenTopDefectsAtThresholdReachTheLimit()
        {
            // Only the Top defects of 1 and 3 um count; 0.99 is too small and Bottom is not
            // judged. Two reaches the limit of 2, so the judge fails.
            FormMain.mConfigHelper.CountLimit = 2;
            LoadSingle("100,100,Top Particle,1", "110,100,Top Particle,3", "120,100,Top Particle,0.99", "130,100,Bottom Particle,9");
            Assert.Equal(2, Main.defectJudge.Count);
            Assert.False(JudgePassed());

            FormMain.mConfigHelper.CountLimit = 3;
            // Reloads the same file, unchanged, so only the raised limit differs.
            Click("loadSingleToolStripMenuItem", OpenFile(Path.Combine(Temp, "W01_DefectReport.csv")));
            Assert.True(JudgePassed());
        }

        [Fact]
        public void TypeListHidesAndShowsMapSeriesAndJudgeMarkers()
        {
            CheckedListBox types = Get<CheckedListBox>("listBoxDefectType");
            Chart map = Get<Chart>("chartDefectMap");

            // Each check change is followed by selecting that item before the map is read.
            types.SetItemChecked(1, false);
            types.SelectedIndex = 1;
            Assert.False(map.Series["Bottom Particle"].Enabled);
            Assert.True(map.Series["Top Particle"].Enabled);

            types.SetItemChecked(3, false);
            // Index 3 is the judge entry and controls the TopJudge series.
            types.SelectedIndex = 3;
            Assert.False(map.Series["TopJudge"].Enabled);

            types.SetItemChecked(1, true);
            types.SelectedIndex = 1;
            Assert.True(map.Series["Bottom Particle"].Enabled);
        }

        [Fact]
        public void SizeFilterRedrawsTheMapWithTheDefectsInRange()
        {
            // Before a wafer is loaded it only shows a message.
            using (new DialogDriver(Press("OK")))
            {
                // A button click is not pumped by Click, so a driver is opened here directly;
                // disposing it asserts that the OK was used.
                Get<Button>("btnApplySizeFilter").PerformClick();
            }

            LoadSingle("100,100,Top Particle,0.5", "101,100,Top Particle,1", "102,100,Top Particle,2", "103,100,Scratch,7");
            Chart map = Get<Chart>("chartDefectMap");
            // Each defect's x in mm is unique, so the returned X values name which defects stayed
            // on the map.
            Func<string, string, double[]> filter = (low, high) =>
            {
                Get<TextBox>("txtSizeFilterLow").Text = low;
                Get<TextBox>("txtSizeFilterHigh").Text = high;
                Get<Button>("btnApplySizeFilter").PerformClick();
                return map.Series["Top Particle"].Points.Concat(map.Series["Scratch"].Points).Select(p => p.XValue).ToArray();
            };

            // The range 0.5 to 2 keeps 0.5 and 1 but not 2: the low limit is taken and the high
            // one left.
            Assert.Equal(new double[] { 100, 101 }, filter("0.5", "2"));
            // An empty bound means no limit on that side, so "2" to "" keeps the 2 and 7 um
            // defects.
            Assert.Equal(new double[] { 100, 101 }, filter("", "2"));
            Assert.Equal(new double[] { 102, 103 }, filter("2", ""));
            using (new DialogDriver(Press("OK"), Press("OK"), Press("OK")))
            {
                // With both bounds empty, three messages are answered and no points are drawn.
                Assert.Empty(filter("", ""));
            }
            // The histogram and the judge keep the whole wafer.
            Assert.Equal(2, map.Series["TopJudge"].Points.Count);
        }

        [Fact]
        public void CursorLineFollowsTheMouseInMapUnits()
        {
            Chart map = Get<Chart>("chartDefectMap");
            // Draws the chart once, so its axes have a layout before pixel positions are
            // converted.
            map.Refresh();
            // OnMouseMove is protected, so it is called by reflection to raise MouseMove without a
            // real mouse.
            MethodInfo onMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<int, int, double[]> moveTo = (x, y) =>
            {
                onMouseMove.Invoke(map, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
                // The text box holds "x,y" after a fixed prefix.
                return Get<TextBox>("txtCursorPos").Text.Replace("Current cursor position: ", "").Split(',').Select(double.Parse).ToArray();
            };

            double[] upperLeft = moveTo(map.Width / 3, map.Height / 3);
            double[] lowerRight = moveTo(map.Width / 2, map.Height / 2);
            // Only loose bounds are checked, since the exact values depend on the chart's size.
            Assert.InRange(upperLeft[0], 0, 310);
            Assert.InRange(upperLeft[1], 0, 312);
            Assert.True(lowerRight[0] > upperLeft[0]);
            // The map's y axis is reversed: lower on screen is larger y.
            Assert.True(lowerRight[1] > upperLeft[1]);
        }
    }
}
