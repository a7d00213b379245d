using System;

namespace Defect_Analysis
{
    /// <summary>
    /// One wafer of the list: where its report lies, where its outputs go, and the header
    /// information the reader fills in.
    /// </summary>
    public class WaferPieceInfo
    {
        public string strWaferID;
        public string strSlotID;
        public string strLotID;
        public string strToolName;
        public string strRecipePath;
        public string strRecipeName;
        public string strScanTime;
        public DateTime dtScanStartTime;

        public string strDefectReportFilePath;
        public string strDefectSummaryFilePath;
        public string strDefectReportPostProcessingFilePath;
        public string strDefectSummaryPostProcessingFilePath;
        public string strDefectMapFilePath;
        public string strDefectHistFilePath;
    }
}
