/*
 * Holds one line of a combo: the combo's code, a goods code and name, and a decimal quantity and
 * price, as a mutable object whose get/set properties do no checks. The full constructor fills
 * every field except ID, which stays 0 until a caller or loader sets it. The empty constructor
 * leaves the strings null and the numbers 0.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelComboProduct : BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _combocode;
        private string _goodscode;
        private string _name;
        /// <summary>
        /// Quantity is decimal, so fractional amounts such as 0.5 are kept exactly. Nothing here
        /// rejects zero or negative values.
        /// </summary>
        private decimal _number;
        private decimal _price;
        #endregion

        public ModelComboProduct()
        {
        }
        public ModelComboProduct(string combocode,string goodscode,string name,
            decimal number,decimal price)
        {
            _combocode = combocode;
            _goodscode = goodscode;
            _name = name;
            _number = number;
            _price = price;
        }

        public string ComboCode
        {
            get { return _combocode; }
            set { _combocode = value; }
        }
        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string GoodsCode
        {
            set { _goodscode = value; }
            get { return _goodscode; }
        }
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
        public decimal Price
        {
            set { _price = value; }
            get { return _price; }
        }
        #endregion
    }
}
