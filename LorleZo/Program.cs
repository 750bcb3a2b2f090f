using System;
using System.Windows.Forms;

namespace LorleZo
{
    static class Program
    {
        /// <summary>
        /// Each argument is a sensor's address; the chart has one channel a sensor, so at most 8.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 8)
            {
                Console.Error.WriteLine("最多 8 个传感器地址（图表只有 8 个通道）");
                Environment.ExitCode = 1;
                return;
            }
            Application.EnableVisualStyles();
            Application.Run(new MainForm(args));
        }
    }
}
