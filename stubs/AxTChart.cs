// Stand-in for the TeeChart ActiveX chart control (AxTeeChart.AxTChart), which cannot run here.
// A plain control holding its series as lists of points; it draws nothing of them.
using System.Collections.Generic;
using System.Windows.Forms;

namespace AxTeeChart
{
    public class ChartSeries : List<double>
    {
    }

    public class AxTChart : Control
    {
        private readonly List<ChartSeries> series = new List<ChartSeries>();

        public AxTChart(int seriesCount)
        {
            for (int i = 0; i < seriesCount; i++)
            {
                series.Add(new ChartSeries());
            }
        }

        public int SeriesCount
        {
            get { return series.Count; }
        }

        public ChartSeries Series(int index)
        {
            return series[index];
        }
    }
}
