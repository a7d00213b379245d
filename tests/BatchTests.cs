/*
 * Drives the main window's batch menus against files the tests write under Temp. LoadBatch builds
 * a lot folder of slot folders, and LoadMultiReports builds a flat folder of reports; each answers
 * the folder dialog with OK. The tests then read the window's state through Get (the wafer list
 * box, the mWaferLot lot, charts and labels) and the files the jobs write beside the reports.
 * Apart from the no-wafer test, the checks follow a load in the same test.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static Defect_Analysis.Tests.DialogDriver;

namespace Defect_Analysis.Tests
{
    /// <summary>
    /// The jobs over a list of wafers. The folder dialogs open at Config.ini's LogPath, which the
    /// tests point at their temporary folder, and are answered with OK.
    /// </summary>
    public class BatchTests : MainWindowTest
    {
        private WaferLotInfo Lot
        {
            // Looked up again on each read, so it gives the lot built by the latest load.
            get { return Get<WaferLotInfo>("mWaferLot"); }
        }

        // Load Batch lists the folders' entries in the order the file system gives them.
        private string[] WaferList
        {
            get { return Get<ListBox>("listBoxWaferList").Items.Cast<string>().OrderBy(w => w).ToArray(); }
        }

        private WaferPieceInfo Wafer(string id)
        {
            // Single fails the test when no wafer, or more than one, has the ID.
            return Lot.lotInfo.Single(w => w.strWaferID == id);
        }

        /// <summary>
        /// selected folder / lot folder / slot folder / log / report files; slot P_09_a has no
        /// report yet.
        /// </summary>
        private void LoadBatch()
        {
            WriteReport(Path.Combine(Temp, "LOT1", "P_07_a", "log"), "W07", "100,100,Top Particle,2");
            // Only W07 has a summary file beside its report, and the test expects W07 to point at
            // it.
            File.WriteAllText(Path.Combine(Temp, "LOT1", "P_07_a", "log", "W07_DefectSummary.csv"), "");
            // Slot P08 has no underscores, and its output names carry no slot part (W08_New),
            // unlike P_07_a's W07_07_New.
            WriteReport(Path.Combine(Temp, "LOT1", "P08", "log"), "W08", "100,100,Scratch,2", "110,100,Scratch,3");
            // A slot log folder with no report adds no wafer, so two are listed.
            Directory.CreateDirectory(Path.Combine(Temp, "LOT1", "P_09_a", "log"));
            Set("strLogFolderPath", Temp);
            Click("batchToolStripMenuItem", Press("OK"));
        }

        private void LoadMultiReports()
        {
            // Sizes sit on band edges. 0.29 falls below every Top band and out of Top sum, and 1
            // and 5 open the next bands. The Scratch is in no Top, Bottom or Total column.
            WriteReport(Temp, "W01",
                "100,100,Top Particle,0.3", "100,100,Top Particle,0.99", "100,100,Top Particle,0.29", "100,100,Top Particle,1",
                "290,150,Top Particle,5", "100,100,Bottom Particle,0.5", "100,100,Bottom Particle,4.99", "100,100,Bottom Particle,999",
                "100,100,Scratch,7");
            WriteReport(Temp, "W02", "150,150,Top Particle,3");
            // A file that is not a report must not be listed.
            File.WriteAllText(Path.Combine(Temp, "notes.txt"), "");
            Set("strLogFolderPath", Temp);
            Click("loadMultiReportToolStripMenuItem", Press("OK"));
        }

        [Fact]
        public void LoadBatchListsOneWaferPerSlotWithTheSlotInItsOutputNames()
        {
            LoadBatch();

            Assert.Equal(new[] { "W07", "W08" }, WaferList);
            Assert.Equal(2, Lot.waferCnt);
            string log7 = Path.Combine(Temp, "LOT1", "P_07_a", "log");
            Assert.Equal(Path.Combine(log7, "W07_DefectReport.csv"), Wafer("W07").strDefectReportFilePath);
            Assert.Equal(Path.Combine(log7, "W07_DefectSummary.csv"), Wafer("W07").strDefectSummaryFilePath);
            Assert.Equal("07", Wafer("W07").strSlotID);
            Assert.EndsWith("W07_07_New\\W07_07_DefectMap_New.png", Wafer("W07").strDefectMapFilePath);
            Assert.EndsWith("log\\W08_New\\W08_DefectReport_New.csv", Wafer("W08").strDefectReportPostProcessingFilePath);
            Assert.Equal(Temp + "\\Lot Summary.csv", Lot.strLogSummaryFilePath);
        }

        [Fact]
        public void LoadMultiReportsListsEveryReportOfTheFolderInNameOrder()
        {
            // W03 is written before the other two, so the expected order comes from the names and
            // not from the order of writing.
            WriteReport(Temp, "W03", "150,150,Scratch,3");
            LoadMultiReports();

            Assert.Equal(new[] { "W01", "W02", "W03" }, Get<ListBox>("listBoxWaferList").Items.Cast<string>());
            Assert.Equal(new[] { "W01", "W02", "W03" }, Lot.lotInfo.Select(w => w.strWaferID));
            Assert.Equal(Path.Combine(Temp, "W02_DefectReport.csv"), Wafer("W02").strDefectReportFilePath);
            Assert.Equal(Temp + "\\W02_New\\W02_DefectSummary_New.csv", Wafer("W02").strDefectSummaryPostProcessingFilePath);
        }

        [Fact]
        public void SelectingAWaferReviewsIt()
        {
            LoadMultiReports();

            Get<ListBox>("listBoxWaferList").SelectedItem = "W02";

            Chart map = Get<Chart>("chartDefectMap");
            // Selecting the list item loads W02: its one Top Particle at x 150, and a total of 1
            // in the first bin.
            Assert.Equal("Defect Map: LOT-W02-W02", map.Titles[0].Text);
            Assert.Equal(150, map.Series["Top Particle"].Points.Single().XValue);
            Assert.Equal("LOT-W02", Get<Label>("lbLotID").Text);
            Assert.Equal("W02", Get<Label>("lbWaferID").Text);
            Assert.Equal(1, Main.defectBinTotal[0]);
        }

        [Fact]
        public void SaveBatchProcessesEveryWaferInTheBackground()
        {
            LoadBatch();

            using (DialogDriver driver = new DialogDriver(Press("OK")))
            {
                Get<ToolStripMenuItem>("saveBatchToolStripMenuItem").PerformClick();
                // The window is busy for a while: each wafer still gets its own images.
                Thread.Sleep(2500);
                // Pumps the window's messages until the driver has given its OK answer.
                PumpUntil(() => driver.Done);
            }

            Form progress = Get<Form>("progress");
            // The progress window is disposed once the job has ended.
            Assert.True(progress.IsDisposed);
            foreach (string output in new[] { "LOT1/P_07_a/log/W07_07_New/W07_07", "LOT1/P08/log/W08_New/W08" })
            {
                foreach (string suffix in new[] { "_DefectReport_New.csv", "_DefectSummary_New.csv", "_DefectMap_New.png", "_DefectHist_New.png" })
                {
                    Assert.True(File.Exists(Path.Combine(Temp, output + suffix)), output + suffix);
                }
            }
            // Skip(7) passes over the report's leading lines. Positions come out times 100 (100 →
            // 10000, 110 → 11000), and the sizes 2 and 3 stay as written.
            Assert.Equal(new[] { "1,10000,10000,7,Scratch,2", "2,11000,10000,7,Scratch,3" },
                File.ReadAllLines(Path.Combine(Temp, "LOT1/P08/log/W08_New/W08_DefectReport_New.csv")).Skip(7));
            Assert.Equal("Total,0,0,2", File.ReadAllLines(Path.Combine(Temp, "LOT1/P08/log/W08_New/W08_DefectSummary_New.csv")).Last());
        }

        [Fact]
        public void BatchJobsWithNoWaferLoadedReportAnErrorNotCompletion()
        {
            // With no wafer loaded, both batch jobs answer with an error box.
            Assert.Contains("MessageBoxForm:Error", Click("saveBatchToolStripMenuItem", Press("OK")).Answered);
            Assert.Contains("MessageBoxForm:Error", Click("ExportBatchSummarytoolStripMenuItem", Press("OK")).Answered);
        }

        [Fact]
        public void ExportSummaryWritesARowPerWaferWithBandsAndEdgeExclusionJudges()
        {
            LoadMultiReports();

            Click("ExportSummarytoolStripMenuItem", Press("OK"));

            string[] summary = File.ReadAllLines(Path.Combine(Temp, "Lot Summary.csv"));
            // A header and one row per wafer.
            Assert.Equal(3, summary.Length);
            Assert.StartsWith("No.,Lot ID,Wafer ID,Top_0.3~1,Top_1~5,Top_5~1000,Top sum,Bottom_0.3~1,Bottom_1~5,Bottom_5~1000,Bottom sum,Total sum,Total(>1um),Total(>5um),Judge(Top>1um),EE-2mm(Top>1um),", summary[0]);
            Assert.EndsWith(",EE-20mm(Top>1um)", summary[0]);
            // W01: top 0.3, 0.99 | 1 | 5 (140 mm from the centre), bottom 0.5 | 4.99 | 999.
            Assert.Equal(new[] { "1", "2" }, summary.Skip(1).Select(row => row.Split(',')[0]));
            // The No. column is cut off and the rows are compared sorted, so their order is not
            // checked. W01's 5um Top Particle is 140 mm from the centre of a 150 mm radius wafer,
            // which is 10 mm in from the edge. It counts in EE-2mm to EE-8mm (2) and is excluded
            // from EE-10mm on (1).
            Assert.Equal(new[]
            {
                "LOT-W01,W01,2,1,1,4,1,1,1,3,7,4,2,2,2,2,2,2,1,1,1,1,1,1",
                "LOT-W02,W02,0,1,0,1,0,0,0,0,1,1,0,1,1,1,1,1,1,1,1,1,1,1"
            }, summary.Skip(1).Select(row => row.Substring(row.IndexOf(',') + 1)).OrderBy(row => row));
        }
    }
}
