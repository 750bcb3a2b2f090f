/*
 * Holds the colours, pens, grid switches and unit label that PlotterChart paints with. Each
 * property reads and writes its field directly, with no checks, so a style object starts with the
 * defaults shown here and changes only through its setters. MainForm sets only Unit, to "℃".
 */
using System.Drawing;

namespace LorleZo.GraphLib
{
    /// <summary>
    /// Colours, pens and switches that PlotterChart paints with.
    /// </summary>
    public class PlotterChartStyle
    {
        private Color backgroundColorTop = Color.DarkGreen;
        private Color backgroundColorBottom = Color.Black;
        /// <summary>
        /// An alpha of 64 out of 255 makes this a translucent light green.
        /// </summary>
        private Color backgroundColorNormalRange = Color.FromArgb(64, Color.LightGreen);
        private bool showNormalRange = true;
        private bool showVerticalGridLines = true;
        private bool showHorizontalGridLines = true;
        private bool showVerticalScale = true;
        private bool antiAliasing = true;
        /// <summary>
        /// Both grid pens start with the same colour but are separate objects, so recolouring one
        /// leaves the other unchanged.
        /// </summary>
        private ChartPen verticalGridPen = new ChartPen(Color.DarkSlateGray);
        private ChartPen horizontalGridPen = new ChartPen(Color.DarkSlateGray);
        /// <summary>
        /// One pen for each of PlotterChart's 8 channels.
        /// </summary>
        private ChartPen[] chartLinePens = new ChartPen[]
        {
            new ChartPen(Color.Yellow), new ChartPen(Color.Cyan), new ChartPen(Color.Magenta), new ChartPen(Color.Red),
            new ChartPen(Color.White), new ChartPen(Color.Orange), new ChartPen(Color.Lime), new ChartPen(Color.DeepSkyBlue)
        };
        /// <summary>
        /// Empty by default. MainForm sets it to "℃", and the chart text is drawn with it.
        /// </summary>
        private string unit = "";

        public Color BackgroundColorTop
        {
            get { return backgroundColorTop; }
            set { backgroundColorTop = value; }
        }
        public Color BackgroundColorBottom
        {
            get { return backgroundColorBottom; }
            set { backgroundColorBottom = value; }
        }
        public Color BackgroundColorNormalRange
        {
            get { return backgroundColorNormalRange; }
            set { backgroundColorNormalRange = value; }
        }
        public bool ShowNormalRange
        {
            get { return showNormalRange; }
            set { showNormalRange = value; }
        }
        public bool ShowVerticalGridLines
        {
            get { return showVerticalGridLines; }
            set { showVerticalGridLines = value; }
        }
        public bool ShowHorizontalGridLines
        {
            get { return showHorizontalGridLines; }
            set { showHorizontalGridLines = value; }
        }
        public bool ShowVerticalScale
        {
            get { return showVerticalScale; }
            set { showVerticalScale = value; }
        }
        public bool AntiAliasing
        {
            get { return antiAliasing; }
            set { antiAliasing = value; }
        }
        public ChartPen VerticalGridPen
        {
            get { return verticalGridPen; }
            set { verticalGridPen = value; }
        }
        public ChartPen HorizontalGridPen
        {
            get { return horizontalGridPen; }
            set { horizontalGridPen = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, so replacing an element changes the pen for
        /// that channel. The setter swaps in the whole array.
        /// </summary>
        public ChartPen[] ChartLinePens
        {
            get { return chartLinePens; }
            set { chartLinePens = value; }
        }
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
    }
}
