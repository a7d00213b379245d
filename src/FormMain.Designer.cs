namespace Defect_Analysis
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.chartDefectMap = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartStatistics = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dgvStatiticsTable = new System.Windows.Forms.DataGridView();
            this.tlpWaferDataReview = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxWaferList = new System.Windows.Forms.ListBox();
            this.tlpDefectMapPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCursorPos = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbReportFilePath = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbScanTime = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbWaferID = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbLotID = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbRecipeName = new System.Windows.Forms.Label();
            this.listBoxDefectType = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.picJudgeResult = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtSizeFilterHigh = new System.Windows.Forms.TextBox();
            this.txtSizeFilterLow = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnApplySizeFilter = new System.Windows.Forms.Button();
            this.tlpStatisticsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.loadDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveBatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportBatchSummarytoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.loadSingleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSingleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.loadMultiReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMultiReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportSummarytoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.advanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rOIAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpSinglePieceReview = new System.Windows.Forms.TabPage();
            this.tpBatchReview = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.chartDefectMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatiticsTable)).BeginInit();
            this.tlpWaferDataReview.SuspendLayout();
            this.tlpDefectMapPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeResult)).BeginInit();
            this.panel4.SuspendLayout();
            this.tlpStatisticsPanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpSinglePieceReview.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartDefectMap
            // 
            chartArea1.Name = "ChartArea1";
            this.chartDefectMap.ChartAreas.Add(chartArea1);
            this.chartDefectMap.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Alignment = System.Drawing.StringAlignment.Far;
            legend1.Name = "Legend1";
            this.chartDefectMap.Legends.Add(legend1);
            this.chartDefectMap.Location = new System.Drawing.Point(3, 2);
            this.chartDefectMap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chartDefectMap.Name = "chartDefectMap";
            this.chartDefectMap.Size = new System.Drawing.Size(888, 626);
            this.chartDefectMap.TabIndex = 51;
            this.chartDefectMap.Text = "chart1";
            this.chartDefectMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartDefectMap_MouseMove);
            // 
            // chartStatistics
            // 
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.LabelStyle.Angle = 45;
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea2.Name = "ChartArea1";
            this.chartStatistics.ChartAreas.Add(chartArea2);
            this.chartStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartStatistics.Location = new System.Drawing.Point(3, 2);
            this.chartStatistics.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chartStatistics.Name = "chartStatistics";
            this.chartStatistics.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            this.chartStatistics.Size = new System.Drawing.Size(798, 626);
            this.chartStatistics.TabIndex = 52;
            this.chartStatistics.Text = "chart2";
            // 
            // dgvStatiticsTable
            // 
            this.dgvStatiticsTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStatiticsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStatiticsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatiticsTable.Location = new System.Drawing.Point(3, 632);
            this.dgvStatiticsTable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvStatiticsTable.Name = "dgvStatiticsTable";
            this.dgvStatiticsTable.RowTemplate.Height = 24;
            this.dgvStatiticsTable.Size = new System.Drawing.Size(798, 366);
            this.dgvStatiticsTable.TabIndex = 53;
            // 
            // tlpWaferDataReview
            // 
            this.tlpWaferDataReview.ColumnCount = 3;
            this.tlpWaferDataReview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpWaferDataReview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 900F));
            this.tlpWaferDataReview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWaferDataReview.Controls.Add(this.listBoxWaferList, 0, 0);
            this.tlpWaferDataReview.Controls.Add(this.tlpDefectMapPanel, 1, 0);
            this.tlpWaferDataReview.Controls.Add(this.tlpStatisticsPanel, 2, 0);
            this.tlpWaferDataReview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWaferDataReview.Location = new System.Drawing.Point(3, 2);
            this.tlpWaferDataReview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tlpWaferDataReview.Name = "tlpWaferDataReview";
            this.tlpWaferDataReview.RowCount = 1;
            this.tlpWaferDataReview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1004F));
            this.tlpWaferDataReview.Size = new System.Drawing.Size(1910, 994);
            this.tlpWaferDataReview.TabIndex = 54;
            // 
            // listBoxWaferList
            // 
            this.listBoxWaferList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxWaferList.FormattingEnabled = true;
            this.listBoxWaferList.HorizontalScrollbar = true;
            this.listBoxWaferList.ItemHeight = 16;
            this.listBoxWaferList.Location = new System.Drawing.Point(3, 2);
            this.listBoxWaferList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxWaferList.Name = "listBoxWaferList";
            this.listBoxWaferList.ScrollAlwaysVisible = true;
            this.listBoxWaferList.Size = new System.Drawing.Size(194, 1000);
            this.listBoxWaferList.TabIndex = 55;
            this.listBoxWaferList.SelectedIndexChanged += new System.EventHandler(this.listBoxWaferList_SelectedIndexChanged);
            // 
            // tlpDefectMapPanel
            // 
            this.tlpDefectMapPanel.ColumnCount = 1;
            this.tlpDefectMapPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDefectMapPanel.Controls.Add(this.chartDefectMap, 0, 0);
            this.tlpDefectMapPanel.Controls.Add(this.panel3, 0, 1);
            this.tlpDefectMapPanel.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tlpDefectMapPanel.Controls.Add(this.panel4, 0, 2);
            this.tlpDefectMapPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDefectMapPanel.Location = new System.Drawing.Point(203, 2);
            this.tlpDefectMapPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tlpDefectMapPanel.Name = "tlpDefectMapPanel";
            this.tlpDefectMapPanel.RowCount = 4;
            this.tlpDefectMapPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 630F));
            this.tlpDefectMapPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDefectMapPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpDefectMapPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDefectMapPanel.Size = new System.Drawing.Size(894, 1000);
            this.tlpDefectMapPanel.TabIndex = 57;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtCursorPos);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 633);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(888, 24);
            this.panel3.TabIndex = 52;
            // 
            // txtCursorPos
            // 
            this.txtCursorPos.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtCursorPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCursorPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCursorPos.Enabled = false;
            this.txtCursorPos.Location = new System.Drawing.Point(0, 0);
            this.txtCursorPos.Name = "txtCursorPos";
            this.txtCursorPos.Size = new System.Drawing.Size(888, 15);
            this.txtCursorPos.TabIndex = 0;
            this.txtCursorPos.Text = "Current cursor position: 150, 150";
            this.txtCursorPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.listBoxDefectType, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 702);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(888, 296);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 292);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbReportFilePath);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lbScanTime);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lbWaferID);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lbLotID);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lbRecipeName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(522, 292);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wafer Info";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Recipe Name:";
            // 
            // lbReportFilePath
            // 
            this.lbReportFilePath.AutoSize = true;
            this.lbReportFilePath.Location = new System.Drawing.Point(127, 140);
            this.lbReportFilePath.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbReportFilePath.Name = "lbReportFilePath";
            this.lbReportFilePath.Size = new System.Drawing.Size(0, 17);
            this.lbReportFilePath.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "Lot ID:";
            // 
            // lbScanTime
            // 
            this.lbScanTime.AutoSize = true;
            this.lbScanTime.Location = new System.Drawing.Point(127, 117);
            this.lbScanTime.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbScanTime.Name = "lbScanTime";
            this.lbScanTime.Size = new System.Drawing.Size(0, 17);
            this.lbScanTime.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "Wafer ID:";
            // 
            // lbWaferID
            // 
            this.lbWaferID.AutoSize = true;
            this.lbWaferID.Location = new System.Drawing.Point(127, 94);
            this.lbWaferID.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbWaferID.Name = "lbWaferID";
            this.lbWaferID.Size = new System.Drawing.Size(0, 17);
            this.lbWaferID.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 17);
            this.label9.TabIndex = 1;
            this.label9.Text = "Scan Time:";
            // 
            // lbLotID
            // 
            this.lbLotID.AutoSize = true;
            this.lbLotID.Location = new System.Drawing.Point(127, 70);
            this.lbLotID.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbLotID.Name = "lbLotID";
            this.lbLotID.Size = new System.Drawing.Size(0, 17);
            this.lbLotID.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Report File:";
            // 
            // lbRecipeName
            // 
            this.lbRecipeName.AutoSize = true;
            this.lbRecipeName.Location = new System.Drawing.Point(127, 30);
            this.lbRecipeName.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbRecipeName.Name = "lbRecipeName";
            this.lbRecipeName.Size = new System.Drawing.Size(0, 17);
            this.lbRecipeName.TabIndex = 1;
            // 
            // listBoxDefectType
            // 
            this.listBoxDefectType.BackColor = System.Drawing.SystemColors.Control;
            this.listBoxDefectType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxDefectType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxDefectType.FormattingEnabled = true;
            this.listBoxDefectType.Location = new System.Drawing.Point(711, 2);
            this.listBoxDefectType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxDefectType.Name = "listBoxDefectType";
            this.listBoxDefectType.Size = new System.Drawing.Size(174, 292);
            this.listBoxDefectType.TabIndex = 0;
            this.listBoxDefectType.SelectedValueChanged += new System.EventHandler(this.listBoxDefectType_SelectedValueChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.picJudgeResult);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(531, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(174, 292);
            this.panel2.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Judge Result";
            // 
            // picJudgeResult
            // 
            this.picJudgeResult.Image = global::Defect_Analysis.Properties.Resources.tick;
            this.picJudgeResult.Location = new System.Drawing.Point(13, 8);
            this.picJudgeResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picJudgeResult.Name = "picJudgeResult";
            this.picJudgeResult.Size = new System.Drawing.Size(150, 150);
            this.picJudgeResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picJudgeResult.TabIndex = 0;
            this.picJudgeResult.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.txtSizeFilterHigh);
            this.panel4.Controls.Add(this.txtSizeFilterLow);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.btnApplySizeFilter);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 663);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(888, 34);
            this.panel4.TabIndex = 53;
            // 
            // txtSizeFilterHigh
            // 
            this.txtSizeFilterHigh.BackColor = System.Drawing.SystemColors.Control;
            this.txtSizeFilterHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSizeFilterHigh.Location = new System.Drawing.Point(349, 5);
            this.txtSizeFilterHigh.Name = "txtSizeFilterHigh";
            this.txtSizeFilterHigh.Size = new System.Drawing.Size(100, 22);
            this.txtSizeFilterHigh.TabIndex = 3;
            this.txtSizeFilterHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSizeFilterLow
            // 
            this.txtSizeFilterLow.BackColor = System.Drawing.SystemColors.Control;
            this.txtSizeFilterLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSizeFilterLow.Location = new System.Drawing.Point(184, 5);
            this.txtSizeFilterLow.Name = "txtSizeFilterLow";
            this.txtSizeFilterLow.Size = new System.Drawing.Size(100, 22);
            this.txtSizeFilterLow.TabIndex = 3;
            this.txtSizeFilterLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(285, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "um  To:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(605, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(212, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "(leave blank if it is one side limit)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(450, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "um";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(71, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Size Filter From:";
            // 
            // btnApplySizeFilter
            // 
            this.btnApplySizeFilter.Location = new System.Drawing.Point(498, 0);
            this.btnApplySizeFilter.Name = "btnApplySizeFilter";
            this.btnApplySizeFilter.Size = new System.Drawing.Size(97, 32);
            this.btnApplySizeFilter.TabIndex = 0;
            this.btnApplySizeFilter.Text = "Apply";
            this.btnApplySizeFilter.UseVisualStyleBackColor = true;
            this.btnApplySizeFilter.Click += new System.EventHandler(this.btnApplySizeFilter_Click);
            // 
            // tlpStatisticsPanel
            // 
            this.tlpStatisticsPanel.ColumnCount = 1;
            this.tlpStatisticsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStatisticsPanel.Controls.Add(this.chartStatistics, 0, 0);
            this.tlpStatisticsPanel.Controls.Add(this.dgvStatiticsTable, 0, 1);
            this.tlpStatisticsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStatisticsPanel.Location = new System.Drawing.Point(1103, 2);
            this.tlpStatisticsPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tlpStatisticsPanel.Name = "tlpStatisticsPanel";
            this.tlpStatisticsPanel.RowCount = 2;
            this.tlpStatisticsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 630F));
            this.tlpStatisticsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStatisticsPanel.Size = new System.Drawing.Size(804, 1000);
            this.tlpStatisticsPanel.TabIndex = 56;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadDataToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.advanceToolStripMenuItem,
            this.userToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1924, 28);
            this.menuStrip1.TabIndex = 55;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // loadDataToolStripMenuItem
            // 
            this.loadDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.batchToolStripMenuItem,
            this.saveBatchToolStripMenuItem,
            this.ExportBatchSummarytoolStripMenuItem,
            this.toolStripSeparator1,
            this.loadSingleToolStripMenuItem,
            this.saveSingleToolStripMenuItem,
            this.toolStripSeparator2,
            this.loadMultiReportToolStripMenuItem,
            this.saveMultiReportToolStripMenuItem,
            this.ExportSummarytoolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem1});
            this.loadDataToolStripMenuItem.Name = "loadDataToolStripMenuItem";
            this.loadDataToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.loadDataToolStripMenuItem.Text = "&File";
            // 
            // batchToolStripMenuItem
            // 
            this.batchToolStripMenuItem.Name = "batchToolStripMenuItem";
            this.batchToolStripMenuItem.Size = new System.Drawing.Size(482, 26);
            this.batchToolStripMenuItem.Text = "Load Batch";
            this.batchToolStripMenuItem.Click += new System.EventHandler(this.loadBatchToolStripMenuItem_Click);
            // 
            // saveBatchToolStripMenuItem
            // 
            this.saveBatchToolStripMenuItem.Name = "saveBatchToolStripMenuItem";
            this.saveBatchToolStripMenuItem.Size = new System.Drawing.Size(482, 26);
            this.saveBatchToolStripMenuItem.Text = "Save Batch";
            this.saveBatchToolStripMenuItem.Click += new System.EventHandler(this.saveBatchToolStripMenuItem_Click);
            // 
            // ExportBatchSummarytoolStripMenuItem
            // 
            this.ExportBatchSummarytoolStripMenuItem.Name = "ExportBatchSummarytoolStripMenuItem";
            this.ExportBatchSummarytoolStripMenuItem.Size = new System.Drawing.Size(482, 26);
            this.ExportBatchSummarytoolStripMenuItem.Text = "Export Batch Summary Report";
            this.ExportBatchSummarytoolStripMenuItem.Click += new System.EventHandler(this.ExportBatchSummarytoolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(479, 6);
            // 
            // loadSingleToolStripMenuItem
            // 
            this.loadSingleToolStripMenuItem.Name = "loadSingleToolStripMenuItem";
            this.loadSingleToolStripMenuItem.Size = new System.Drawing.Size(482, 26);
            this.loadSingleToolStripMenuItem.Text = "Load Single Report (Open \"x_DefectReport.csv\")";
            this.loadSingleToolStripMenuItem.Click += new System.EventHandler(this.loadSingleToolStripMenuItem_Click);
            // 
            // saveSingleToolStripMenuItem
            // 
            this.saveSingleToolStripMenuItem.Name = "saveSingleToolStripMenuItem";
            this.saveSingleToolStripMenuItem.Size = new System.Drawing.Size(482, 26);
            this.saveSingleToolStripMenuItem.Text = "Save Single Report";
            this.saveSingleToolStripMenuItem.Click += new System.EventHandler(this.saveSingleToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(479, 6);
            // 
            // loadMultiReportToolStripMenuItem
            // 
            this.loadMultiReportToolStripMenuItem.Name = "loadMultiReportToolStripMenuItem";
            this.loadMultiReportToolStripMenuItem.Size = new System.Drawing.Size(482, 26);
            this.loadMultiReportToolStripMenuItem.Text = "Load Multi Reports (Open a folder includes multiple csv file)";
            this.loadMultiReportToolStripMenuItem.Click += new System.EventHandler(this.loadMultiReportToolStripMenuItem_Click);
            // 
            // saveMultiReportToolStripMenuItem
            // 
            this.saveMultiReportToolStripMenuItem.Name = "saveMultiReportToolStripMenuItem";
            this.saveMultiReportToolStripMenuItem.Size = new System.Drawing.Size(482, 26);
            this.saveMultiReportToolStripMenuItem.Text = "Save Multi Reports";
            this.saveMultiReportToolStripMenuItem.Click += new System.EventHandler(this.saveMultiReportToolStripMenuItem_Click);
            // 
            // ExportSummarytoolStripMenuItem
            // 
            this.ExportSummarytoolStripMenuItem.Name = "ExportSummarytoolStripMenuItem";
            this.ExportSummarytoolStripMenuItem.Size = new System.Drawing.Size(482, 26);
            this.ExportSummarytoolStripMenuItem.Text = "Export Summary Report";
            this.ExportSummarytoolStripMenuItem.Click += new System.EventHandler(this.exportSummarytoolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(479, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(482, 26);
            this.toolStripMenuItem1.Text = "Exit";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.exitAppMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectConfigToolStripMenuItem,
            this.settingToolStripMenuSetting});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(67, 24);
            this.settingToolStripMenuItem.Text = "&Option";
            // 
            // selectConfigToolStripMenuItem
            // 
            this.selectConfigToolStripMenuItem.Name = "selectConfigToolStripMenuItem";
            this.selectConfigToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.selectConfigToolStripMenuItem.Text = "Select Config";
            this.selectConfigToolStripMenuItem.Click += new System.EventHandler(this.selectConfigToolStripMenuItem_Click);
            // 
            // settingToolStripMenuSetting
            // 
            this.settingToolStripMenuSetting.Name = "settingToolStripMenuSetting";
            this.settingToolStripMenuSetting.Size = new System.Drawing.Size(172, 26);
            this.settingToolStripMenuSetting.Text = "Setting";
            this.settingToolStripMenuSetting.Click += new System.EventHandler(this.settingToolStripMenuSettingItem_Click);
            // 
            // advanceToolStripMenuItem
            // 
            this.advanceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rOIAnalysisToolStripMenuItem});
            this.advanceToolStripMenuItem.Name = "advanceToolStripMenuItem";
            this.advanceToolStripMenuItem.Size = new System.Drawing.Size(78, 24);
            this.advanceToolStripMenuItem.Text = "&Advance";
            // 
            // rOIAnalysisToolStripMenuItem
            // 
            this.rOIAnalysisToolStripMenuItem.Name = "rOIAnalysisToolStripMenuItem";
            this.rOIAnalysisToolStripMenuItem.Size = new System.Drawing.Size(165, 26);
            this.rOIAnalysisToolStripMenuItem.Text = "ROI Analysis";
            this.rOIAnalysisToolStripMenuItem.Click += new System.EventHandler(this.rOIAnalysisToolStripMenuItem_Click);
            // 
            // userToolStripMenuItem
            // 
            this.userToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loginToolStripMenuItem});
            this.userToolStripMenuItem.Name = "userToolStripMenuItem";
            this.userToolStripMenuItem.Size = new System.Drawing.Size(50, 24);
            this.userToolStripMenuItem.Text = "&User";
            // 
            // loginToolStripMenuItem
            // 
            this.loginToolStripMenuItem.Name = "loginToolStripMenuItem";
            this.loginToolStripMenuItem.Size = new System.Drawing.Size(121, 26);
            this.loginToolStripMenuItem.Text = "&Login";
            this.loginToolStripMenuItem.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpSinglePieceReview);
            this.tabControl1.Controls.Add(this.tpBatchReview);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 28);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1924, 1027);
            this.tabControl1.TabIndex = 57;
            // 
            // tpSinglePieceReview
            // 
            this.tpSinglePieceReview.Controls.Add(this.tlpWaferDataReview);
            this.tpSinglePieceReview.Location = new System.Drawing.Point(4, 25);
            this.tpSinglePieceReview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpSinglePieceReview.Name = "tpSinglePieceReview";
            this.tpSinglePieceReview.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpSinglePieceReview.Size = new System.Drawing.Size(1916, 998);
            this.tpSinglePieceReview.TabIndex = 1;
            this.tpSinglePieceReview.Text = "Single Piece Review";
            this.tpSinglePieceReview.UseVisualStyleBackColor = true;
            // 
            // tpBatchReview
            // 
            this.tpBatchReview.Location = new System.Drawing.Point(4, 25);
            this.tpBatchReview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpBatchReview.Name = "tpBatchReview";
            this.tpBatchReview.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpBatchReview.Size = new System.Drawing.Size(1916, 998);
            this.tpBatchReview.TabIndex = 0;
            this.tpBatchReview.Text = "Batch Summary";
            this.tpBatchReview.UseVisualStyleBackColor = true;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1924, 1055);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ralvenor Scan Post Data Processing V1.0";
            ((System.ComponentModel.ISupportInitialize)(this.chartDefectMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatiticsTable)).EndInit();
            this.tlpWaferDataReview.ResumeLayout(false);
            this.tlpDefectMapPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeResult)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tlpStatisticsPanel.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpSinglePieceReview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chartDefectMap;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartStatistics;
        private System.Windows.Forms.DataGridView dgvStatiticsTable;
        private System.Windows.Forms.TableLayoutPanel tlpWaferDataReview;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem loadDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSingleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSingleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem batchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuSetting;
        private System.Windows.Forms.ListBox listBoxWaferList;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpBatchReview;
        private System.Windows.Forms.TabPage tpSinglePieceReview;
        private System.Windows.Forms.PictureBox picJudgeResult;
        private System.Windows.Forms.ToolStripMenuItem saveBatchToolStripMenuItem;
        private System.Windows.Forms.CheckedListBox listBoxDefectType;
        private System.Windows.Forms.TableLayoutPanel tlpStatisticsPanel;
        private System.Windows.Forms.TableLayoutPanel tlpDefectMapPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbScanTime;
        private System.Windows.Forms.Label lbWaferID;
        private System.Windows.Forms.Label lbLotID;
        private System.Windows.Forms.Label lbRecipeName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbReportFilePath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem selectConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadMultiReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMultiReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtCursorPos;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnApplySizeFilter;
        private System.Windows.Forms.TextBox txtSizeFilterHigh;
        private System.Windows.Forms.TextBox txtSizeFilterLow;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripMenuItem ExportSummarytoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rOIAnalysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportBatchSummarytoolStripMenuItem;
    }
}
