namespace IxveNix.Win.Controls
{
    /// <summary>The chart control the statistics screens place (a Chart of DataVisualization.Charting).</summary>
    public class DimodeMSChart : System.Windows.Forms.DataVisualization.Charting.Chart
    {
        public DimodeMSChart()
        {
            ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
        }
    }
}
