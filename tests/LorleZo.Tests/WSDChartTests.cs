/*
 * Exercises WSDChart on its own. It calls updateData, RunStatus, IsRecord, error and
 * updateDataMaxMin, then reads the child controls and the Status value they set. Part finds a
 * child by its control Name, and `internal` lets MainFormTests reuse it. The private tooltip is
 * read by reflection to check the times of the extremes.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LorleZo.Tests
{
    public class WSDChartTests
    {
        internal static Control Part(WSDChart tile, string name)
        {
            // Controls[name] returns null when no child has that name, so a renamed part shows up
            // as a null failure in the test.
            return tile.Controls[name];
        }

        [Fact]
        public void UpdateDataColoursEachValueAgainstItsRangeAndSetsStatus()
        {
            WSDChart tile = new WSDChart();
            // 20 ℃ and 50 % both count as in range: lime text and Status 0.
            tile.updateData(20, 50);
            Assert.Equal("20.0℃", Part(tile, "lbWD1").Text);
            Assert.Equal("50.0％", Part(tile, "lbSD1").Text);
            Assert.Equal(Color.Lime, Part(tile, "lbWD1").ForeColor);
            Assert.Equal(Color.Lime, Part(tile, "lbSD1").ForeColor);
            Assert.Equal(0, tile.Status);

            // 25 ℃ is above the temperature range (orange) and 40 % is below the humidity range
            // (blue). Either value out of range gives Status 2.
            tile.updateData(25, 40);
            Assert.Equal(Color.Orange, Part(tile, "lbWD1").ForeColor);
            Assert.Equal(Color.Blue, Part(tile, "lbSD1").ForeColor);
            Assert.Equal(2, tile.Status);

            // The reverse case: cold (blue) and humid (orange) also give Status 2.
            tile.updateData(10, 70);
            Assert.Equal(Color.Blue, Part(tile, "lbWD1").ForeColor);
            Assert.Equal(Color.Orange, Part(tile, "lbSD1").ForeColor);
            Assert.Equal(2, tile.Status);
        }

        [Fact]
        public void RunStatusClearsTheValuesAndAllowsRecordingOnlyWhileRunning()
        {
            WSDChart tile = new WSDChart();
            tile.updateData(20, 50);
            // Starting the tile clears both readings, sets Status 1 and enables the record box.
            tile.RunStatus = true;
            Assert.Equal("", Part(tile, "lbWD1").Text);
            Assert.Equal("", Part(tile, "lbSD1").Text);
            Assert.Equal(1, tile.Status);
            Assert.True(Part(tile, "chkRecord").Enabled);

            tile.RunStatus = false;
            // Stopping the tile disables the record box again.
            Assert.False(Part(tile, "chkRecord").Enabled);
        }

        [Fact]
        public void IsRecordTicksTheRecordBoxAndRaisesOnRecordChanged()
        {
            WSDChart tile = new WSDChart();
            // Set to false before subscribing, so the counter sees only the later change to true.
            tile.IsRecord = false;
            int raised = 0;
            tile.OnRecordChanged += delegate { raised++; };
            tile.IsRecord = true;
            Assert.True(((CheckBox)Part(tile, "chkRecord")).Checked);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void ErrorShowsErrorInRedAndKeepsStatus()
        {
            WSDChart tile = new WSDChart();
            tile.updateData(20, 50);
            // error writes ERROR in red to both labels but leaves Status as the previous
            // updateData set it (0 here).
            tile.error("bad");
            Assert.Equal("ERROR", Part(tile, "lbWD1").Text);
            Assert.Equal("ERROR", Part(tile, "lbSD1").Text);
            Assert.Equal(Color.Red, Part(tile, "lbWD1").ForeColor);
            Assert.Equal(Color.Red, Part(tile, "lbSD1").ForeColor);
            Assert.Equal(0, tile.Status);
        }

        [Fact]
        public void UpdateDataMaxMinShowsTheSensorsExtremesAndTheirTimes()
        {
            WSDChart tile = new WSDChart();
            Sensor sensor = new Sensor();
            sensor.MAX_WD = 26.9; sensor.MIN_WD = 12.2; sensor.MAX_SD = 66.6; sensor.MIN_SD = 45.5;
            sensor.MAX_WD_TIME = "14:05"; sensor.MIN_WD_TIME = "04:10"; sensor.MAX_SD_TIME = "06:30"; sensor.MIN_SD_TIME = "15:45";
            tile.updateDataMaxMin(sensor);
            // The tooltip is private, so reflection reads it to check the hover text on each
            // extreme.
            ToolTip tip = (ToolTip)typeof(WSDChart).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tile);
            Assert.Equal("26.9℃", Part(tile, "lbWDMax").Text);
            Assert.Equal("12.2℃", Part(tile, "lbWDMin").Text);
            Assert.Equal("66.6％", Part(tile, "lbSDMax").Text);
            Assert.Equal("45.5％", Part(tile, "lbSDMin").Text);
            // Only the end of the tooltip is checked: it finishes with the time of that extreme.
            Assert.EndsWith("14:05", tip.GetToolTip(Part(tile, "lbWDMax")));
            Assert.EndsWith("04:10", tip.GetToolTip(Part(tile, "lbWDMin")));
            Assert.EndsWith("06:30", tip.GetToolTip(Part(tile, "lbSDMax")));
            Assert.EndsWith("15:45", tip.GetToolTip(Part(tile, "lbSDMin")));
        }
    }
}
