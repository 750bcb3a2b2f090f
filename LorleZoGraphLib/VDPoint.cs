/*
 * Holds one reading and its timestamp. PlotterChart keeps these newest-first per channel, using
 * Datetime for the x position and Value for the y position.
 */
using System;

namespace LorleZo.GraphLib
{
    public class VDPoint
    {
        private double _value = double.NaN;
        private DateTime _datetime = DateTime.Now;

        public VDPoint(double v, DateTime d)
        {
            _value = v;
            _datetime = d;
        }

        public double Value
        {
            get { return _value;}
            set { _value = value;}
        }

        public DateTime Datetime
        {
            get
            {
                return this._datetime;

            }
            set
            {
                this._datetime = value; 
            }
        }
    }
}
