using System.Drawing;

namespace LorleZo.GraphLib
{
    /// <summary>
    /// The pen PlotterChart draws a line or grid with.
    /// </summary>
    public class ChartPen
    {
        private Pen pen;

        public ChartPen(Color color)
        {
            pen = new Pen(color);
        }

        public Pen Pen
        {
            get { return pen; }
            set { pen = value; }
        }
    }
}
