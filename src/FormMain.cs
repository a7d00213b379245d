using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using ReadWriteCsv;

namespace Defect_Analysis
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Name of the active configuration. LoadSettingFromConfig opens strBaseDirectory + this
        /// name + ".ini", so changing the name alone reloads nothing.
        /// </summary>
        string strCurrentConfigName;
        /// <summary>
        /// Executable directory, joined to file names by plain concatenation, so it has to end with
        /// a path separator for the config paths to resolve.
        /// </summary>
        string strBaseDirectory;
        /// <summary>
        /// Path of Config.ini, the main file that maps the Default number to a configuration name
        /// and holds LogPath.
        /// </summary>
        string strConfigFilePath;
        /// <summary>
        /// Main Config.ini. It is read at startup and written when Select Config changes the
        /// Default entry.
        /// </summary>
        IniFileHelper mMainConfigIniFile;
        /// <summary>
        /// The per-configuration ini that LoadSettingFromConfig reads every setting from.
        /// </summary>
        IniFileHelper mConfigIniFile;
        /// <summary>
        /// Settings read by every analysis step: wafer geometry, pins, edge exclusion, type slots,
        /// bin limits, judge size threshold and count limit. It is public and static, so the
        /// instance is shared beyond this form. LoadSettingFromConfig replaces it with a new
        /// object, and the Setting dialog overwrites its members.
        /// </summary>
        public static ConfigHelper mConfigHelper;
        /// <summary>
        /// The wafers listed in listBoxWaferList, filled by Load Batch or Load Multi Reports. The
        /// list box selection and both background workers index into it.
        /// </summary>
        WaferLotInfo mWaferLot;

        int mWaferCnt;

        /// <summary>
        /// The wafer whose data is shown and saved. It is set by a list selection, by Load Single
        /// Report and, wafer by wafer, by the batch worker. Titles and the info panel read its lot
        /// and wafer IDs, which ReadWaferInfoAndDataFromReportFile fills in.
        /// </summary>
        WaferPieceInfo selectedPiece;

        /// <summary>
        /// Column header line of the last report read. It is written back unchanged before the
        /// defect rows on save.
        /// </summary>
        string strDefectReportColumnHeadLine;
        /// <summary>
        /// The header lines above the column header of the last report read, kept so the saved
        /// report starts with the same lines. They are replaced on every read.
        /// </summary>
        List<string> strDefectReportHeadLines;
        List<string> strDefectSummaryHeadLines;
        List<string> strDefectSummaryEndLines;

        /// <summary>
        /// Number of configured defect types. Loops use type slots 0 to defectTypeCnt-1, so the
        /// configured types are taken to fill the first slots. The same number sizes the per-type
        /// arrays and is the index of the extra Top item in listBoxDefectType.
        /// </summary>
        int defectTypeCnt = 0;
        /// <summary>
        /// Number of enabled bins. Loops read BinLimit slots 0 to binCnt-1, and this sizes the
        /// second dimension of defectBin.
        /// </summary>
        int binCnt = 0;

        /// <summary>
        /// Created anew by InitBatchDataProcessBackWorker for each Save Batch or Save Multi Reports
        /// run.
        /// </summary>
        BackgroundWorker batchProcessWorker;
        /// <summary>
        /// Created anew by InitBatchSummaryReportBackWorker for each summary export.
        /// </summary>
        BackgroundWorker batchSummaryWorker;
        /// <summary>
        /// Output paths of the wafer being saved. The batch worker sets them per wafer, and
        /// Work_ProgressChanged, on the UI thread, reads mapPath and histPath to save the chart
        /// images.
        /// </summary>
        string reportPath;
        string summaryPath;
        string mapPath;
        string histPath;

        /// <summary>
        /// Edge exclusion widths, in the same units as defect coordinates, for the EE columns of
        /// the lot summary. BgW_BatchSummary_DoWork applies them one after another in this
        /// ascending order.
        /// </summary>
        double[] predefinedEE = { 2, 4, 6, 8, 10, 12, 14, 16, 18, 20};

        /// <summary>
        /// Marker colour per type slot, indexed by slot number. The ten entries match the ten type
        /// slots LoadSettingFromConfig reads.
        /// </summary>
        Color[] colorCollection = {Color.DarkBlue,
                                   Color.Orange,
                                   Color.Red,
                                   Color.Green,
                                   Color.DimGray,
                                   Color.Pink,
                                   Color.Purple,
                                   Color.Brown,
                                   Color.Cyan,
                                   Color.LightSalmon};

        /// <summary>
        /// Marker shape per type slot: slot 2 draws crosses and all others draw circles.
        /// </summary>
        MarkerStyle[] markerCollection = { MarkerStyle.Circle,
                                           MarkerStyle.Circle,
                                           MarkerStyle.Cross,
                                           MarkerStyle.Circle,
                                           MarkerStyle.Circle,
                                           MarkerStyle.Circle,
                                           MarkerStyle.Circle,
                                           MarkerStyle.Circle,
                                           MarkerStyle.Circle,
                                           MarkerStyle.Circle };
             

        /// <summary>
        /// Styling of the TopJudge series: hollow five-point stars with a dark border, larger than
        /// regular markers, so they stay visible over type points at the same spot.
        /// </summary>
        Color JUDGEDEFECTMARKERBOARDERCOLOR = Color.MidnightBlue;
        Color JUDGEDEFECTMARKERCOLOR = Color.Transparent;
        MarkerStyle JUDGEDEFECTMARKERSTYPE = MarkerStyle.Star5;
        /// <summary>
        /// Point size for ordinary types; types whose name contains "scratch" use 10 instead.
        /// </summary>
        private const int REGULARDEFECTMARKERSIZE = 2;
        private const int JUDGEDEFECTMARKERSIZE = 6;

        /// <summary>
        /// Login level, shared statically. UpdateAccessLevelinUI enables menu items from it.
        /// </summary>
        public static Password.AccessLevel currentAccessLevel;

        /// <summary>
        /// Start folder for the folder dialogs, read from the LogPath key of Config.ini.
        /// </summary>
        string strLogFolderPath;

        #region Defect Management Properties and Functions
        /// <summary>
        /// Defects of the wafer being processed. ReadWaferInfoAndDataFromReportFile clears and
        /// refills it, the Remove methods delete from it in place, and both the save routines and
        /// AnalyzeDefect read what is left.
        /// </summary>
        public List<DefectInfo> defectAll;

        /// <summary>
        /// Defects per type slot after filtering, rebuilt by AnalyzeDefect. The map and the size
        /// filter read it.
        /// </summary>
        public List<DefectInfo>[] typeCollection;
        /// <summary>
        /// Defects of type "Top Particle" at or above SizeThres. Its count decides pass or fail and
        /// fills the TopJudge series.
        /// </summary>
        public List<DefectInfo> defectJudge;
        /// <summary>
        /// Counts indexed [type slot, bin slot]. A defect adds one to each bin of its type whose
        /// range holds its size.
        /// </summary>
        public int[,] defectBin;
        /// <summary>
        /// Defects per type regardless of bins, shown as the Total row and as the unstacked
        /// histogram column.
        /// </summary>
        public int[] defectBinTotal;

        /// <summary>
        /// Progress window shared by the batch handlers. Each run opens a new one, and the
        /// completed handler closes it.
        /// </summary>
        FormProgress progress;
        #endregion

        #region Application Init
        /// <summary>
        /// Builds the window and its per-configuration displays. GetDefaultConfigName and
        /// LoadSettingFromConfig set mConfigHelper, defectTypeCnt and binCnt, which all four
        /// Initialize methods need.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            // Overrides the larger size the designer sets.
            this.Width = 1500;
            this.Height = 800;
            GetDefaultConfigName();
            LoadSettingFromConfig();
            // An empty list lets AnalyzeDefect and the Remove methods run before any wafer is
            // loaded.
            defectAll = new List<DefectInfo>();
            // The selector goes first because InitializeScatterMapChart sets series visibility
            // from its check states by index.
            InitializeDefectTypeSelector();
            InitializeScatterMapChart();
            InitializeStackColumnChart();
            InitializeDataGrid();

            // Every session starts at Operator; Login can change it.
            currentAccessLevel = Password.AccessLevel.Operator;
            UpdateAccessLevelinUI();
        }

        /// <summary>
        /// Builds the type list, map series, histogram series and table columns again for the
        /// current settings, after Select Config or Setting has replaced them.
        /// </summary>
        private void ReinitializeDisplay()
        {
            // The Setting dialog replaces the arrays without touching these counts. They are
            // therefore derived again here from isNull and isEnabled before any Initialize method
            // sizes its series or columns.
            defectTypeCnt = mConfigHelper.TypeSetting.Count(t => !t.isNull);
            binCnt = mConfigHelper.BinLimit.Count(b => b.isEnabled);

            // The Initialize methods only add, so series, titles, legends, rows and columns are
            // cleared first. chartStatistics loses its legends because InitializeStackColumnChart
            // adds Legend1 and Legend2 again, while chartDefectMap keeps the designer legend that
            // InitializeScatterMapChart styles.
            listBoxDefectType.Items.Clear();
            chartDefectMap.Series.Clear();
            chartDefectMap.Titles.Clear();
            chartStatistics.Series.Clear();
            chartStatistics.Legends.Clear();
            chartStatistics.Titles.Clear();
            dgvStatiticsTable.Rows.Clear();
            dgvStatiticsTable.Columns.Clear();

            InitializeDefectTypeSelector();
            InitializeScatterMapChart();
            InitializeStackColumnChart();
            InitializeDataGrid();

            // The shown defects are counted again by the new types and bins, so the size filter
            // and ROI index lists that match the new layout.
            AnalyzeDefect();
        }
        #endregion

        #region Config Init and DataStructure
        /// <summary>
        /// Reads Config.ini in two steps. The Default key gives a number, and the key with that
        /// number in the Config section gives the configuration name. For example, Default=2 with a
        /// key 2 holding NameB makes NameB the active configuration.
        /// </summary>
        private void GetDefaultConfigName()
        {
            //Default configure file path
            strBaseDirectory = IniFileHelper.GetThisExecutableDirectory();
            strConfigFilePath = strBaseDirectory + "Config.ini";

            // Instantiated ini 
            mMainConfigIniFile = new IniFileHelper(strConfigFilePath);
            string defaultConfigNumber = mMainConfigIniFile.IniReadValue("Config", "Default");
            strCurrentConfigName = mMainConfigIniFile.IniReadValue("Config", defaultConfigNumber);
            strLogFolderPath = mMainConfigIniFile.IniReadValue("Config", "LogPath");
        }

        /// <summary>
        /// Reads the active configuration ini into a new ConfigHelper and recounts defectTypeCnt
        /// and binCnt. Pins, types and bins each have ten numbered keys, and an empty key leaves
        /// its slot disabled or null.
        /// </summary>
        private void LoadSettingFromConfig()
        {
            string configFilePath = strBaseDirectory + strCurrentConfigName + ".ini";

            mConfigIniFile = new IniFileHelper(configFilePath);

            // Load Config from ini file
            mConfigHelper = new ConfigHelper();

            mConfigHelper.WaferCenterX = Convert.ToDouble(mConfigIniFile.IniReadValue("Setting", "WaferCenterX"));
            mConfigHelper.WaferCenterY = Convert.ToDouble(mConfigIniFile.IniReadValue("Setting", "WaferCenterY"));
            mConfigHelper.WaferRadius = Convert.ToDouble(mConfigIniFile.IniReadValue("Setting", "WaferRadius"));

            mConfigHelper.PinSize = Convert.ToDouble(mConfigIniFile.IniReadValue("Setting", "PinSize"));
            // Reads Pin1X/Pin1Y through Pin10X/Pin10Y. A pin is enabled only when both coordinates
            // are present, and RemovePinDefect compares its values directly against defect
            // coordinates.
            for (int i = 0; i < 10; i++)
            {
                string strPinX = mConfigIniFile.IniReadValue("Setting", "Pin" + (i + 1) + "X");
                string strPinY = mConfigIniFile.IniReadValue("Setting", "Pin" + (i + 1) + "Y");
                if (!(String.IsNullOrEmpty(strPinX) || String.IsNullOrEmpty(strPinY)))
                {
                    mConfigHelper.PinPos[i].isEnabled = true;
                    mConfigHelper.PinPos[i].x = Convert.ToDouble(strPinX);
                    mConfigHelper.PinPos[i].y = Convert.ToDouble(strPinY);
                }
                else
                {
                    mConfigHelper.PinPos[i].isEnabled = false;
                }
            }

            // Only the exact text "1" turns edge exclusion on; any other value, or an empty one,
            // leaves it off.
            mConfigHelper.EdgeExclusionEnabled = mConfigIniFile.IniReadValue("Setting", "EnableEdgeExclusion") == "1";
            mConfigHelper.EdgeExclusion = Convert.ToDouble(mConfigIniFile.IniReadValue("Setting", "EdgeExclusion"));

            defectTypeCnt = 0;
            for (int i = 0; i < 10; i++)
            {
                // Each DefectType entry is "enabled,name,exclusion size". For "1,Top Particle,0.5"
                // the slot is checked at start, named Top Particle, and drops defects of that type
                // up to size 0.5. An empty third field means no exclusion.
                string tmpStr = mConfigIniFile.IniReadValue("Setting", "DefectType" + (i + 1));
                if (!String.IsNullOrEmpty(tmpStr))
                {
                    defectTypeCnt++;
                    mConfigHelper.TypeSetting[i].isNull = false;
                    string[] s = tmpStr.Split(',');
                    // Only "1" marks a type as shown at start; InitializeDefectTypeSelector turns
                    // this flag into the check state.
                    mConfigHelper.TypeSetting[i].isEnabled = s[0] == "1";
                    mConfigHelper.TypeSetting[i].strType = s[1];
                    if (!String.IsNullOrEmpty(s[2]))
                    {
                        mConfigHelper.TypeSetting[i].exclusionSize = Convert.ToDouble(s[2]);
                    }
                    else
                    {
                        mConfigHelper.TypeSetting[i].exclusionSize = null;
                    }
                }
                else
                {
                    mConfigHelper.TypeSetting[i].isNull = true;
                }
            }

            binCnt = 0;
            for (int i = 0; i < 10; i++)
            {
                // Each Bin entry is "low,high". ",1" becomes NoLowLimit below 1, "5," becomes
                // NoHighLimit from 5 up, and "1,5" becomes Normal with 1 included and 5 excluded,
                // matching how AnalyzeDefect compares.
                string tmpStr = mConfigIniFile.IniReadValue("Setting", "Bin" + (i + 1));
                if (!String.IsNullOrEmpty(tmpStr))
                {
                    mConfigHelper.BinLimit[i].isEnabled = true;
                    binCnt++;
                    string[] s = tmpStr.Split(',');
                    if (String.IsNullOrEmpty(s[0]))
                    {
                        mConfigHelper.BinLimit[i].type = LimitType.NoLowLimit;
                        mConfigHelper.BinLimit[i].low = null;
                        mConfigHelper.BinLimit[i].high = Convert.ToDouble(s[1]);
                    }
                    else if (String.IsNullOrEmpty(s[1]))
                    {
                        mConfigHelper.BinLimit[i].type = LimitType.NoHighLimit;
                        mConfigHelper.BinLimit[i].low = Convert.ToDouble(s[0]);
                        mConfigHelper.BinLimit[i].high = null;
                    }
                    else if (!String.IsNullOrEmpty(s[0]) && !String.IsNullOrEmpty(s[1]))
                    {
                        mConfigHelper.BinLimit[i].type = LimitType.Normal;
                        mConfigHelper.BinLimit[i].low = Convert.ToDouble(s[0]);
                        mConfigHelper.BinLimit[i].high = Convert.ToDouble(s[1]);
                    }
                }
                else
                {
                    mConfigHelper.BinLimit[i].isEnabled = false;
                }
            }

            // SizeThres is the Top Particle size from which a defect is judged. CountLimit is the
            // number of such defects at which the wafer fails, and it is parsed as a 16-bit
            // integer.
            mConfigHelper.SizeThres = Convert.ToDouble(mConfigIniFile.IniReadValue("Setting", "SizeThreshold"));
            mConfigHelper.CountLimit = Convert.ToInt16(mConfigIniFile.IniReadValue("Setting", "CountLimit"));

        }

        /// <summary>
        /// Deletes defects strictly inside a square of side pinSize centred on the pin, in defect
        /// coordinate units; points on the square's edge are kept. With a pin at 50,50 and size 4,
        /// only defects with 48 &lt; x &lt; 52 and 48 &lt; y &lt; 52 are removed.
        /// </summary>
        private void RemovePinDefect(double pinCenterX, double pinCenterY, double pinSize)
        {
            int _count = defectAll.Count;

            // Walks backward so that RemoveAt does not shift the items still to be visited.
            for (int i = _count - 1; i >= 0; --i)
            {
                if (defectAll[i].x < (pinCenterX + 0.5 * pinSize) &&
                    defectAll[i].x > (pinCenterX - 0.5 * pinSize) &&
                    defectAll[i].y < (pinCenterY + 0.5 * pinSize) &&
                    defectAll[i].y > (pinCenterY - 0.5 * pinSize))
                {
                    defectAll.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Deletes defects on or outside a circle of radius WaferRadius/100 - ee around the wafer
        /// centre. Centre and radius are stored at 100 times the defect units, so they are divided
        /// by 100 to match. With WaferRadius 10000 and ee 2 the kept circle has radius 98, and a
        /// defect exactly 98 away is removed.
        /// </summary>
        private void RemoveEEDefect(double ee)
        {
            int _count = defectAll.Count;

            for (int i = _count - 1; i >= 0; --i)
            {
                double ctx = mConfigHelper.WaferCenterX / 100;
                double cty = mConfigHelper.WaferCenterY / 100;
                double areaR = mConfigHelper.WaferRadius / 100 - ee;
                // Comparing squared distance with squared radius gives the same result as
                // comparing distances, without a square root.
                if ((defectAll[i].x - ctx) * (defectAll[i].x - ctx) +
                    (defectAll[i].y - cty) * (defectAll[i].y - cty) >=
                    areaR * areaR)
                {
                    defectAll.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// For each type with an exclusion size, removes defects of that type whose size is at or
        /// below it. With exclusion 0.5, size 0.5 is removed and size 0.51 stays.
        /// </summary>
        private void RemoveTypeExclDefect()
        {
            for (int i = 0; i < defectTypeCnt; i++)
            {
                if (mConfigHelper.TypeSetting[i].exclusionSize != null)
                {
                    double size = (double)mConfigHelper.TypeSetting[i].exclusionSize;
                    // Matches are collected with FindAll and removed afterwards, so the list is
                    // not changed while it is being scanned. The lambda reads i while FindAll
                    // runs, before the loop moves on.
                    List<DefectInfo> tmpCollection = defectAll.FindAll(e => e.type == mConfigHelper.TypeSetting[i].strType && e.size <= size);
                    foreach (DefectInfo d in tmpCollection)
                    {
                        defectAll.Remove(d);
                    }
                }
            }
        }


        /// <summary>
        /// Derives every count from what is left in defectAll and replaces the previous arrays, so
        /// it must run after the Remove methods and before any Render method or save. A defect
        /// whose type matches no configured slot lands in no type list and no bin, but can still be
        /// judged.
        /// </summary>
        private void AnalyzeDefect()
        {
            typeCollection = new List<DefectInfo>[defectTypeCnt];
            defectBin = new int[defectTypeCnt, binCnt];
            defectBinTotal = new int[defectTypeCnt];

            defectJudge = new List<DefectInfo>();

            for (int i = 0; i < defectTypeCnt; i++)
            {
                typeCollection[i] = new List<DefectInfo>();
            }

            foreach (DefectInfo info in defectAll)
            {
                // The judge uses the fixed type text "Top Particle", whether or not a slot with
                // that name is configured or shown.
                if (info.type == "Top Particle" && info.size >= mConfigHelper.SizeThres)
                {
                    defectJudge.Add(info);
                }

                for (int t = 0; t < defectTypeCnt; t++)
                {
                    if (info.type == mConfigHelper.TypeSetting[t].strType)
                    {
                        // The total is counted apart from the bins, so a size outside every bin
                        // still adds to it, and the Total row can exceed the sum of the bin rows.
                        defectBinTotal[t]++;
                        typeCollection[t].Add(info);
                    }

                    //bin
                    for (int b = 0; b < binCnt; b++)
                    {
                        // Lower limits are inclusive and upper limits exclusive. With bins 1-5 and
                        // >=5, a size of 5 counts only in the second. With overlapping bins, a
                        // defect counts in each bin that holds it.
                        switch (mConfigHelper.BinLimit[b].type)
                        {
                            case LimitType.Normal:
                                if (info.type == mConfigHelper.TypeSetting[t].strType && info.size >= mConfigHelper.BinLimit[b].low && info.size < mConfigHelper.BinLimit[b].high)
                                {
                                    defectBin[t, b]++;
                                }
                                break;
                            case LimitType.NoLowLimit:
                                if (info.type == mConfigHelper.TypeSetting[t].strType && info.size < mConfigHelper.BinLimit[b].high)
                                {
                                    defectBin[t, b]++;
                                }
                                break;
                            case LimitType.NoHighLimit:
                                if (info.type == mConfigHelper.TypeSetting[t].strType && info.size >= mConfigHelper.BinLimit[b].low)
                                {
                                    defectBin[t, b]++;
                                }
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region Scatter Map of the wafer with all defects
        /// <summary>
        /// Fixes the series order the rest of the form relies on. Series[0] is the wafer edge and
        /// Series[1] is the edge-exclusion circle, both bound by index later. Then come one series
        /// per configured type, named by type, and finally "TopJudge". It runs at startup and
        /// again from ReinitializeDisplay after a config change.
        /// </summary>
        private void InitializeScatterMapChart()
        {
            // Show Revert ordinate
            this.chartDefectMap.ChartAreas[0].AxisY.IsReversed = true;

            // Add wafer outside edge
            Series seriesEdge = new Series();
            // The spline joins the 37 edge points bound at the end of this method into a smooth
            // ring.
            seriesEdge.ChartArea = "ChartArea1";
            seriesEdge.ChartType = SeriesChartType.Spline;
            seriesEdge.Legend = "Legend1";
            seriesEdge.Name = "Wafer edge";
            seriesEdge.BorderDashStyle = ChartDashStyle.Solid;
            seriesEdge.BorderWidth = 1;
            seriesEdge.Color = Color.Black;

            // Add EE border
            Series seriesEE = new Series();
            seriesEE.ChartArea = "ChartArea1";
            seriesEE.ChartType = SeriesChartType.Spline;
            seriesEE.Legend = "Legend1";
            // The legend shows the exclusion width, for example "EE-3". Points are bound in
            // RenderScatterMapChart, so the ring appears only once a wafer is drawn.
            seriesEE.Name = "EE-" + mConfigHelper.EdgeExclusion;
            seriesEE.BorderDashStyle = ChartDashStyle.Dash;
            seriesEE.BorderWidth = 1;
            seriesEE.Color = Color.Black;

            // Legends[0] is the designer's Legend1, which every series here is assigned to.
            this.chartDefectMap.Legends[0].BorderColor = Color.Black;

            this.chartDefectMap.Series.Add(seriesEdge);
            this.chartDefectMap.Series.Add(seriesEE);

            // One series per configured defect type
            Series[] series = new Series[defectTypeCnt];
            for (int i = 0; i < defectTypeCnt; i++)
            {
                series[i] = new Series();
                series[i].ChartArea = "ChartArea1";
                series[i].ChartType = SeriesChartType.Point;
                series[i].Legend = "Legend1";
                // Series are named by type text, and that text is the key used to bind points and
                // to switch visibility, so two slots with the same name cannot each have their own
                // series.
                series[i].Name = mConfigHelper.TypeSetting[i].strType;
                series[i].MarkerBorderWidth = 0;
                series[i].MarkerColor = colorCollection[i];

                // Any type whose name contains "scratch", in any letter case, gets large 10-point
                // markers with a 10-wide border; all others use REGULARDEFECTMARKERSIZE.
                if (mConfigHelper.TypeSetting[i].strType.ToLower().Contains("scratch"))
                {
                    series[i].MarkerBorderWidth = 10;
                    series[i].MarkerSize = 10;
                }
                else
                {
                    series[i].MarkerSize = REGULARDEFECTMARKERSIZE;
                }

                series[i].MarkerStyle = markerCollection[i];
                chartDefectMap.Series.Add(series[i]);

                // Visibility comes from the selector's check state at the same index, so the
                // selector must already be filled for this configuration.
                if (listBoxDefectType.GetItemChecked(i))
                {
                    chartDefectMap.Series[mConfigHelper.TypeSetting[i].strType].Enabled = true;
                }
                else
                {
                    chartDefectMap.Series[mConfigHelper.TypeSetting[i].strType].Enabled = false;
                }
            }


            Series seriesJudge = new Series();
            seriesJudge.ChartArea = "ChartArea1";
            seriesJudge.ChartType = SeriesChartType.Point;
            seriesJudge.Legend = "Legend1";
            seriesJudge.Name = "TopJudge";
            seriesJudge.MarkerBorderWidth = 1;
            seriesJudge.MarkerBorderColor = JUDGEDEFECTMARKERBOARDERCOLOR;
            seriesJudge.MarkerColor = JUDGEDEFECTMARKERCOLOR;
            seriesJudge.MarkerSize = JUDGEDEFECTMARKERSIZE;
            seriesJudge.MarkerStyle = JUDGEDEFECTMARKERSTYPE;

            // #VALX and #VAL are chart keywords, replaced by the point's x and y when the tooltip
            // shows.
            seriesJudge.ToolTip = "(#VALX,#VAL): Top>" + mConfigHelper.SizeThres + "um";
            chartDefectMap.Series.Add(seriesJudge);

            chartDefectMap.Series["TopJudge"].LegendText = "Top>" + mConfigHelper.SizeThres + "um";

            // The item at index defectTypeCnt is the Top entry that InitializeDefectTypeSelector
            // adds after the types.
            if (listBoxDefectType.GetItemChecked(defectTypeCnt))
            {
                chartDefectMap.Series["TopJudge"].Enabled = true;
            }
            else
            {
                chartDefectMap.Series["TopJudge"].Enabled = false;
            }

            // Defect map
            chartDefectMap.Size = new Size(530, 400);
            chartDefectMap.TabIndex = 51;
            chartDefectMap.Text = "chart1";
            chartDefectMap.ChartAreas[0].AxisX.Minimum = 0;
            chartDefectMap.ChartAreas[0].AxisY.Minimum = 0;
            // Axis maxima are set only for radii 10000 and 15000 (100 and 150 in defect units).
            // Any other radius keeps the previous or automatic maximum.
            if (mConfigHelper.WaferRadius == 10000)
            {
                chartDefectMap.ChartAreas[0].AxisX.Maximum = 205;
                chartDefectMap.ChartAreas[0].AxisY.Maximum = 206;
            }
            else if (mConfigHelper.WaferRadius == 15000)
            {
                chartDefectMap.ChartAreas[0].AxisX.Maximum = 310;
                chartDefectMap.ChartAreas[0].AxisY.Maximum = 312;
            }
            // Ticks every 50 units on both axes; the reversed y axis set above makes y grow
            // downward.
            chartDefectMap.ChartAreas[0].AxisX.Interval = 50;
            chartDefectMap.ChartAreas[0].AxisY.Interval = 50;
            chartDefectMap.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            chartDefectMap.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.LightGray;
            chartDefectMap.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            chartDefectMap.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.LightGray;
            chartDefectMap.ChartAreas[0].AxisX.Title = "x (mm)";
            chartDefectMap.ChartAreas[0].AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Regular);
            chartDefectMap.ChartAreas[0].AxisY.Title = "y (mm)";
            chartDefectMap.ChartAreas[0].AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Regular);
            chartDefectMap.ChartAreas[0].BorderDashStyle = ChartDashStyle.Solid;
            Title titleDefectMap = new Title();
            titleDefectMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            titleDefectMap.Name = "Title1";
            titleDefectMap.Text = "Defect Map";
            chartDefectMap.Titles.Add(titleDefectMap);

            // Computes 37 points at 10-degree steps from 0 to 360 degrees, so the last point
            // repeats the first and closes the ring. With centre 10000,10000 and radius 10000,
            // theta 0 gives the point 200,100 after dividing by 100.
            double[] theta = new double[37];
            double[] edgeX = new double[37];
            double[] edgeY = new double[37];
            for (int i = 0; i < 37; i++)
            {
                theta[i] = i * 10 * Math.PI / 180;

                edgeX[i] = (mConfigHelper.WaferCenterX + Math.Cos(theta[i]) * mConfigHelper.WaferRadius) / 100;
                edgeY[i] = (mConfigHelper.WaferCenterY + Math.Sin(theta[i]) * mConfigHelper.WaferRadius) / 100;
            }
            chartDefectMap.Series[0].Points.DataBindXY(edgeX, edgeY);

        }

        /// <summary>
        /// Redraws the map for the given per-type lists: typeCollection, or the size-filtered lists
        /// from btnApplySizeFilter_Click. They must have defectTypeCnt entries in slot order. The
        /// edge exclusion ring and the TopJudge points come from shared state, not from the lists.
        /// </summary>
        private void RenderScatterMapChart(List<DefectInfo>[] infos)
        {
            // selectedPiece must be set and read first, since its lot and wafer IDs come from the
            // report file.
            this.chartDefectMap.Titles[0].Text = "Defect Map: " + selectedPiece.strLotID + "-" + selectedPiece.strWaferID;

            // Draw EE-edge target
            double[] theta = new double[37];
            double[] edgeX = new double[37];
            double[] edgeY = new double[37];
            for (int i = 0; i < 37; i++)
            {
                theta[i] = i * 10 * Math.PI / 180;

                // The ring radius is WaferRadius - EdgeExclusion * 100 before dividing by 100;
                // radius 10000 with exclusion 3 gives 97. The ring is drawn even when
                // EdgeExclusionEnabled is false.
                edgeX[i] = (mConfigHelper.WaferCenterX + Math.Cos(theta[i]) * (mConfigHelper.WaferRadius - mConfigHelper.EdgeExclusion * 100)) / 100;
                edgeY[i] = (mConfigHelper.WaferCenterY + Math.Sin(theta[i]) * (mConfigHelper.WaferRadius - mConfigHelper.EdgeExclusion * 100)) / 100;
            }
            chartDefectMap.Series[1].Points.DataBindXY(edgeX, edgeY);

            // Scatter Chart
            int[] countType = new int[defectTypeCnt];
            for (int i = 0; i < defectTypeCnt; i++)
            {
                countType[i] = infos[i].Count;
            }

            for (int i = 0; i < defectTypeCnt; i++)
            {
                double[] tmpX = new double[countType[i]];
                double[] tmpY = new double[countType[i]];
                for (int j = 0; j < infos[i].Count; j++)
                {
                    tmpX[j] = infos[i][j].x;
                    tmpY[j] = infos[i][j].y;
                }
                // Binding replaces the previous wafer's points. The legend shows the number drawn,
                // such as "Top Particle: 12", which under a size filter is the filtered count.
                chartDefectMap.Series[mConfigHelper.TypeSetting[i].strType].Points.DataBindXY(tmpX, tmpY);
                chartDefectMap.Series[mConfigHelper.TypeSetting[i].strType].LegendText = mConfigHelper.TypeSetting[i].strType + ": " + infos[i].Count;
            }

            // Always taken from defectJudge, so the size filter changes neither the stars nor
            // their count.
            double[] judgeX = new double[defectJudge.Count];
            double[] judgeY = new double[defectJudge.Count];
            for (int i = 0; i < defectJudge.Count; i++)
            {
                judgeX[i] = defectJudge[i].x;
                judgeY[i] = defectJudge[i].y;
            }

            chartDefectMap.Series["TopJudge"].Points.DataBindXY(judgeX, judgeY);
            chartDefectMap.Series["TopJudge"].LegendText = "Top>" + mConfigHelper.SizeThres + "um: " + defectJudge.Count;
        }

        /// <summary>
        /// Data Review Page: Defect Map Panel
        /// Moust Move Event: Show the mouse cursor position;
        /// </summary>
        private void chartDefectMap_MouseMove(object sender, MouseEventArgs e)
        {
            //Query Axix value 
            //get point value on chart
            var pointX = chartDefectMap.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
            // PixelPositionToValue converts the pixel into axis units. Because the y axis is
            // reversed, y grows as the cursor moves down.
            var pointY = chartDefectMap.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);

            txtCursorPos.Text = $"Current cursor position: {pointX:0.00}, {pointY:0.00}";
        }


        #endregion

        #region Statistics: Histogram and Table
        /// <summary>
        /// Sets the series order that RenderStackColumnChart relies on. Series[0] holds per-type
        /// totals in a plain column tied to the hidden Legend1, and Series[b+1] is bin b as a
        /// stacked column listed in Legend2. Bin series are named from their limits, such as "1-5",
        /// "&lt;1" or "&gt;=5".
        /// </summary>
        private void InitializeStackColumnChart()
        {
            Legend legend1 = new Legend();
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Name = "Legend1";
            // Keeps the total column out of the legend, which then lists only bins.
            legend1.Enabled = false;
            this.chartStatistics.Legends.Add(legend1);

            Series series1 = new Series();
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.ChartType = SeriesChartType.Column;
            series1.IsValueShownAsLabel = true;
            this.chartStatistics.Series.Add(series1);

            Legend legend2 = new Legend();
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Name = "Legend2";
            legend2.BorderColor = Color.Transparent;
            this.chartStatistics.Legends.Add(legend2);

            Series[] series = new Series[binCnt];
            for (int i = 0; i < binCnt; i++)
            {
                series[i] = new Series();
                series[i].ChartArea = "ChartArea1";
                series[i].ChartType = SeriesChartType.StackedColumn;
                series[i].Legend = "Legend2";

                switch (mConfigHelper.BinLimit[i].type)
                {
                    case LimitType.Normal:
                        series[i].Name = mConfigHelper.BinLimit[i].low + "-" + mConfigHelper.BinLimit[i].high;
                        break;
                    case LimitType.NoLowLimit:
                        series[i].Name = "<" + mConfigHelper.BinLimit[i].high;
                        break;
                    case LimitType.NoHighLimit:
                        series[i].Name = ">=" + mConfigHelper.BinLimit[i].low;
                        break;
                }
                this.chartStatistics.Series.Add(series[i]);
            }

            Title titleStatistics = new Title();
            titleStatistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            titleStatistics.Name = "Title1";
            titleStatistics.Text = "Histogram";
            this.chartStatistics.Titles.Add(titleStatistics);

            // Replaces the designer's Bright palette, so the stacked bins get pastel colours.
            this.chartStatistics.Palette = ChartColorPalette.Pastel;

            this.chartStatistics.ChartAreas[0].AxisY.Title = "Count";

            this.chartStatistics.Size = new System.Drawing.Size(918, 544);
            this.chartStatistics.TabIndex = 52;
            this.chartStatistics.Text = "chart2";
        }

        /// <summary>
        /// Binds type names as x categories. Series[0] gets defectBinTotal, and each bin series
        /// gets one column of defectBin. With two types, Series[2] receives defectBin[0,1] and
        /// defectBin[1,1].
        /// </summary>
        private void RenderStackColumnChart()
        {
            this.chartStatistics.Titles[0].Text = "Histogram: " + selectedPiece.strLotID + "-" + selectedPiece.strWaferID;

            string[] str = new string[defectTypeCnt];
            for (int i = 0; i < defectTypeCnt; i++)
            {
                str[i] = mConfigHelper.TypeSetting[i].strType;
            }
            this.chartStatistics.Series[0].Points.DataBindXY(str, defectBinTotal);

            for (int b = 0; b < binCnt; b++)
            {
                int[] tmp = new int[defectTypeCnt];

                for (int i = 0; i < defectTypeCnt; i++)
                {
                    tmp[i] = defectBin[i, b];
                }

                this.chartStatistics.Series[b + 1].Points.DataBindXY(str, tmp);
            }
        }

        /// <summary>
        /// Builds one label column, then one column per type slot in slot order. Rows are added by
        /// position as object arrays, so every type column can share the name Column1.
        /// </summary>
        private void InitializeDataGrid()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();

            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("Microsoft YaHei", 7.8F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvStatiticsTable.RowsDefaultCellStyle = dataGridViewCellStyle1;

            dgvStatiticsTable.BackgroundColor = SystemColors.Control;
            dgvStatiticsTable.GridColor = SystemColors.Control;
            dgvStatiticsTable.RowHeadersVisible = false;
            dgvStatiticsTable.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

            DataGridViewTextBoxColumn column0 = new DataGridViewTextBoxColumn();
            column0.HeaderText = "";
            column0.Name = "Column0";
            column0.Width = 110;
            dgvStatiticsTable.Columns.Add(column0);

            DataGridViewTextBoxColumn[] column1 = new DataGridViewTextBoxColumn[defectTypeCnt];
            for (int i = 0; i < defectTypeCnt; i++)
            {
                column1[i] = new DataGridViewTextBoxColumn();
                column1[i].HeaderText = mConfigHelper.TypeSetting[i].strType;
                column1[i].Name = "Column1";
                column1[i].Width = 110;
                dgvStatiticsTable.Columns.Add(column1[i]);
            }
        }

        /// <summary>
        /// Adds one row per bin, labelled from its limits such as "Bin1 (1-5um)", then a Total row
        /// from defectBinTotal. Each row has defectTypeCnt + 1 cells to match the columns from
        /// InitializeDataGrid.
        /// </summary>
        public void RenderDataGridView()
        {
            this.dgvStatiticsTable.Rows.Clear();

            for (int b = 0; b < binCnt; b++)
            {
                object[] o = new object[defectTypeCnt + 1];

                switch (mConfigHelper.BinLimit[b].type)
                {
                    case LimitType.Normal:
                        o[0] = "Bin" + (b + 1) + " (" + mConfigHelper.BinLimit[b].low + "-" + mConfigHelper.BinLimit[b].high + "um)";
                        break;
                    case LimitType.NoLowLimit:
                        o[0] = "Bin" + (b + 1) + " (<" + mConfigHelper.BinLimit[b].high + "um)";
                        break;
                    case LimitType.NoHighLimit:
                        o[0] = "Bin" + (b + 1) + " (>=" + mConfigHelper.BinLimit[b].low + "um)";
                        break;
                }

                for (int i = 0; i < defectTypeCnt; i++)
                {
                    o[i + 1] = defectBin[i, b];
                }
                dgvStatiticsTable.Rows.Add(o);
            }

            object[] sum = new object[defectTypeCnt + 1];
            sum[0] = "Total";
            for (int i = 0; i < defectTypeCnt; i++)
            {
                sum[i + 1] = defectBinTotal[i];
            }
            dgvStatiticsTable.Rows.Add(sum);
        }
        #endregion

        #region Defect Type Selector
        /// <summary>
        /// Item i stands for type slot i, and the last item, at index defectTypeCnt, stands for the
        /// TopJudge series; InitializeScatterMapChart and listBoxDefectType_SelectedValueChanged
        /// rely on that order. CheckOnClick lets one click toggle a box.
        /// </summary>
        private void InitializeDefectTypeSelector()
        {
            listBoxDefectType.CheckOnClick = true;
            for (int i = 0; i < defectTypeCnt; i++)
            {
                bool isEnabled = mConfigHelper.TypeSetting[i].isEnabled;
                listBoxDefectType.Items.Add(mConfigHelper.TypeSetting[i].strType);
                listBoxDefectType.SetItemChecked(i, isEnabled);
            }
            // The Top item is always checked at start, so TopJudge shows until the user unchecks
            // it.
            listBoxDefectType.Items.Add("Top>" + mConfigHelper.SizeThres + "um");
            listBoxDefectType.SetItemChecked(defectTypeCnt, true);
        }

        #endregion

        #region Data Review - Single Piece Review
        /// <summary>
        /// Data Review Page - Single Piece Review
        /// Update Recipe Name, Lot ID, Wafer ID, Report File info
        /// </summary>
        private void UpdateWaferInfoPanel()
        {
            // Shows the fields that ReadWaferInfoAndDataFromReportFile filled into selectedPiece,
            // so it must run after the read.
            lbRecipeName.Text = selectedPiece.strRecipeName;
            lbLotID.Text = selectedPiece.strLotID;
            lbWaferID.Text = selectedPiece.strWaferID;
            lbScanTime.Text = selectedPiece.strScanTime;
            lbReportFilePath.Text = selectedPiece.strDefectReportFilePath;
        }
        
        /// <summary>
        /// Data Review Page : Watfer Judgement
        /// Judgement by the set defect counter
        /// </summary>
        private void UpdateJudgeResult()
        {
            // The wafer passes when the judged count is below CountLimit: with a limit of 5, four
            // defects give the tick and five give the cross. The count is taken after the pin,
            // edge and type exclusions.
            if (defectJudge.Count < mConfigHelper.CountLimit)
            {
                picJudgeResult.Image = Properties.Resources.tick;
            }
            else
            {
                picJudgeResult.Image = Properties.Resources.cross;
            }
        }

        /// <summary>
        /// Parses one defect report: six header lines with the value in the second comma field, a
        /// column header line, then one defect per line. It fills lot ID, recipe and scan time into
        /// the given piece, and replaces defectAll and the saved header lines.
        /// </summary>
        private void ReadWaferInfoAndDataFromReportFile(string waferID, WaferPieceInfo piece)
        {
            defectAll.Clear();
            strDefectReportHeadLines = new List<string>();

            StreamReader srFileToRead = null;
            try
            {
                srFileToRead = new StreamReader(piece.strDefectReportFilePath);
                string strReadLine = srFileToRead.ReadLine();
                strDefectReportHeadLines.Add(strReadLine);
                string[] strField = strReadLine.Split(',');
                // The first header line gives the tool name and the second the lot ID. The third
                // is only kept for writing back.
                piece.strToolName = strField[1];

                strReadLine = srFileToRead.ReadLine();
                strDefectReportHeadLines.Add(strReadLine);
                strField = strReadLine.Split(',');
                piece.strLotID = strField[1];


                strReadLine = srFileToRead.ReadLine();
                strDefectReportHeadLines.Add(strReadLine);
                strReadLine = srFileToRead.ReadLine();
                strDefectReportHeadLines.Add(strReadLine);
                strField = strReadLine.Split(',');
                // The fourth header line holds the recipe path; its file name part is shown as the
                // recipe name.
                piece.strRecipePath = strField[1];
                piece.strRecipeName = Path.GetFileName(strField[1]);

                strReadLine = srFileToRead.ReadLine();
                strDefectReportHeadLines.Add(strReadLine);
                strField = strReadLine.Split(',');
                // An empty scan time leaves the label blank and dtScanStartTime unset.
                // Convert.ToDateTime parses with the current culture, and a format error jumps to
                // the catch before any defect row is read.
                if (!String.IsNullOrEmpty(strField[1]))
                {
                    piece.strScanTime = strField[1];
                    piece.dtScanStartTime = Convert.ToDateTime(strField[1]);
                }
                else
                {
                    piece.strScanTime = null;
                }


                // The sixth header line is read and kept for writing back.
                strReadLine = srFileToRead.ReadLine();
                strDefectReportHeadLines.Add(strReadLine);
                strField = strReadLine.Split(',');
                if (!String.IsNullOrEmpty(strField[1]))
                {
                    // Wafer Number
                }


                strDefectReportColumnHeadLine = srFileToRead.ReadLine();
                strReadLine = srFileToRead.ReadLine();
                // A missing line, or a line of at most one character, ends the list, so a blank
                // line stops reading even if rows follow it.
                while (strReadLine != null && strReadLine.Length > 1)
                {
                    DefectInfo d = new DefectInfo();
                    strField = strReadLine.Split(',');

                    // Fields are index, x, y, pixel, type and size. The index is dropped and
                    // renumbered on save. x and y are divided by 100, so "12345" becomes 123.45. A
                    // numeric field that does not parse leaves 0.
                    Double.TryParse(strField[1], out d.x);
                    d.x = d.x / 100;
                    Double.TryParse(strField[2], out d.y);
                    d.y = d.y / 100;
                    Int32.TryParse(strField[3], out d.pixel);
                    d.type = strField[4];
                    Double.TryParse(strField[5], out d.size);
                    defectAll.Add(d);

                    strReadLine = srFileToRead.ReadLine();
                }

            }
            catch (Exception ee)
            {
                // Any open, read or parse error shows a warning. The defects read before the error
                // stay in defectAll and are still processed by the caller.
                MessageBox.Show("Wrong data file or format" + ee, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (srFileToRead != null)
                {
                    srFileToRead.Close();
                }
            }
        }

        /// <summary>
        /// Data Review Page : Wafer List Box Selection Changed Event
        /// </summary>
        private void listBoxWaferList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when nothing is selected, for example while the list is being cleared.
            if (listBoxWaferList.SelectedItem == null)
            {
                return;
            }

            string selectedWaferID = listBoxWaferList.SelectedItem.ToString();
            // Takes the first wafer with this ID; with duplicate IDs in a lot, the first match is
            // always the one opened.
            selectedPiece = mWaferLot.lotInfo.Find(info => info.strWaferID == selectedWaferID);

            // Runs the same chain as Load Single Report and the workers: read, remove pin, edge
            // and type exclusions, then analyze and render. AnalyzeDefect must follow the removals
            // and precede the Render calls, which read its arrays.
            ReadWaferInfoAndDataFromReportFile(selectedWaferID, selectedPiece);

            // Ten is the number of pin slots LoadSettingFromConfig reads.
            for (int i = 0; i < 10; ++i)     // Remove Pin Defect
            {
                if (mConfigHelper.PinPos[i].isEnabled)
                {
                    RemovePinDefect(mConfigHelper.PinPos[i].x, mConfigHelper.PinPos[i].y, mConfigHelper.PinSize);
                }
            }

            if (mConfigHelper.EdgeExclusionEnabled)    // Remove EE Edge Defect
            {
                RemoveEEDefect(mConfigHelper.EdgeExclusion);
            }

            RemoveTypeExclDefect();

            // Post process
            AnalyzeDefect();

            RenderScatterMapChart(typeCollection);

            RenderStackColumnChart();

            RenderDataGridView();

            UpdateWaferInfoPanel();

            UpdateJudgeResult();
        }

        /// <summary>
        /// Data Review Page : Defect Type List Checkbox Event
        /// </summary>
        private void listBoxDefectType_SelectedValueChanged(object sender, EventArgs e)
        {
            // An index below defectTypeCnt is a type slot, whose series is found by type name;
            // index defectTypeCnt is the TopJudge item. Only visibility changes, not the data or
            // the counts.
            CheckedListBox items = sender as CheckedListBox;        // Deinfe command from checkboxlist;
            int selectedIndex = items.SelectedIndex;                // define which index is selected or chnage;

            if (selectedIndex < defectTypeCnt)
            {
                if (items.GetItemChecked(selectedIndex))
                {
                    chartDefectMap.Series[mConfigHelper.TypeSetting[selectedIndex].strType].Enabled = true;
                }
                else
                {
                    chartDefectMap.Series[mConfigHelper.TypeSetting[selectedIndex].strType].Enabled = false;
                }
            }
            else if (selectedIndex == defectTypeCnt)    // the last item is the check of the display/hide of the big defect
            {
                if (items.GetItemChecked(selectedIndex))
                {
                    chartDefectMap.Series["TopJudge"].Enabled = true;
                }
                else
                {
                    chartDefectMap.Series["TopJudge"].Enabled = false;
                }
            }
        }
        #endregion

        #region Main Menu Event Handler
        private void settingToolStripMenuSettingItem_Click(object sender, EventArgs e)
        {
            // Open Setting menu
            FormSetting formSetting = new FormSetting();
            // Values replace the in-memory config only. Nothing is written to the ini here; the
            // type list, charts and table are built again for them.
            if (formSetting.ShowDialog() == DialogResult.OK)
            {
                // Whole arrays for pins, types and bins are taken from the dialog;
                // ReinitializeDisplay then counts the non-null types and enabled bins again.
                mConfigHelper.WaferCenterX = formSetting.WaferCenterX;
                mConfigHelper.WaferCenterY = formSetting.WaferCenterY;
                mConfigHelper.WaferRadius = formSetting.WaferRadius;
                mConfigHelper.PinSize = formSetting.PinSize;
                mConfigHelper.PinPos = formSetting.PinPos;
                mConfigHelper.EdgeExclusionEnabled = formSetting.EdgeExclusionEnabled;
                mConfigHelper.EdgeExclusion = formSetting.EdgeExclusion;

                mConfigHelper.TypeSetting = formSetting.DefectTypeSetting;
                mConfigHelper.BinLimit = formSetting.BinLimit;

                mConfigHelper.SizeThres = formSetting.SizeThres;
                mConfigHelper.CountLimit = formSetting.CountLimit;

                ReinitializeDisplay();
            }
        }

        private void selectConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSelectConfig formSelectConfig = new FormSelectConfig();
            if (formSelectConfig.ShowDialog() == DialogResult.OK)
            {
                // The name must be set before LoadSettingFromConfig, which builds the ini path
                // from it.
                strCurrentConfigName = formSelectConfig.StrSelectedConfigName;

                int selectedConfigIndex = formSelectConfig.SelectedConfigNumber;
                // Writing Default to Config.ini makes this configuration load at the next start as
                // well.
                mMainConfigIniFile.IniWriteValue("Config", "Default", selectedConfigIndex.ToString());
                // Loading New Config
                LoadSettingFromConfig();
                // LoadSettingFromConfig replaces mConfigHelper and the counts, and
                // ReinitializeDisplay rebuilds the selector, charts and grid for them.
                ReinitializeDisplay();
            }
        }

        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current level, and the level is read back whatever the
            // dialog result.
            FormLogin formLogin = new FormLogin(currentAccessLevel);
            formLogin.ShowDialog();
            currentAccessLevel = formLogin.GetCurrentAccessLevel;

            UpdateAccessLevelinUI();
        }

        /// <summary>
        /// Update the access level by the login user
        /// </summary>
        private void UpdateAccessLevelinUI()
        {
            // Levels are compared by enum value. The load, save and export items listed here need
            // at least Operator, Setting needs at least Engineer, and menu items not listed here
            // are never changed.
            loadSingleToolStripMenuItem.Enabled = currentAccessLevel >= Password.AccessLevel.Operator;
            saveSingleToolStripMenuItem.Enabled = currentAccessLevel >= Password.AccessLevel.Operator;
            loadMultiReportToolStripMenuItem.Enabled = currentAccessLevel >= Password.AccessLevel.Operator;
            saveMultiReportToolStripMenuItem.Enabled = currentAccessLevel >= Password.AccessLevel.Operator;
            ExportSummarytoolStripMenuItem.Enabled = currentAccessLevel >= Password.AccessLevel.Operator;
            settingToolStripMenuSetting.Enabled = currentAccessLevel >= Password.AccessLevel.Engineer;
        }

        /// <summary>
        /// Loads one report the user picks and runs it through the same chain as a list selection.
        /// </summary>
        private void loadSingleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open Folder browser
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Please select log data (csv format) to load !";
            openFileDialog.Filter = "CSV file|*.csv";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // This local hides the reportPath field, which is left as it was.
                string reportPath = openFileDialog.FileName;
                string strFileName = Path.GetFileName(reportPath);
                selectedPiece = new WaferPieceInfo();
                // Only a name containing "DefectReport" sets the report and output paths. The
                // wafer ID is the text before the first underscore: "W01_DefectReport.csv" gives
                // W01, and outputs go to W01_New\W01_DefectReport_New.csv and its siblings beside
                // the input. Otherwise the paths stay null, and Save Single Report refuses to run.
                if (strFileName.Contains("DefectReport"))
                {
                    selectedPiece.strDefectReportFilePath = reportPath;
                    int index = strFileName.IndexOf("_");

                    selectedPiece.strWaferID = strFileName.Substring(0, index);

                    selectedPiece.strDefectReportPostProcessingFilePath = Path.GetDirectoryName(reportPath) + "\\" + selectedPiece.strWaferID + "_New" + "\\" + selectedPiece.strWaferID + "_DefectReport_New.csv";
                    selectedPiece.strDefectSummaryPostProcessingFilePath = Path.GetDirectoryName(reportPath) + "\\" + selectedPiece.strWaferID + "_New" + "\\" + selectedPiece.strWaferID + "_DefectSummary_New.csv";
                    selectedPiece.strDefectMapFilePath = Path.GetDirectoryName(reportPath) + "\\" + selectedPiece.strWaferID + "_New" + "\\" + selectedPiece.strWaferID + "_DefectMap_New.png";
                    selectedPiece.strDefectHistFilePath = Path.GetDirectoryName(reportPath) + "\\" + selectedPiece.strWaferID + "_New" + "\\" + selectedPiece.strWaferID + "_DefectHist_New.png";
                }

                ReadWaferInfoAndDataFromReportFile(selectedPiece.strWaferID, selectedPiece);

                for (int i = 0; i < 10; ++i)     // Remove Pin Defect
                {
                    if (mConfigHelper.PinPos[i].isEnabled)
                    {
                        RemovePinDefect(mConfigHelper.PinPos[i].x, mConfigHelper.PinPos[i].y, mConfigHelper.PinSize);
                    }
                }

                if (mConfigHelper.EdgeExclusionEnabled)    // Remove EE Edge Defect
                {
                    RemoveEEDefect(mConfigHelper.EdgeExclusion);
                }

                RemoveTypeExclDefect();

                // Post process
                AnalyzeDefect();

                RenderScatterMapChart(typeCollection);

                RenderStackColumnChart();

                RenderDataGridView();

                UpdateWaferInfoPanel();

                UpdateJudgeResult();
            }
        }

        /// <summary>
        /// Writes the processed report, the bin summary and both chart images for the wafer last
        /// loaded, from defectAll, the bin arrays and the charts as they stand.
        /// </summary>
        private void saveSingleToolStripMenuItem_Click(object sender, EventArgs e)
        {
             //Do new processed Defect data and new image all together

            if (selectedPiece == null || selectedPiece.strDefectReportPostProcessingFilePath == null)
            {
                MessageBox.Show("Please load a wafer first!");
                return;
            }

            reportPath = selectedPiece.strDefectReportPostProcessingFilePath;
            summaryPath = selectedPiece.strDefectSummaryPostProcessingFilePath;
            mapPath = selectedPiece.strDefectMapFilePath;
            histPath = selectedPiece.strDefectHistFilePath;

            string directoryPath = Path.GetDirectoryName(reportPath);
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            // Both CSVs are opened with FileMode.Append, so any old files are deleted first;
            // otherwise the new rows would be appended after the old ones.
            if (File.Exists(reportPath))
            {
                File.Delete(reportPath);
            }

            if (File.Exists(summaryPath))
            {
                File.Delete(summaryPath);
            }

            #region Save the Defect Data report
            //Create the processed file
            FileStream fsFileToWrite = new FileStream(reportPath, FileMode.Append, FileAccess.Write);
            // Written in the gb2312 encoding through CsvFileWriter from ReadWriteCsv.
            CsvFileWriter cfwFileToWrite = new CsvFileWriter(fsFileToWrite, System.Text.Encoding.GetEncoding("gb2312"));
            CsvRow cr = new CsvRow();

            // The saved report keeps the input's header lines and column header, so it has the
            // same layout with fewer rows.
            foreach (string s in strDefectReportHeadLines)
            {
                cfwFileToWrite.WriteLine(s);
            }

            cfwFileToWrite.WriteLine(strDefectReportColumnHeadLine);

            // Rows are renumbered from 1 after filtering, and x and y are multiplied by 100 to
            // return to the input's units.
            int j = 1;
            for (int i = 0; i < defectAll.Count; ++i)
            {
                cr.Clear();
                cr.Add(j.ToString());
                j = j + 1;
                cr.Add((defectAll[i].x * 100).ToString());
                cr.Add((defectAll[i].y * 100).ToString());
                cr.Add(defectAll[i].pixel.ToString());
                cr.Add(defectAll[i].type);
                cr.Add(defectAll[i].size.ToString());
                cfwFileToWrite.WriteRow(cr);
            }

            cfwFileToWrite.Flush();
            cfwFileToWrite.Close();
            fsFileToWrite.Close();
            #endregion


            #region Save post processed Defect Summary report
            cr.Clear();
            // The summary matches the grid: a header row with a blank first cell and the type
            // names, one row per bin, then Total.
            fsFileToWrite = new FileStream(summaryPath, FileMode.Append, FileAccess.Write);
            cfwFileToWrite = new CsvFileWriter(fsFileToWrite, System.Text.Encoding.GetEncoding("gb2312"));
            cr.Add("");
            for (int t = 0; t < defectTypeCnt; t++)
            {
                cr.Add(mConfigHelper.TypeSetting[t].strType);
            }
            cfwFileToWrite.WriteRow(cr);

            for (int b = 0; b < binCnt; b++)
            {
                cr.Clear();
                switch (mConfigHelper.BinLimit[b].type)
                {
                    case LimitType.Normal:
                        cr.Add("Bin" + (b + 1) + " (" + mConfigHelper.BinLimit[b].low + "-" + mConfigHelper.BinLimit[b].high + "um)");
                        break;
                    case LimitType.NoLowLimit:
                        cr.Add("Bin" + (b + 1) + " (<" + mConfigHelper.BinLimit[b].high + "um)");
                        break;
                    case LimitType.NoHighLimit:
                        cr.Add("Bin" + (b + 1) + " (>=" + mConfigHelper.BinLimit[b].low + "um)");
                        break;
                }

                for (int i = 0; i < defectTypeCnt; i++)
                {
                    cr.Add(defectBin[i, b].ToString());
                }
                cfwFileToWrite.WriteRow(cr);
            }

            cr.Clear();
            cr.Add("Total");
            for (int t = 0; t < defectTypeCnt; t++)
            {
                cr.Add(defectBinTotal[t].ToString());
            }
            cfwFileToWrite.WriteRow(cr);

            cfwFileToWrite.Flush();
            cfwFileToWrite.Close();
            fsFileToWrite.Close();
            #endregion

            #region Save post processed defect image to the same directory

            cr.Clear();

            // SaveImage captures the charts as currently shown. A size filter or a hidden series
            // therefore shows up in the images, although the CSVs hold every remaining defect.
            chartDefectMap.SaveImage(mapPath, ChartImageFormat.Png);
            chartStatistics.SaveImage(histPath, ChartImageFormat.Png);
            #endregion

            // Display msg
            MessageBox.Show("The data processing is completed !");

        }

        /// <summary>
        /// Scans a lot folder tree. Each entry inside every subfolder of the chosen folder must
        /// hold a log folder with the report files, and plain files at the top level are skipped.
        /// Each log folder with a DefectReport file becomes one wafer in mWaferLot; no report is
        /// read yet.
        /// </summary>
        private void loadBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fsbd = new FolderBrowserDialog();
            fsbd.Description = "Please select log folder";
            fsbd.SelectedPath = strLogFolderPath;
            if (fsbd.ShowDialog() == DialogResult.OK)
            {
                if (String.IsNullOrEmpty(fsbd.SelectedPath))
                {
                    MessageBox.Show("File path is empty, please retry!");
                    return;
                }

                string strWitchToRead = fsbd.SelectedPath;

                DirectoryInfo theFolder = new DirectoryInfo(strWitchToRead);

                if (theFolder == null)
                {
                    MessageBox.Show("There is no subfolder in the selected path!");
                    return;
                }

                FileSystemInfo[] fileSystem = theFolder.GetFileSystemInfos();

                mWaferLot = new WaferLotInfo();

                foreach (FileSystemInfo file in fileSystem)
                {
                    string strOnePath = file.FullName;

                    if (Directory.Exists(strOnePath))
                    {
                        DirectoryInfo dirOnePath = new DirectoryInfo(strOnePath);
                        FileSystemInfo[] fileOnePath = dirOnePath.GetFileSystemInfos();

                        foreach (FileSystemInfo f in fileOnePath)
                        {
                            // Each entry of the subfolder is treated as a run folder whose log
                            // subfolder holds the files.
                            string strLogPath = f.FullName + "\\log";
                            

                            // read second folder
                            DirectoryInfo dirTempPath = new DirectoryInfo(strLogPath);
                            FileInfo[] fileSlotFilenames = dirTempPath.GetFiles();

                            
                            WaferPieceInfo wafer = new WaferPieceInfo();
                            // The slot ID is the text between the first and second underscore of
                            // the run folder name: "Run_03_x" gives 03. With no second underscore,
                            // as in "Run_03" or "Run", the slot is null.
                            int pos = f.Name.IndexOf("_");
                            string slotString = f.Name.Substring(pos + 1);
                            pos = slotString.IndexOf("_");
                            if (pos == -1)
                            {
                                wafer.strSlotID = null;
                            }
                            else
                            { 
                                wafer.strSlotID = slotString.Substring(0, pos);
                            }


                            // If a log folder has no DefectReport file, the slot has no wafer to
                            // list and is left out.
                            foreach (FileInfo file1 in fileSlotFilenames)
                            {
                                if (file1.Name.Contains("DefectReport"))
                                {
                                    // The wafer ID is the report name before its first underscore.
                                    // Outputs go inside the log folder as
                                    // ID_slot_New\ID_slot_DefectReport_New.csv and siblings, with
                                    // "_slot" left out when the slot is null; W01 in slot 03 gives
                                    // W01_03_New\W01_03_DefectReport_New.csv. If several report
                                    // files match, the last one in GetFiles order wins.
                                    wafer.strDefectReportFilePath = file1.FullName;

                                    int index = file1.Name.IndexOf("_");
                                    wafer.strWaferID = file1.Name.Substring(0, index);

                                    wafer.strDefectReportPostProcessingFilePath = strLogPath + "\\" + wafer.strWaferID + (wafer.strSlotID == null? "" : "_" + wafer.strSlotID) + "_New" + "\\" + wafer.strWaferID + (wafer.strSlotID == null ? "" : "_" + wafer.strSlotID) + "_DefectReport_New.csv";
                                    wafer.strDefectSummaryPostProcessingFilePath = strLogPath + "\\" + wafer.strWaferID + (wafer.strSlotID == null ? "" : "_" + wafer.strSlotID) + "_New" + "\\" + wafer.strWaferID + (wafer.strSlotID == null ? "" : "_" + wafer.strSlotID) + "_DefectSummary_New.csv";
                                    wafer.strDefectMapFilePath = strLogPath + "\\" + wafer.strWaferID + (wafer.strSlotID == null ? "" : "_" + wafer.strSlotID) + "_New" + "\\" + wafer.strWaferID + (wafer.strSlotID == null ? "" : "_" + wafer.strSlotID) + "_DefectMap_New.png";
                                    wafer.strDefectHistFilePath = strLogPath + "\\" + wafer.strWaferID + (wafer.strSlotID == null ? "" : "_" + wafer.strSlotID) + "_New" + "\\" + wafer.strWaferID + (wafer.strSlotID == null ? "" : "_" + wafer.strSlotID) + "_DefectHist_New.png";
                                }

                                if (file1.Name.Contains("DefectSummary"))
                                {
                                    wafer.strDefectSummaryFilePath = file1.FullName;
                                }
                            }

                            if (wafer.strDefectReportFilePath != null)
                            {
                                mWaferLot.lotInfo.Add(wafer);
                            }
                        }
                    }
                }

                mWaferLot.waferCnt = mWaferLot.lotInfo.Count;
                // Lot Summary.csv goes directly in the chosen folder and is replaced by each
                // summary export.
                mWaferLot.strLogSummaryFilePath = strWitchToRead + "\\Lot Summary.csv";
                // The list shows wafer IDs in lot order; selecting one looks the wafer up by that
                // ID.
                listBoxWaferList.Items.Clear();

                foreach (WaferPieceInfo p in mWaferLot.lotInfo)
                {
                    listBoxWaferList.Items.Add(p.strWaferID);
                }
            }
        }

        private void saveBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the batch save on a background thread. The progress window is shown before
            // the worker starts, so the first update has a window to write to. mWaferLot must
            // already be loaded.
            InitBatchDataProcessBackWorker();

            progress = new FormProgress();
            progress.Show();

            batchProcessWorker.RunWorkerAsync();
        }

        private void ExportBatchSummarytoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does the same as Export Summary Report: runs BgW_BatchSummary_DoWork over the loaded
            // lot behind a progress window.
            InitBatchSummaryReportBackWorker();

            progress = new FormProgress();
            progress.Show();

            batchSummaryWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Sorts in place by name with String.CompareTo, which compares by the current culture;
        /// Load Multi Reports lists its wafers in this order.
        /// </summary>
        private void SortAsFileName(ref FileInfo[] arrFi)
        {
            Array.Sort(arrFi, (x, y) => x.Name.CompareTo(y.Name));
        }

        /// <summary>
        /// Loads a flat folder. Every file whose name contains "DefectReport" becomes a wafer, with
        /// its ID taken from the text before the first underscore and its outputs placed in an
        /// ID_New subfolder of the same folder. No slot IDs are used here.
        /// </summary>
        private void loadMultiReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open Folder browser
            FolderBrowserDialog fsbd = new FolderBrowserDialog();
            fsbd.Description = "Please select log folder";
            fsbd.SelectedPath = strLogFolderPath;
            if (fsbd.ShowDialog() == DialogResult.OK)
            {
                
                if (String.IsNullOrEmpty(fsbd.SelectedPath))
                {
                    MessageBox.Show("File path is empty, please retry!");
                    return;
                }

                string strWitchToRead = fsbd.SelectedPath;

                DirectoryInfo theFolder = new DirectoryInfo(strWitchToRead);

                if(theFolder == null)
                {
                    MessageBox.Show("There is no subfolder in the selected path!");
                    return;
                }

                FileInfo[] files = theFolder.GetFiles();
                SortAsFileName(ref files);

                string strLogPath = theFolder.FullName;

                mWaferLot = new WaferLotInfo(files.Length);

                foreach (FileInfo file in files)
                {
                    if (file.Name.Contains("DefectReport"))
                    {
                        WaferPieceInfo wafer = new WaferPieceInfo();
                        wafer.strDefectReportFilePath = file.FullName;

                        
                        int index = file.Name.IndexOf("_");
                        wafer.strWaferID = file.Name.Substring(0, index);

                        wafer.strDefectReportPostProcessingFilePath = strLogPath + "\\" + wafer.strWaferID + "_New" + "\\" + wafer.strWaferID + "_DefectReport_New.csv";
                        wafer.strDefectSummaryPostProcessingFilePath = strLogPath + "\\" + wafer.strWaferID + "_New" + "\\" + wafer.strWaferID + "_DefectSummary_New.csv";
                        wafer.strDefectMapFilePath = strLogPath + "\\" + wafer.strWaferID + "_New" + "\\" + wafer.strWaferID + "_DefectMap_New.png";
                        wafer.strDefectHistFilePath = strLogPath + "\\" + wafer.strWaferID + "_New" + "\\" + wafer.strWaferID + "_DefectHist_New.png";
                       
                        mWaferLot.lotInfo.Add(wafer);
                    }
                }

                mWaferLot.strLogSummaryFilePath = strWitchToRead + "\\Lot Summary.csv";
                listBoxWaferList.Items.Clear();

                foreach (WaferPieceInfo p in mWaferLot.lotInfo)
                {
                    listBoxWaferList.Items.Add(p.strWaferID);
                }
            }
        }

        /// <summary>
        /// Uses the same worker as Save Batch and processes whichever lot was loaded last.
        /// </summary>
        private void saveMultiReportToolStripMenuItem_Click(object sender, EventArgs e)    // starts the background thread
        {
            InitBatchDataProcessBackWorker();

            progress = new FormProgress();
            progress.Show();

            batchProcessWorker.RunWorkerAsync();
        }

        private void exportSummarytoolStripMenuItem_Click(object sender, EventArgs e)
        {
            InitBatchSummaryReportBackWorker();

            progress = new FormProgress();
            progress.Show();

            batchSummaryWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the ROI window without blocking this one.
        /// </summary>
        private void rOIAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormROI formROI = new FormROI();
            formROI.Show();
        }

        /// <summary>
        /// Redraws only the map, with each type's defects limited to the size range typed in. The
        /// histogram, table, judge stars and saved CSVs are unchanged, and selecting a wafer draws
        /// the full lists again.
        /// </summary>
        private void btnApplySizeFilter_Click(object sender, EventArgs e)
        {
            if (selectedPiece == null)
            {
                MessageBox.Show("Please load a wafer first!");
                return;
            }

            string lowInput = txtSizeFilterLow.Text;
            string highInput = txtSizeFilterHigh.Text;

            bool lowLmtIsDefined, highLmtIsDefined;
            double low = 0, high = 0;

            // A blank or unparsable box means no limit on that side. The low limit is inclusive
            // and the high limit exclusive, as for bins; low 1 with high blank keeps sizes from 1
            // up.
            lowLmtIsDefined = (string.IsNullOrEmpty(lowInput)) ? false : Double.TryParse(lowInput, out low);
            highLmtIsDefined = (string.IsNullOrEmpty(highInput)) ? false : Double.TryParse(highInput, out high);

            // Filters typeCollection, the lists after analysis, so the pin, edge and type
            // exclusions still apply.
            List<DefectInfo>[] infos = new List<DefectInfo>[defectTypeCnt];

            for (int i = 0; i < defectTypeCnt; i++)
            {
                infos[i] = new List<DefectInfo>();

                if (lowLmtIsDefined & highLmtIsDefined)
                {
                    infos[i] = typeCollection[i].FindAll(filt => (filt.size >= low) && (filt.size < high));
                }
                else if (!lowLmtIsDefined & highLmtIsDefined)
                {
                    infos[i] = typeCollection[i].FindAll(filt => (filt.size < high));
                }
                else if (lowLmtIsDefined && !highLmtIsDefined)
                {
                    infos[i] = typeCollection[i].FindAll(filt => (filt.size >= low));
                }
                else if (!lowLmtIsDefined && !highLmtIsDefined)
                {
                    // With neither limit the lists stay empty, so the redraw shows no type points.
                    MessageBox.Show("Error! Either low or high limit should exit for filtering.");
                }
            }

            RenderScatterMapChart(infos);
        }

        private void exitAppMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region Back Ground Worker - Process Multi Wafers - Batch
        /// <summary>
        /// A new worker is built for every run, with progress reporting enabled and handlers
        /// attached. DoWork calls Work_ProgressChanged through Invoke rather than through
        /// ReportProgress.
        /// </summary>
        private void InitBatchDataProcessBackWorker()
        {
            // init BackgroundWorker
            batchProcessWorker = new BackgroundWorker();
            // bind to event
            batchProcessWorker.DoWork += new DoWorkEventHandler(BgW_BatchDataProcess_DoWork);
            batchProcessWorker.WorkerReportsProgress = true;
            batchProcessWorker.ProgressChanged += new ProgressChangedEventHandler(Work_ProgressChanged);
            batchProcessWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgW_BatchDataProcess_RunWorkerCompleted);
        }

        /// <summary>
        /// Runs on a background thread and reuses the same shared fields as the UI. For each wafer
        /// it sets selectedPiece and the output paths, runs the read, remove and analyze chain,
        /// writes the two CSVs, and then hands rendering and image saving to the UI thread. An
        /// exception ends the loop and arrives as e.Error in the completed handler.
        /// </summary>
        private void BgW_BatchDataProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            //Create the processed file

            for (int poolCnt = 0; poolCnt < mWaferLot.lotInfo.Count; poolCnt++)
            {
                selectedPiece = mWaferLot.lotInfo[poolCnt];

                reportPath = mWaferLot.lotInfo[poolCnt].strDefectReportPostProcessingFilePath;
                summaryPath = mWaferLot.lotInfo[poolCnt].strDefectSummaryPostProcessingFilePath;
                mapPath = mWaferLot.lotInfo[poolCnt].strDefectMapFilePath;
                histPath = mWaferLot.lotInfo[poolCnt].strDefectHistFilePath;

                // The output folder is created if missing, and old CSVs are removed because both
                // are opened in Append mode.
                string directoryPath = Path.GetDirectoryName(reportPath);
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }

                if (File.Exists(reportPath))
                {
                    File.Delete(reportPath);
                }

                if (File.Exists(summaryPath))
                {
                    File.Delete(summaryPath);
                }

                ReadWaferInfoAndDataFromReportFile(mWaferLot.lotInfo[poolCnt].strWaferID, mWaferLot.lotInfo[poolCnt]);

                for (int i = 0; i < 10; ++i)     // Remove Pin Defect
                {
                    if (mConfigHelper.PinPos[i].isEnabled)
                    {
                        RemovePinDefect(mConfigHelper.PinPos[i].x, mConfigHelper.PinPos[i].y, mConfigHelper.PinSize);
                    }
                }

                if (mConfigHelper.EdgeExclusionEnabled)    // Remove EE Edge Defect
                {
                    RemoveEEDefect(mConfigHelper.EdgeExclusion);
                }

                RemoveTypeExclDefect();

                // Post process
                AnalyzeDefect();

                #region Save the Defect Data report
                // Same layout as Save Single Report: input header lines, column header, and
                // renumbered rows with coordinates multiplied by 100, followed by the bin summary
                // file.
                FileStream fsFileToWrite = new FileStream(reportPath, FileMode.Append, FileAccess.Write);
                CsvFileWriter cfwFileToWrite = new CsvFileWriter(fsFileToWrite, Encoding.GetEncoding("gb2312"));
                CsvRow cr = new CsvRow();

                foreach (string s in strDefectReportHeadLines)
                {
                    cfwFileToWrite.WriteLine(s);
                }

                cfwFileToWrite.WriteLine(strDefectReportColumnHeadLine);

                int j = 1;
                for (int i = 0; i < defectAll.Count; ++i)
                {
                    cr.Clear();
                    cr.Add(j.ToString());
                    j = j + 1;
                    cr.Add((defectAll[i].x * 100).ToString());
                    cr.Add((defectAll[i].y * 100).ToString());
                    cr.Add(defectAll[i].pixel.ToString());
                    cr.Add(defectAll[i].type);
                    cr.Add(defectAll[i].size.ToString());
                    cfwFileToWrite.WriteRow(cr);
                }

                cfwFileToWrite.Flush();
                cfwFileToWrite.Close();
                fsFileToWrite.Close();
                #endregion

                #region Save post processed Defect Summary report
                cr.Clear();
                fsFileToWrite = new FileStream(summaryPath, FileMode.Append, FileAccess.Write);
                cfwFileToWrite = new CsvFileWriter(fsFileToWrite, Encoding.GetEncoding("gb2312"));
                cr.Add("");
                for (int t = 0; t < defectTypeCnt; t++)
                {
                    cr.Add(mConfigHelper.TypeSetting[t].strType);
                }
                cfwFileToWrite.WriteRow(cr);

                for (int b = 0; b < binCnt; b++)
                {
                    cr.Clear();
                    switch (mConfigHelper.BinLimit[b].type)
                    {
                        case LimitType.Normal:
                            cr.Add("Bin" + (b + 1) + " (" + mConfigHelper.BinLimit[b].low + "-" + mConfigHelper.BinLimit[b].high + "um)");
                            break;
                        case LimitType.NoLowLimit:
                            cr.Add("Bin" + (b + 1) + " (<" + mConfigHelper.BinLimit[b].high + "um)");
                            break;
                        case LimitType.NoHighLimit:
                            cr.Add("Bin" + (b + 1) + " (>=" + mConfigHelper.BinLimit[b].low + "um)");
                            break;
                    }

                    for (int i = 0; i < defectTypeCnt; i++)
                    {
                        cr.Add(defectBin[i, b].ToString());
                    }
                    cfwFileToWrite.WriteRow(cr);
                }

                cr.Clear();
                cr.Add("Total");
                for (int t = 0; t < defectTypeCnt; t++)
                {
                    cr.Add(defectBinTotal[t].ToString());
                }
                cfwFileToWrite.WriteRow(cr);

                cfwFileToWrite.Flush();
                cfwFileToWrite.Close();
                fsFileToWrite.Close();
                #endregion

                #region Report progress, images are saved on the UI thread

                cr.Clear();
                
                // Integer percentage of the wafers done before this one: with 4 wafers it reports
                // 0, 25, 50 and 75. The completed handler closes the window instead of reporting
                // 100.
                int prog = poolCnt * 100 / mWaferLot.lotInfo.Count;
                // Invoke waits until the UI thread has rendered and saved this wafer's images, so
                // the next wafer cannot replace the shared data and paths before that.
                this.Invoke(new Action(() => Work_ProgressChanged(batchProcessWorker, new ProgressChangedEventArgs(prog, "0"))));

                #endregion

                
            }
        }

        /// <summary>
        /// Draws the current wafer from the shared arrays and saves both charts to mapPath and
        /// histPath before updating the progress bar.
        /// </summary>
        private void Work_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Set defect map
            RenderScatterMapChart(typeCollection);

            RenderStackColumnChart();

            RenderDataGridView();

            UpdateWaferInfoPanel();

            UpdateJudgeResult();

            // Save image
            chartDefectMap.SaveImage(mapPath, ChartImageFormat.Png);
            chartStatistics.SaveImage(histPath, ChartImageFormat.Png);

            string s = "Processing file: ..." + e.ProgressPercentage.ToString() + "%";

            progress.UpdateProgress(e.ProgressPercentage, s);

        }

        /// <summary>
        /// Closes the progress window first, then reports either the worker's exception message or
        /// success.
        /// </summary>
        private void BgW_BatchDataProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progress.Close();

            if (e.Error != null)
            {
                MessageBox.Show("The data processing failed: " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("The data processing is completed!");
        }
        #endregion

        #region Back Ground Worker - Process Summary - Batch
        /// <summary>
        /// Builds a new summary worker for each export; its progress goes through ReportProgress to
        /// BatchSummary_ProgressChanged on the UI thread.
        /// </summary>
        private void InitBatchSummaryReportBackWorker()
        {
            // init BackgroundWorker
            batchSummaryWorker = new BackgroundWorker();
            // bind to event
            batchSummaryWorker.DoWork += new DoWorkEventHandler(BgW_BatchSummary_DoWork);
            batchSummaryWorker.WorkerReportsProgress = true;
            batchSummaryWorker.ProgressChanged += new ProgressChangedEventHandler(BatchSummary_ProgressChanged);
            batchSummaryWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgW_BatchSummary_RunWorkerCompleted);
        }
        /// <summary>
        /// Writes one row per wafer to Lot Summary.csv: counts of the first two type slots in three
        /// size bands, their totals, the judged count, and the judged count again for each
        /// predefined edge exclusion width. Nothing is drawn, and the per-wafer chain runs on the
        /// shared fields as in the batch save.
        /// </summary>
        private void BgW_BatchSummary_DoWork(object sender, DoWorkEventArgs e)
        {
            // The file is opened in Append mode once per wafer, so an old summary is deleted first
            // and the header row is written only with the first wafer.
            if (File.Exists(mWaferLot.strLogSummaryFilePath))
            {
                File.Delete(mWaferLot.strLogSummaryFilePath);
            }

            for (int poolCnt = 0; poolCnt < mWaferLot.lotInfo.Count; poolCnt++)
            {
                ReadWaferInfoAndDataFromReportFile(mWaferLot.lotInfo[poolCnt].strWaferID, mWaferLot.lotInfo[poolCnt]);

                for (int i = 0; i < 10; ++i)     // Remove Pin Defect
                {
                    if (mConfigHelper.PinPos[i].isEnabled)
                    {
                        RemovePinDefect(mConfigHelper.PinPos[i].x, mConfigHelper.PinPos[i].y, mConfigHelper.PinSize);
                    }
                }

                if (mConfigHelper.EdgeExclusionEnabled)    // Remove EE Edge Defect
                {
                    RemoveEEDefect(mConfigHelper.EdgeExclusion);
                }

                RemoveTypeExclDefect();

                // Post process
                AnalyzeDefect();

                FileStream fsFileToWrite = new FileStream(mWaferLot.strLogSummaryFilePath, FileMode.Append, FileAccess.Write);
                CsvFileWriter cfwFileToWrite = new CsvFileWriter(fsFileToWrite, Encoding.GetEncoding("gb2312"));

                #region Post Processed LogSummary.csv
                CsvRow cr = new CsvRow();
                // first row
                if (poolCnt == 0)
                {
                    // The EE columns that follow these headers come from predefinedEE, giving
                    // EE-2mm through EE-20mm.
                    cr.Add("No.");
                    cr.Add("Lot ID");
                    cr.Add("Wafer ID");
                    cr.Add("Top_0.3~1");
                    cr.Add("Top_1~5");
                    cr.Add("Top_5~1000");
                    cr.Add("Top sum");
                    cr.Add("Bottom_0.3~1");
                    cr.Add("Bottom_1~5");
                    cr.Add("Bottom_5~1000");
                    cr.Add("Bottom sum");
                    cr.Add("Total sum");
                    cr.Add("Total(>1um)");
                    cr.Add("Total(>5um)");
                    cr.Add("Judge(Top>" + mConfigHelper.SizeThres + "um)");
                    for (int t = 0; t < predefinedEE.Length; t++)
                    {
                        cr.Add("EE-" + predefinedEE[t] + "mm(Top>" + mConfigHelper.SizeThres + "um)");
                    }
                    cfwFileToWrite.WriteRow(cr);
                }

                cr.Clear();
                cr.Add((poolCnt + 1).ToString());
                cr.Add(mWaferLot.lotInfo[poolCnt].strLotID);
                cr.Add(mWaferLot.lotInfo[poolCnt].strWaferID);

                int s1 = 0, s2 = 0, s3 = 0, s4 = 0, s5 = 0, s6 = 0, s7 = 0, s8 = 0, s9 = 0, s10 = 0, s11 = 0;

                List<DefectInfo> tmp = new List<DefectInfo>();
                // Type slot 0 is the top type and slot 1 the bottom type; a config with fewer types
                // counts none for the missing ones. The bands are [0.3,1), [1,5) and [5,1000).
                List<DefectInfo> top = defectTypeCnt > 0 ? typeCollection[0] : new List<DefectInfo>();
                List<DefectInfo> bottom = defectTypeCnt > 1 ? typeCollection[1] : new List<DefectInfo>();
                tmp = top.FindAll(filt => (filt.size >= 0.3) && (filt.size < 1));
                s1 = tmp.Count;
                cr.Add(s1.ToString());
                tmp.Clear();
                tmp = top.FindAll(filt => (filt.size >= 1) && (filt.size < 5));
                s2 = tmp.Count;
                cr.Add(s2.ToString());
                tmp.Clear();
                tmp = top.FindAll(filt => (filt.size >= 5) && (filt.size < 1000));
                s3 = tmp.Count;
                cr.Add(s3.ToString());
                s4 = s1 + s2 + s3;
                cr.Add(s4.ToString());
                tmp.Clear();
                tmp = bottom.FindAll(filt => (filt.size >= 0.3) && (filt.size < 1));
                s5 = tmp.Count;
                cr.Add(s5.ToString());
                tmp.Clear();
                tmp = bottom.FindAll(filt => (filt.size >= 1) && (filt.size < 5));
                s6 = tmp.Count;
                cr.Add(s6.ToString());
                tmp.Clear();
                tmp = bottom.FindAll(filt => (filt.size >= 5) && (filt.size < 1000));
                s7 = tmp.Count;
                cr.Add(s7.ToString());
                s8 = s5 + s6 + s7;
                cr.Add(s8.ToString());

                // Worked example: top sizes 0.5, 2 and 7 with bottom size 1.5 give s1=1, s2=1,
                // s3=1, s4=3, s5=0, s6=1, s7=0, s8=1, s9=4, s10=3 (bands from 1 up) and s11=1
                // (bands from 5 up). Sizes below 0.3, or at 1000 and above, fall in no band.
                s9 = s4 + s8;
                cr.Add(s9.ToString());
                s10 = s2 + s3 + s6 + s7;
                cr.Add(s10.ToString());
                s11 = s3 + s7;
                cr.Add(s11.ToString());
                // Judged count after the configured exclusions only.
                cr.Add(defectJudge.Count.ToString());

                // The widths grow, so RemoveEEDefect on the already reduced defectAll gives the
                // same count as each width would alone. With radius 100, a judged defect 95 from
                // the centre counts for EE 2 and 4 (kept circles 98 and 96) and drops out from EE
                // 6 (94). These widths apply on top of the configured edge exclusion when that is
                // enabled.
                for (int t = 0; t < predefinedEE.Length; t++)
                {
                    RemoveEEDefect(predefinedEE[t]);
                    // Post process
                    AnalyzeDefect();
                    cr.Add(defectJudge.Count.ToString());
                }
                cfwFileToWrite.WriteRow(cr);

                cfwFileToWrite.Flush();
                cfwFileToWrite.Close();
                fsFileToWrite.Close();

                cr.Clear();
                #endregion

                // The same integer percentage as the batch save, from 0 up to below 100.
                int prog = poolCnt * 100 / mWaferLot.lotInfo.Count;
                batchSummaryWorker.ReportProgress(prog, "0");

                // Adds a 100 ms pause per wafer, so 50 wafers take at least 5 s longer.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs on the UI thread and only moves the progress bar; unlike the batch save, nothing is
        /// drawn or saved here.
        /// </summary>
        private void BatchSummary_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string s = "Processing file: ..." + e.ProgressPercentage.ToString() + "%";
            progress.UpdateProgress(e.ProgressPercentage, s);
        }

        /// <summary>
        /// Ends the same way as the batch save: closes the progress window, then reports error or
        /// success.
        /// </summary>
        private void BgW_BatchSummary_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progress.Close();
            if (e.Error != null)
            {
                MessageBox.Show("The data processing failed: " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("The data processing is completed!");
        }
        #endregion
    }
}
