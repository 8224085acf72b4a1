/*
 * Holds one report value: a decimal Number paired with either a time or a name. The two
 * constructors choose which one. The time form leaves Name null, and the name form leaves Time at
 * DateTime.MinValue, so readers should check for the pairing they expect.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelReport : BaseModel
    {
        private decimal _number;
        private DateTime _time;
        private string _name;

        public ModelReport()
        {
        }
        public ModelReport(decimal number, DateTime time)
        {
            _number = number;
            _time = time;
        }
        public ModelReport(decimal number, string name)
        {
            _number = number;
            _name = name;
        }

        #region 类的属性
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public decimal Number
        {
            set { _number = value; }
            get { return _number; }
        }
        public DateTime Time
        {
            set { _time = value; }
            get { return _time; }
        }
        #endregion
    }
}
