namespace Defect_Analysis
{
    public enum LimitType
    {
        Normal,
        NoLowLimit,
        NoHighLimit
    }

    public struct PinPosition
    {
        public bool isEnabled;
        public double x;
        public double y;
    }

    public struct DefectTypeSetting
    {
        public bool isNull;
        public bool isEnabled;
        public string strType;
        public double? exclusionSize;
    }

    public struct BinLimit
    {
        public bool isEnabled;
        public LimitType type;
        public double? low;
        public double? high;
    }

    /// <summary>
    /// The settings of the current config, as LoadSettingFromConfig reads them from
    /// "&lt;name&gt;.ini". Wafer centre and radius are in hundredths of a millimetre, pins,
    /// pin size and edge exclusion in millimetres.
    /// </summary>
    public class ConfigHelper
    {
        public double WaferCenterX;
        public double WaferCenterY;
        public double WaferRadius;

        public double PinSize;
        public PinPosition[] PinPos = new PinPosition[10];

        public bool EdgeExclusionEnabled;
        public double EdgeExclusion;

        public DefectTypeSetting[] TypeSetting = new DefectTypeSetting[10];
        public BinLimit[] BinLimit = new BinLimit[10];

        public double SizeThres;
        public int CountLimit;
    }
}
