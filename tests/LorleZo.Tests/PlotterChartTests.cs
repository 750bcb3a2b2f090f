using System;
using System.Drawing;
using LorleZo.GraphLib;
using Xunit;

// Mono's Windows Forms wants its controls made on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorleZo.Tests
{
    public class PlotterChartTests
    {
        private static Bitmap Draw(PlotterChart chart)
        {
            Bitmap bmp = new Bitmap(chart.Width, chart.Height);
            chart.DrawToBitmap(bmp, new Rectangle(0, 0, chart.Width, chart.Height));
            return bmp;
        }

        [Fact]
        public void ReadingsAreDrawnInTheirChannelsPenWhereAgeAndRangePlaceThem()
        {
            PlotterChart chart = new PlotterChart();
            chart.Size = new Size(549, 123);
            DateTime now = DateTime.Now;
            // Two readings of 35, 100 s apart: over 10..60 and a height of 123 they lie at y 62,
            // from x 449 to the right edge.
            chart.AddValue(new[] { 1 }, new[] { 35.0 }, now.AddSeconds(-100));
            chart.AddValue(new[] { 1 }, new[] { 35.0 }, now);
            int pen = chart.PlotterChartStyle.ChartLinePens[1].Pen.Color.ToArgb();

            Bitmap bmp = Draw(chart);
            Assert.Equal(pen, bmp.GetPixel(500, 62).ToArgb());
            Assert.NotEqual(pen, bmp.GetPixel(500, 56).ToArgb());
            Assert.NotEqual(pen, bmp.GetPixel(420, 62).ToArgb());

            chart.SetChannelVisible(8, false);
            chart.SetChannelVisible(1, false);
            Assert.NotEqual(pen, Draw(chart).GetPixel(500, 62).ToArgb());
        }

        [Fact]
        public void RelativeScaleTakesItsRangeFromTheVisibleReadings()
        {
            PlotterChart chart = new PlotterChart();
            chart.ScaleMode = ScaleMode.Relative;
            DateTime now = DateTime.Now;
            chart.AddValue(new[] { 0, 1 }, new[] { 50.0, 20.0 }, now);
            Draw(chart);
            Assert.Equal(60.0, chart.MaxValue, 6);
            Assert.Equal(16.0, chart.MinValue, 6);

            // Readings below zero stay inside the range, and readings all at zero still get one.
            chart = new PlotterChart();
            chart.ScaleMode = ScaleMode.Relative;
            chart.AddValue(new[] { 0, 1 }, new[] { -5.0, -20.0 }, now);
            Draw(chart);
            Assert.Equal(0.0, chart.MaxValue, 6);
            Assert.Equal(-24.0, chart.MinValue, 6);
            chart = new PlotterChart();
            chart.ScaleMode = ScaleMode.Relative;
            chart.AddValue(new[] { 0 }, new[] { 0.0 }, now);
            Draw(chart);
            Assert.True(chart.MaxValue > 0 && chart.MinValue < 0);
        }
    }
}
