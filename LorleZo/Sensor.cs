/*
 * Plain data holder for one measuring point: address, name, note, flags for recording, status and
 * single alarm, four alarm limits, and the running MAX/MIN values of WD and SD with the time
 * strings at which each was reached. It has no logic of its own; WSDChart.updateDataMaxMin(Sensor)
 * reads the four extremes and the four time strings to fill its max/min labels and their tooltips.
 */
using System;

namespace LorleZo
{
    public  class Sensor
    {
        //点位信息（显示数据用）
        private string _Address = "1";
        private string _Name = "传感器";
        private bool _IsRecordData = false;
        private string _Note = "";
        /// <summary>
        /// The WD extremes start inverted, with the max below the min (MAX_WD -100 against MIN_WD
        /// 50), so until they are assigned the displayed maximum "-100.0℃" sits under a minimum of
        /// "50.0℃".
        /// </summary>
        private double _MAX_WD = -100d;
        private double _MIN_WD = 50d;
        /// <summary>
        /// The SD pair is inverted the same way: MAX_SD starts at 0 and MIN_SD at 100.
        /// </summary>
        private double _MAX_SD = 0d;
        private double _MIN_SD = 100d;
        /// <summary>
        /// Stored as text, not a DateTime, so nothing here checks its format.
        /// </summary>
        private string _log_date = "2009-09-23";
        /// <summary>
        /// The time fields are free text; WSDChart appends them unchanged to its tooltip strings.
        /// </summary>
        private string _MAX_WD_TIME = "00:00";
        private string _MIN_WD_TIME = "00:00";
        private string _MAX_SD_TIME = "00:00";
        private string _MIN_SD_TIME = "00:00";
        private int _Index = 0;
        /// <summary>
        /// This is a bool, unlike the int Status of WSDChart, which has four display branches.
        /// </summary>
        private bool _Status = false;        
        private bool _IsOneAlarm = false;       
        /// <summary>
        /// All four alarm limits default to 0, so each range is empty until it is set.
        /// </summary>
        private double _Alarm_MAX_WD = 0d;
        private double _Alarm_MIN_WD = 0d;
        private double _Alarm_MAX_SD = 0d;
        private double _Alarm_MIN_SD = 0d;
        public double Alarm_MIN_SD
        {
            get { return _Alarm_MIN_SD; }
            set { _Alarm_MIN_SD = value; }
        }

        public double Alarm_MAX_SD
        {
            get { return _Alarm_MAX_SD; }
            set { _Alarm_MAX_SD = value; }
        }

        public double Alarm_MAX_WD
        {
            get { return _Alarm_MAX_WD; }
            set { _Alarm_MAX_WD = value; }
        }
        public double Alarm_MIN_WD
        {
            get { return _Alarm_MIN_WD; }
            set { _Alarm_MIN_WD = value; }
        }
        public bool IsOneAlarm
        {
            get { return _IsOneAlarm; }
            set { _IsOneAlarm = value; }
        }
        public bool Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        public bool IsRecordData
        {
            get { return _IsRecordData; }
            set { _IsRecordData = value; }
        }
        public string Log_date
        {
            get { return _log_date; }
            set { _log_date = value; }
        }
        public string MAX_WD_TIME
        {
            get { return _MAX_WD_TIME; }
            set { _MAX_WD_TIME = value; }
        }
        public string MIN_WD_TIME
        {
            get { return _MIN_WD_TIME; }
            set { _MIN_WD_TIME = value; }
        }
        public string MAX_SD_TIME
        {
            get { return _MAX_SD_TIME; }
            set { _MAX_SD_TIME = value; }
        }
        public string MIN_SD_TIME
        {
            get { return _MIN_SD_TIME; }
            set { _MIN_SD_TIME = value; }
        }
        public double MAX_WD
        {
            get { return _MAX_WD; }
            set { _MAX_WD = value; }
        }
        public double MIN_WD
        {
            get { return _MIN_WD; }
            set { _MIN_WD = value; }
        }
        public double MAX_SD
        {
            get { return _MAX_SD; }
            set { _MAX_SD = value; }
        }
        public double MIN_SD
        {
            get { return _MIN_SD; }
            set { _MIN_SD = value; }
        }     
        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
    }
}
