namespace Defect_Analysis
{
    /// <summary>
    /// One defect line of a report. x and y are in millimetres on the map (the file's value
    /// divided by 100). Fields, because the reader parses into them with out.
    /// </summary>
    public class DefectInfo
    {
        public double x;
        public double y;
        public int pixel;
        public string type;
        public double size;
    }
}
