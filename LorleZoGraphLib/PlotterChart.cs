/*
 * Keeps a history of time-stamped readings for each channel and paints them as line traces. The
 * background is a gradient, with an optional shaded normal-range band, a scrolling grid, a mouse
 * readout and a vertical scale. AddValue pushes one reading to the front of each listed channel's
 * list, advances the grid offset and requests a repaint. OnPaint draws the background and grid
 * before the traces, so the lines sit on top. MAXValue and MINValue feed every pixel/value
 * conversion, and in Relative mode DrawChart rewrites them on each paint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LorleZo.GraphLib
{
    /// <summary>
    /// Control that displays a history of up to 1024 time-stamped values per channel.
    /// </summary>
    public class PlotterChart : UserControl
    {
        /// <summary>
        /// Each channel list is capped at this many points; on overflow the oldest point is
        /// dropped.
        /// </summary>
        private const int MAX_VALUE_COUNT = 1024;
        /// <summary>
        /// Pixel distance between grid lines, both horizontally and vertically.
        /// </summary>
        private const int GRID_SPACING = 16;

        private PlotterChartStyle plotterChartStyle;
        /// <summary>
        /// Number of points that fit across the width, recomputed each paint as Width /
        /// valueSpacing; for example 549 / 5 = 109.
        /// </summary>
        private int visibleValues = 0;
        /// <summary>
        /// Pixels that stand for timeInterval seconds of history.
        /// </summary>
        private int valueSpacing = 5;
        /// <summary>
        /// Shift of the vertical grid; the wrap in ChartAppend keeps it between 0 and 16.
        /// </summary>
        private int gridScrollOffset = 0;
        private ScaleMode scaleMode = ScaleMode.Absolute;
        /// <summary>
        /// Ends of the value axis, used by every vertical conversion; in Relative mode they are
        /// replaced on each paint.
        /// </summary>
        private double MAXValue = 60;
        private double MINValue = 10;
        /// <summary>
        /// Bounds of the band shaded when ShowNormalRange is on.
        /// </summary>
        private double maxNormalValue = 24.0;
        private double minNormalValue = 14.0;
        private Border3DStyle b3dstyle = Border3DStyle.Sunken;
        /// <summary>
        /// initList sizes the point lists and visibility flags from this count.
        /// </summary>
        private int channelNumber = 8;

        /// <summary>
        /// Holds one List&lt;VDPoint&gt; per channel, with the newest point at index 0.
        /// </summary>
        private ArrayList channelDrawValues = null;

        private bool[] channelVisible = new bool[0];

        /// <summary>
        /// Last mouse position; only curY feeds the readout.
        /// </summary>
        private int curX = 0;
        private int curY = 0;
        /// <summary>
        /// Seconds represented by valueSpacing pixels.
        /// </summary>
        private int timeInterval = 5;

        private IContainer components = null;

        public PlotterChart()
        {
            InitializeComponent();
            plotterChartStyle = new PlotterChartStyle();
            // With these styles all drawing happens in OnPaint into a double buffer, and every
            // size change repaints.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);

            // The lists must exist before any AddValue or paint, since both index
            // channelDrawValues directly.
            initList();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance"), Description("Appearance and Style")]
        public PlotterChartStyle PlotterChartStyle
        {
            get { return plotterChartStyle; }
            set { plotterChartStyle = value; }
        }

        [Category("Appearance"), DefaultValue(Border3DStyle.Sunken), Description("BorderStyle")]
        public Border3DStyle BorderStyle
        {
            get { return b3dstyle; }
            set { b3dstyle = value; Invalidate(); }
        }

        public ScaleMode ScaleMode
        {
            get { return scaleMode; }
            // These setters do not repaint, so changes show on the next paint.
            set { scaleMode = value; }
        }
        public double MaxValue
        {
            get { return MAXValue; }
            set { MAXValue = value; }
        }
        public double MinValue
        {
            get { return MINValue; }
            set { MINValue = value; }
        }
        public double MaxNormalValue
        {
            get { return maxNormalValue; }
            set { maxNormalValue = value; }
        }
        public double MinNormalValue
        {
            get { return minNormalValue; }
            set { minNormalValue = value; }
        }
        public void Clear()
        {
            Invalidate();
        }

        /// <summary>
        /// indexs[i] names the channel that receives values[i]. Both arrays are walked by the
        /// length of indexs, so values must be at least as long, and each index must be below the
        /// channel count.
        /// </summary>
        public void AddValue(int[] indexs, double[] values,DateTime datetime)
        {
            ChartAppend(indexs, values,datetime);
            Invalidate();
        }

        public void SetChannelVisible(int index, bool visible)
        {
            // Indexes at or above the channel count are ignored.
            if (index < channelNumber)
            {
                channelVisible[index] = visible;
                Invalidate();
                
            }
        }

        /// <summary>
        /// Initialize data array for all channels.
        /// </summary>
        private void initList()
        {
            // With zero channels no lists are made, and DrawChart returns early.
            if (channelNumber > 0)
            {
                channelDrawValues = new ArrayList(channelNumber);
                channelVisible = new bool[channelNumber];

                for (int i = 0; i < channelNumber; i++)
                {
                    // The capacity is preallocated to the cap, so inserts never grow the list.
                    channelDrawValues.Add(new List<VDPoint>(MAX_VALUE_COUNT));
                    channelVisible[i] = true;
                }

            }

        }

        /// <summary>
        /// Add a new value to the beginning of the array.
        /// </summary>
        /// <param name="idxs"></param>
        /// <param name="values"></param>
        private void ChartAppend(int[] idxs, double[] values,DateTime datetime)
        {
            for (int i = 0; i < idxs.Length; i++)
            {
                List<VDPoint> drawValues = (List<VDPoint>)channelDrawValues[idxs[i]];
                // Inserting at 0 keeps the newest point first, so drawing starts at the right edge
                // and walks back in time.
                drawValues.Insert(0, new VDPoint(values[i], datetime));
                // After the insert Count is at most MAX_VALUE_COUNT + 1, so removing that index
                // drops exactly the oldest point.
                if (drawValues.Count > MAX_VALUE_COUNT) drawValues.RemoveAt(MAX_VALUE_COUNT);
            }

            // The offset advances once per call, not once per channel; for example 15 + 5 = 20
            // wraps to 4.
            gridScrollOffset += valueSpacing;
            if (gridScrollOffset > GRID_SPACING) gridScrollOffset %= GRID_SPACING;

        }

        /// <summary>
        /// Puts curtime at the right edge, with each timeInterval seconds moving valueSpacing
        /// pixels left. With the defaults a point 10 s old lands at Width - 5*10/5 = Width - 10.
        /// </summary>
        private int CalcHorizontalPosition(DateTime datetime, DateTime curtime)
        {
            TimeSpan timespan = curtime.Subtract(datetime);
            return this.Width - valueSpacing * System.Convert.ToInt32(timespan.TotalSeconds) / this.timeInterval;
        }

        /// <summary>
        /// Inverse of CalcHorizontalPosition, measured from the current clock.
        /// </summary>
        private DateTime CalcDateTime(int horPos)
        {
            int timeSpan = timeInterval*(this.Width - horPos)/valueSpacing;
            return System.DateTime.Now.AddSeconds(-timeSpan);
        }

        private int CalcVerticalPosition(double value)
        {
            // Maps MINValue..MAXValue linearly onto the height. The y axis is then flipped, so
            // MINValue sits at the bottom. With 10..60 and Height 123, value 35 gives 123 - 61.5,
            // which rounds to 62.
            double verPos = ((value - MINValue) * this.Height) / (MAXValue - MINValue);
            verPos = Height - verPos;
            return Convert.ToInt32(Math.Round(verPos));
        }

        private double CalcValue(int verPos)
        {
            // Inverse of CalcVerticalPosition. At 10..60 and Height 123, y 62 gives 61*50/123 + 10
            // ≈ 34.8.
            double dblVal = Height - verPos;
            dblVal = (dblVal * (MaxValue - MinValue)) / Height + MinValue;
            return dblVal;
        }


        /// <summary>
        /// Return the Highest value in the array.
        /// </summary>
        private double GetHighestValue()
        {
            // Scans only the first visibleValues points of every channel, hidden ones included.
            // Because the scan starts at 0, the result is never below 0.
            double highest = 0; // Start low.

            for (int j = 0; j < channelNumber; j++)
            {
                List<VDPoint> drawValues = (List<VDPoint>)channelDrawValues[j];
                
                for (int i = 0; i < visibleValues && i < drawValues.Count; i++)
                {
                    if (drawValues[i].Value > highest)
                        highest = drawValues[i].Value;
                }

            }

            return highest;
        }

        private double GetLowestValue()
        {
            // Because the scan starts at 100, the result is never above 100.
            double lowest = 100.0; // Start high.

            for (int j = 0; j < channelNumber; j++)
            {
                List<VDPoint> drawValues = (List<VDPoint>)channelDrawValues[j] ;
                for (int i = 0; i < visibleValues && i < drawValues.Count; i++)
                {
                    if (drawValues[i].Value < lowest)
                        lowest = drawValues[i].Value;
                }

            }

            return lowest;
        }
        


        /// <summary>
        /// Paint the chart
        /// </summary>
        private void DrawChart(Graphics g)
        {
            if (channelNumber <= 0) 
                return;
            else
            {
                // Must be set before the relative scan, which reads it.
                visibleValues = Width / valueSpacing;
                //计算纵轴的范围
                if (scaleMode == ScaleMode.Relative)
                {
                    // Adds 20% of the highest reading's size above it and takes 20% of the
                    // lowest's size below it, so 50 and 20 give 16..60 and -5 and -20 give -24..0.
                    // Readings all at zero get -1..1.
                    double highest = GetHighestValue();
                    double lowest = GetLowestValue();
                    MAXValue = highest + Math.Abs(highest)*0.2;
                    MINValue = lowest - Math.Abs(lowest)*0.2;
                    // Equal ends would give a zero divisor in CalcVerticalPosition.
                    if (MAXValue == MINValue) { MAXValue += 1; MINValue -= 1; }
                }
                // One timestamp for all channels, so their traces share the same right edge.
                DateTime calcTime = DateTime.Now;   // 计算的基准时间点，目前为算到秒
                for (int c = 0; c < channelNumber; c++)
                {
                    if (channelVisible[c])
                    {

                        List<VDPoint> drawValues = (List<VDPoint>) channelDrawValues[c];
                        Point prevPoint = new Point();
                        Point curPoint = new Point();
                        // The first point only seeds prevPoint, so a channel with one point draws
                        // nothing. Each x comes from the point's timestamp, not its index, so gaps
                        // in time show as longer segments.
                        for (int i = 0; i < visibleValues && i < drawValues.Count; i++)
                        {
                        
                            if( i == 0)
                            {    //计算实际点的位置
                                prevPoint.X = CalcHorizontalPosition(drawValues[i].Datetime, calcTime);
                                prevPoint.Y = CalcVerticalPosition(drawValues[i].Value);
                                continue;
                            }
                            curPoint.X = CalcHorizontalPosition(drawValues[i].Datetime, calcTime);
                            curPoint.Y = CalcVerticalPosition(drawValues[i].Value);
                            // Pen index c needs an entry in ChartLinePens for each visible
                            // channel.
                            g.DrawLine(plotterChartStyle.ChartLinePens[c].Pen, prevPoint, curPoint);
                            prevPoint = curPoint;
                        }
                    }
                }

                // The border is drawn last so it overlaps the edges of the traces.
                ControlPaint.DrawBorder3D(g, 0, 0, Width, Height, b3dstyle);
            }
            
        }


        private void DrawBackgroundAndGrid(Graphics g)
        {
            // The drawing area is the entire canvas of the control's client area. We
            // fill it with a gradient background, and let the border overlap the
            // edges. We can not use ChartBackColor, in case the gradient has Alpha.
            Rectangle chartDrawingArea = new Rectangle(0, 0, Width, Height);
            Brush gradBrush =
                new LinearGradientBrush(chartDrawingArea, plotterChartStyle.BackgroundColorTop, plotterChartStyle.BackgroundColorBottom,
                                        LinearGradientMode.Vertical);
            using (gradBrush)
            {
                g.FillRectangle(gradBrush, chartDrawingArea);
            }

            // Highlight the range between the minimum and maximum normal values.
            if (plotterChartStyle.ShowNormalRange)
            {
                // Because y grows downward, the maximum normal value gives the top edge, and the
                // box height is the pixel gap down to the minimum.
                Rectangle normalRangeBox =
                    new Rectangle(0, CalcVerticalPosition(maxNormalValue), Width,
                                  CalcVerticalPosition(minNormalValue) - CalcVerticalPosition(maxNormalValue));

                Brush rangeBrush = new SolidBrush(plotterChartStyle.BackgroundColorNormalRange);
                using (rangeBrush)
                {
                    g.FillRectangle(rangeBrush, normalRangeBox);
                }
            }

            // Paint the vertical line grid
            if (plotterChartStyle.ShowVerticalGridLines)
            {
                // Starting at Width minus the offset and stepping left makes the grid slide left
                // as readings are appended, in step with the traces.
                for (int x = this.Width - gridScrollOffset; x >= 0; x -= GRID_SPACING)
                    g.DrawLine(plotterChartStyle.VerticalGridPen.Pen, x, 0, x, this.Height);
            }

            // Paint the horizontal line grid
            if (plotterChartStyle.ShowHorizontalGridLines)
            {
                for (int y = 0; y < this.Height; y += GRID_SPACING) 
                    g.DrawLine(plotterChartStyle.HorizontalGridPen.Pen, 0, y, this.Width, y);
            }

            //绘制当前位置的读数
            using (Font readoutFont = new Font("宋体",10))
            {
                // Converts the mouse's last y back into a value, rounded to one decimal, and draws
                // it near the bottom-left corner.
                g.DrawString(
                String.Format("{0}{1}", Math.Round(CalcValue(curY), 1), plotterChartStyle.Unit),
                readoutFont, 
                Brushes.Gold, 
                10,this.Height-15 );
            }

            if (plotterChartStyle.ShowVerticalScale)
            {
                //一般根据屏幕的高度以及Max,Min的范围来确定刻度
                double pixelsPerUnit=this.Height/(MAXValue-MINValue);
                int minorTickStep=1; //小刻度
                int majorTickStep=5; //大刻度
                // Below 4.2, minor ticks fall every 2 with labels every 10, and below 2.0 every 3
                // and 15. Height 123 over 10..60 gives 2.46.
                if(pixelsPerUnit<4.2 && pixelsPerUnit>=2.0)
                {
                    minorTickStep=2;
                    majorTickStep=10;
                }
                else if(pixelsPerUnit<2.0)
                {
                    minorTickStep=3;
                    majorTickStep=15;
                }
                //绘制中轴线
                g.DrawLine(Pens.Gold,this.Width/2,0,this.Width/2,this.Height);
                //绘制垂直刻度线
                for (int y = 0; y < MAXValue-MINValue; y ++) 
                {
                    if((MAXValue-y)%majorTickStep==0) //绘制大刻度线和数字
                    {
                        g.DrawLine(Pens.Gold,this.Width/2-6,CalcVerticalPosition(MAXValue-y),this.Width/2+6,CalcVerticalPosition(MAXValue-y));
                        using (Font scaleFont = new Font("宋体",9))
                        {
                            g.DrawString((MAXValue-y).ToString(),scaleFont,Brushes.GhostWhite,this.Width/2+6,CalcVerticalPosition(MAXValue-y)-5);
                        }
                    }
                    else if((MAXValue-y)%minorTickStep==0) //小刻度
                    {
                        g.DrawLine(Pens.Gold,this.Width/2-4,CalcVerticalPosition(MAXValue-y),this.Width/2+4,CalcVerticalPosition(MAXValue-y));
                    }
                    
                }

                using (Font unitFont = new Font("宋体",10))
                {
                    // The unit label goes at the top, just right of the centre axis.
                    g.DrawString(
                String.Format("({0})", plotterChartStyle.Unit),
                unitFont, 
                Brushes.Blue, 
                this.Width/2+20,5 );
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Smoothing applies to everything drawn after it, grid and traces alike.
            if (plotterChartStyle.AntiAliasing)
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The background and grid must come first, since FillRectangle would cover earlier
            // traces.
            DrawBackgroundAndGrid(e.Graphics);
            DrawChart(e.Graphics);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        private void PlotterChart_MouseMove(object sender, MouseEventArgs e)
        {
            // Wired up in InitializeComponent; each move repaints so the readout follows the
            // pointer.
            curX = e.X;
            curY = e.Y;
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a crosshair cursor, a default size of 549 by 123, and the mouse-move handler that
        /// drives the readout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Cursor = Cursors.Cross;
            this.Name = "PlotterChart";
            this.Size = new Size(549, 123);
            this.MouseMove += new MouseEventHandler(this.PlotterChart_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
