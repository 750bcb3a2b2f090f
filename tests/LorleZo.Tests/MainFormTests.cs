/*
 * Drives MainForm without standard input by calling updateReading directly on the test thread. It
 * then checks the tiles' labels, the sensors' extremes and dates, and the chart's stored points.
 * Tile parts are looked up by name through WSDChartTests.Part. The chart's points and a control's
 * protected OnClick are reached by reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LorleZo.GraphLib;
using Xunit;

namespace LorleZo.Tests
{
    public class MainFormTests
    {
        private static void Click(Control control)
        {
            // Invoking the protected OnClick raises the control's Click event as a user click
            // would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static List<VDPoint> Channel(PlotterChart chart, int index)
        {
            // The private field holds one List<VDPoint> per channel, indexed by channel number.
            ArrayList channels = (ArrayList)typeof(PlotterChart).GetField("channelDrawValues", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);
            return (List<VDPoint>)channels[index];
        }

        [Fact]
        public void AReadingReachesTheTileTheSensorsExtremesAndWhileRecordingTheChart()
        {
            MainForm form = new MainForm(new[] { "1", "2" });
            WSDChart tile = form.tiles[1];
            Sensor sensor = form.sensors[1];
            tile.RunStatus = true;
            form.updateReading("2 21.5 50");
            // Recording is still off, so the reading updates the tile but adds no point to the
            // chart.
            Assert.Empty(Channel(form.chart, 1));

            tile.IsRecord = true;
            // The minute is taken before and after the reading, so the time check passes even if
            // the clock rolls over in between.
            string before = DateTime.Now.ToString("HH:mm");
            form.updateReading("2 19 55");
            Assert.Equal("19.0℃", WSDChartTests.Part(tile, "lbWD1").Text);
            Assert.Equal("21.5℃", WSDChartTests.Part(tile, "lbWDMax").Text);
            // Trace: 21.5/50 then 19/55 gives a max temperature of 21.5, a min of 19, a max
            // humidity of 55 and a min of 50.
            Assert.Equal(new[] { 21.5, 19, 55, 50 }, new[] { sensor.MAX_WD, sensor.MIN_WD, sensor.MAX_SD, sensor.MIN_SD });
            Assert.Contains(sensor.MIN_WD_TIME, new[] { before, DateTime.Now.ToString("HH:mm") });
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), sensor.Log_date);
            Assert.Equal(19, Assert.Single(Channel(form.chart, 1)).Value);
            // Sensor 1 charts only on channel 1, so channel 0 stays empty.
            Assert.Empty(Channel(form.chart, 0));
        }

        [Fact]
        public void ABadLineShowsErrorAndAStoppedTileOrUnknownAddressChangesNothing()
        {
            MainForm form = new MainForm(new[] { "1", "2" });
            form.tiles[0].RunStatus = true;
            // "warm" fails to parse, so the running tile shows ERROR.
            form.updateReading("1 warm 50");
            Assert.Equal("ERROR", WSDChartTests.Part(form.tiles[0], "lbWD1").Text);

            string shown = WSDChartTests.Part(form.tiles[1], "lbWD1").Text;
            // Tile 1 is not running, and address "3" is unknown; both lines must leave everything
            // as it was.
            form.updateReading("2 20 50");
            form.updateReading("3 20 50");
            Assert.Equal(shown, WSDChartTests.Part(form.tiles[1], "lbWD1").Text);
            // Still -100 because no reading reached sensor 1.
            Assert.Equal(-100d, form.sensors[1].MAX_WD);
        }

        [Fact]
        public void ANewDayStartsTheExtremesAfresh()
        {
            MainForm form = new MainForm(new string[0]);
            Sensor sensor = form.sensors[0];
            form.tiles[0].RunStatus = true;
            form.updateReading("1 30 70");
            // Backdating Log_date makes the next reading count as a new day.
            sensor.Log_date = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            form.updateReading("1 20 50");
            // The earlier 30/70 is gone: all four extremes restart from 20/50.
            Assert.Equal(new[] { 20d, 20, 50, 50 }, new[] { sensor.MAX_WD, sensor.MIN_WD, sensor.MAX_SD, sensor.MIN_SD });
        }

        [Fact]
        public void ClicksOnTheRunIconAndRecordBoxReachTileAndSensor()
        {
            MainForm form = new MainForm(new[] { "1" });
            WSDChart tile = form.tiles[0];
            // The run icon starts out stopped, so the first click turns RunStatus on.
            Click(WSDChartTests.Part(tile, "lbCtrl"));
            Assert.True(tile.RunStatus);

            // The record box is usable only while the tile runs. Clicking it ticks the box and
            // copies the new state to the sensor.
            Click(WSDChartTests.Part(tile, "chkRecord"));
            Assert.True(tile.IsRecord);
            Assert.True(form.sensors[0].IsRecordData);
            Click(WSDChartTests.Part(tile, "chkRecord"));
            Assert.False(form.sensors[0].IsRecordData);

            Click(WSDChartTests.Part(tile, "lbCtrl"));
            Assert.False(tile.RunStatus);
        }
    }
}
