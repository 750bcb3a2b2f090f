/*
 * Shows one WD and one SD reading with their recorded max/min values, a slot number and a blinking
 * status lamp, and passes clicks to the host through events. Setting WD or SD writes formatted
 * text and calls refreshBK, which colours each value against its limits and sets Status. The
 * Status setter picks the lamp image and tooltip, and timer1 blinks the lamp while Status is 0 or
 * 2. RunStatus swaps the run image, clears the readings through init and enables the record
 * checkbox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorleZo
{
    public partial class WSDChart : UserControl
    {
        double _wd = 0d;
        double _sd = 0d;
        private int _dz = 1;
        /// <summary>
        /// Starts at 3, which the Status setter maps to the idle lamp; the setter doesn't run here,
        /// so the designer's idle image supplies the first look.
        /// </summary>
        private int _status = 3;
        private bool _runStatus = false;
        private bool _isRecord = false;
        private int _index = 0;
        /// <summary>
        /// Blink phase for timer1, shared by states 0 and 2, so a switch between them keeps the
        /// current phase.
        /// </summary>
        bool redLed = false;
        /// <summary>
        /// These are inclusive limits used by refreshBK; changing them recolours nothing until the
        /// next WD or SD assignment.
        /// </summary>
        private double _minWD=14d;
        private double _maxWD=24d;
        private double _minSD = 45d;
        private double _maxSD = 60d;
        public event EventHandler OnRunClick;
        public event EventHandler OnRecordChanged;
        public event EventHandler OnEditClick;
        public WSDChart()
        {
            InitializeComponent();
        }
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        public int Status
        {
            get { return _status; }
            set
            {
                _status = value;
                // 0 shows ok, 1 mid, 2 stop, and any other value idle; timer1 blinks only 0 and 2.
                switch (value)
                {
                    case 0:
                        picStatus.BackgroundImage = global::LorleZo.Properties.Resources.ok;
                        toolTip1.SetToolTip(picStatus, "正常运行。。。");
                        break;
                    case 1:
                        picStatus.BackgroundImage = global::LorleZo.Properties.Resources.mid;
                        toolTip1.SetToolTip(picStatus, "待机");
                        break;
                    case 2:
                        picStatus.BackgroundImage = global::LorleZo.Properties.Resources.stop;
                        toolTip1.SetToolTip(picStatus, "警报");
                        break;
                    default:
                        picStatus.BackgroundImage = global::LorleZo.Properties.Resources.idle;
                        toolTip1.SetToolTip(picStatus, "空闲");
                        break;
                }
            }
        }
        public bool RunStatus
        {
            get
            {
                return _runStatus;
            }
            set
            {
                // Both on and off clear the readings through init and set Status to 1 before
                // swapping the run image, so old values are not left on screen.
                _runStatus = value;
                init( );
                Status = 1;
                if (value)
                {
                    lbCtrl.Image = global::LorleZo.Properties.Resources.on;
                    chkRecord.Enabled = true;
                }
                else
                {
                    lbCtrl.Image = global::LorleZo.Properties.Resources.off;
                    chkRecord.Enabled = false;
                }
            }
        }


        public bool IsRecord
        {
            get { return _isRecord; }
            set
            {
                this._isRecord = value;
                // Assigning Checked raises CheckedChanged when the value changes, and that handler
                // raises OnRecordChanged, so setting IsRecord from the host can call back into it.
                chkRecord.Checked = value;
            }
        }
        public int DZ
        {
            get { return _dz; }
            set
            {
                _dz = value;
                lbDZ.Text = value.ToString();
            }
        }
        public double MinWD
        {
            get { return _minWD; }
            set { _minWD = value; }
        }

        public double MaxWD
        {
            get { return _maxWD; }
            set { _maxWD = value; }
        }

        public double MaxSD
        {
            get { return _maxSD; }
            set { _maxSD = value; }
        }

        public double MinSD
        {
            get { return _minSD; }
            set { _minSD = value; }
        }

        public string Caption
        {
            get
            {

                return lbCaption.Text;
            }
            set
            {

                lbCaption.Text = value;
            }
        }
        public double WD
        {
            get { return _wd; }
            set
            {
                _wd = value;
                // The format rounds to one decimal and keeps a leading zero: 0.46 gives "0.5℃" and
                // -15.08 gives "-15.1℃".
                lbWD1.Text = value.ToString("#0.0℃");
                refreshBK();
            }
        }
        public double SD
        {
            get { return _sd; }
            set
            {
                _sd = value;
                lbSD1.Text = value.ToString("#0.0％");
                refreshBK();
            }
        }
        public void updateData(double wd, double sd)
        {
            // WD is set first, so refreshBK briefly judges the new WD against the old SD; the
            // status is right only after SD is set.
            this.WD = wd;
            this.SD = sd;
        }
        public void error(String msg)
        {
            // Status and the lamp are unchanged; each label's text stays until its next WD or SD
            // assignment, and refreshBK then restores the colours.
            lbSD1.Text = "ERROR";
            lbWD1.Text = "ERROR";
            lbWD1.ForeColor = Color.Red;
            lbSD1.ForeColor = Color.Red;
        }
        private void refreshBK()
        {
            // With the defaults 14–24, a WD of 25 is above the range and turns orange, and 13.9
            // turns blue; a NaN fails every comparison and also turns blue.
            if (_wd >= _minWD && _wd <= _maxWD)
            {
                lbWD1.ForeColor = Color.Lime;
            }
            else if (_wd > _maxWD)
            {

                lbWD1.ForeColor = Color.Orange;
            }
            else
            {

                lbWD1.ForeColor = Color.Blue;
            }

            if (_sd >= _minSD && _sd <= _maxSD)
            {
                lbSD1.ForeColor = Color.Lime;
                this.Status = 0;
            }
            else if (_sd > _maxSD)
            {
                lbSD1.ForeColor = Color.Orange;
            }
            else
            {

                lbSD1.ForeColor = Color.Blue;
            }
            // Status is settled here, not at the SD check above: both values must be in range for
            // 0, otherwise it is 2, so WD 25 with SD 50 gives 2.
            if (_wd >= _minWD && _wd <= _maxWD && _sd >= _minSD && _sd <= _maxSD)
            {
                this.Status = 0;
            }
            else
            {
                this.Status = 2;
            }
        }
        private void WSDChart_Load(object sender, EventArgs e)
        {
            init( );
        }
        private void init()
        {
            lbWD1.Text = "";
            lbSD1.Text = "";
            lbWDMax.Text = "";
            lbWDMin.Text = "";
            lbSDMax.Text = "";
            lbSDMin.Text = "";
        }
        internal void updateDataMaxMin(double max_wd, double min_wd, double max_sd, double min_sd)
        {
            lbWDMax.Text = max_wd.ToString("#0.0℃");
            lbWDMin.Text = min_wd.ToString("#0.0℃");
            lbSDMax.Text = max_sd.ToString("#0.0％");
            lbSDMin.Text = min_sd.ToString("#0.0％");
        }
        /// <summary>
        /// Fills the same four labels as the numeric overload and adds tooltips that append each
        /// extreme's time string.
        /// </summary>
        internal void updateDataMaxMin(Sensor sensor)
        {
            lbWDMax.Text = sensor.MAX_WD.ToString("#0.0℃");
            lbWDMin.Text = sensor.MIN_WD.ToString("#0.0℃");
            lbSDMax.Text = sensor.MAX_SD.ToString("#0.0％");
            lbSDMin.Text = sensor.MIN_SD.ToString("#0.0％");
            toolTip1.SetToolTip(lbWDMax, "温度最高值出现于：" + sensor.MAX_WD_TIME);
            toolTip1.SetToolTip(lbWDMin, "温度最低值出现于：" + sensor.MIN_WD_TIME);
            toolTip1.SetToolTip(lbSDMax, "湿度最大值出现于：" + sensor.MAX_SD_TIME);
            toolTip1.SetToolTip(lbSDMin, "湿度最小值出现于：" + sensor.MIN_SD_TIME);           
        }

        private void btnCtrl_Click(object sender, EventArgs e)
        {
            OnRunClick(this, e);
        }

        private void chkRecord_CheckedChanged(object sender, EventArgs e)
        {
            // Reads chkRecord even when checkBox1 raised the event, since the designer wires both
            // boxes to this handler.
            _isRecord = chkRecord.Checked;
            // Exceptions from the host's handler are swallowed, as is the one thrown when nobody
            // has subscribed.
            try
            {
                OnRecordChanged(this, e);
            }
            catch { }
        }

        private void picEdit_Click(object sender, EventArgs e)
        {
            try
            {
                OnEditClick(this, e);
            }
            catch { }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 700 ms; states 2 and 0 alternate their image with idle, and other states
            // keep the image the Status setter chose.
            if (_status == 2)
            {
                if (redLed)
                {
                    picStatus.BackgroundImage = global::LorleZo.Properties.Resources.idle;
                }
                else
                {
                    picStatus.BackgroundImage = global::LorleZo.Properties.Resources.stop;
                }
                redLed = !redLed;
            }
            if (_status == 0)
            {
                if (redLed)
                {
                    picStatus.BackgroundImage = global::LorleZo.Properties.Resources.idle;
                }
                else
                {
                    picStatus.BackgroundImage = global::LorleZo.Properties.Resources.ok;
                }
                redLed = !redLed;
            }

        }

        private void lbCtrl_Click(object sender, EventArgs e)
        {
            OnRunClick(this, e);
        }

        private void WSDChart_EnabledChanged(object sender, EventArgs e)
        {
            // A disabled control stops its timer, so the lamp freezes in whatever phase it was in.
            this.timer1.Enabled = this.Enabled;
        }

    }
}
