using System.Collections.Generic;

namespace Defect_Analysis
{
    /// <summary>
    /// The wafers of one loaded folder or lot, and where the lot summary is written.
    /// </summary>
    public class WaferLotInfo
    {
        public List<WaferPieceInfo> lotInfo;
        public int waferCnt;
        public string strLogSummaryFilePath;

        public WaferLotInfo()
        {
            lotInfo = new List<WaferPieceInfo>();
        }

        public WaferLotInfo(int capacity)
        {
            lotInfo = new List<WaferPieceInfo>(capacity);
        }
    }
}
