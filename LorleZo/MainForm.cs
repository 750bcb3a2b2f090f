/*
 * Shows one tile per sensor address with a shared temperature chart below, and feeds them from
 * lines read on standard input. The constructor pairs each Sensor with its WSDChart by list
 * position, so `sensors[i]` and `tiles[i]` always describe the same address. OnLoad starts a
 * background reader that hands each line to updateReading on the UI thread. There, a line only
 * changes anything for a known address whose tile is running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using LorleZo.GraphLib;

namespace LorleZo
{
    /// <summary>
    /// A tile for each sensor, side by side, and the chart of the recorded temperatures under
    /// them. Readings come on standard input, one a line: "address temperature humidity".
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Filled in address order by the constructor; updateReading finds the position here and
        /// uses it to index `tiles`.
        /// </summary>
        internal List<Sensor> sensors = new List<Sensor>();
        internal List<WSDChart> tiles = new List<WSDChart>();
        internal PlotterChart chart = new PlotterChart();

        /// <summary>
        /// A sensor's position is its Index and its chart channel. No address gives one sensor at
        /// address "1".
        /// </summary>
        public MainForm(string[] addresses)
        {
            if (addresses.Length == 0)
                addresses = new string[] { "1" };
            Text = "LorleZo";
            for (int i = 0; i < addresses.Length; i++)
            {
                Sensor sensor = new Sensor();
                sensor.Address = addresses[i];
                sensor.Index = i;
                WSDChart tile = new WSDChart();
                tile.Index = i;
                // The address must parse as an int, or int.Parse throws and the form is not built.
                tile.DZ = int.Parse(sensor.Address);
                tile.Caption = sensor.Name;
                tile.IsRecord = sensor.IsRecordData;
                // Tiles sit in one row: with 100-pixel tiles, the third (i = 2) starts at x 200.
                tile.Location = new Point(i * tile.Width, 0);
                tile.OnRunClick += delegate { tile.RunStatus = !tile.RunStatus; };
                tile.OnRecordChanged += delegate { sensor.IsRecordData = tile.IsRecord; };
                tile.OnEditClick += delegate { edit(sensor, tile); };
                sensors.Add(sensor);
                tiles.Add(tile);
                Controls.Add(tile);
            }
            chart.PlotterChartStyle.Unit = "℃";
            chart.Location = new Point(0, tiles[0].Height);
            // The chart is made at least as wide as the row of tiles, so ClientSize below fits
            // both.
            chart.Width = Math.Max(chart.Width, tiles.Count * tiles[0].Width);
            Controls.Add(chart);
            ClientSize = new Size(chart.Width, chart.Bottom);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The reader runs on its own thread because Console.ReadLine blocks. Making it a
            // background thread lets the process end when the form closes, even while a read is
            // waiting.
            Thread reader = new Thread(readInput);
            reader.IsBackground = true;
            reader.Start();
        }

        private void readInput()
        {
            string line;
            // ReadLine returns null at end of input, which ends the thread. BeginInvoke passes
            // each line to the UI thread, since the tiles and chart may only be touched there.
            while ((line = Console.ReadLine()) != null)
                BeginInvoke(new Action<string>(updateReading), line);
        }

        /// <summary>
        /// Only a running tile takes a reading. The day's extremes start afresh from the first
        /// reading of a new day, and the chart gets the temperature only while the sensor records.
        /// </summary>
        internal void updateReading(string line)
        {
            // A null separator array splits on whitespace, and empty entries are dropped, so "2
            // 19 55" gives three parts.
            string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // Matching compares the strings exactly, so "02" does not find sensor "2". An empty
            // line gives -1.
            int i = parts.Length == 0 ? -1 : sensors.FindIndex(s => s.Address == parts[0]);
            if (i < 0 || !tiles[i].RunStatus)
                return;
            double wd, sd;
            // InvariantCulture makes "21.5" parse the same under any system locale. A wrong field
            // count or a non-number only marks the tile as in error.
            if (parts.Length != 3
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out wd)
                || !double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out sd))
            {
                tiles[i].error(line);
                return;
            }
            Sensor sensor = sensors[i];
            DateTime now = DateTime.Now;
            string time = now.ToString("HH:mm");
            string today = now.ToString("yyyy-MM-dd");
            bool newDay = sensor.Log_date != today;
            sensor.Log_date = today;
            // The comparisons are strict, so a repeat of the current extreme keeps its earlier
            // time. For example, 21.5 then 19 on the same day leaves the max at 21.5 and sets the
            // min to 19 with the current minute.
            if (newDay || wd > sensor.MAX_WD) { sensor.MAX_WD = wd; sensor.MAX_WD_TIME = time; }
            if (newDay || wd < sensor.MIN_WD) { sensor.MIN_WD = wd; sensor.MIN_WD_TIME = time; }
            if (newDay || sd > sensor.MAX_SD) { sensor.MAX_SD = sd; sensor.MAX_SD_TIME = time; }
            if (newDay || sd < sensor.MIN_SD) { sensor.MIN_SD = sd; sensor.MIN_SD_TIME = time; }
            tiles[i].updateData(wd, sd);
            tiles[i].updateDataMaxMin(sensor);
            // Only the temperature is charted, on the channel equal to the sensor's position.
            if (sensor.IsRecordData)
                chart.AddValue(new int[] { sensor.Index }, new double[] { wd }, now);
        }

        /// <summary>
        /// The PropertyGrid edits the sensor object itself, so changes take effect at once,
        /// including the address that updateReading matches on. The tile's caption and DZ are
        /// refreshed only after the modal dialog closes, and the new address must still parse as an
        /// int.
        /// </summary>
        private void edit(Sensor sensor, WSDChart tile)
        {
            using (Form dialog = new Form())
            {
                PropertyGrid grid = new PropertyGrid();
                grid.Dock = DockStyle.Fill;
                grid.SelectedObject = sensor;
                dialog.Text = sensor.Name;
                dialog.Controls.Add(grid);
                dialog.ShowDialog(this);
            }
            tile.Caption = sensor.Name;
            tile.DZ = int.Parse(sensor.Address);
        }
    }
}
