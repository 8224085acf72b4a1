/*
 * Holds one staff member's code, department ID, name, sex, telephone, address and remark, plus an
 * int ID. The seven-argument constructor sets every field except ID, which stays 0 until assigned.
 * The empty constructor leaves every string null and DepartmentID at 0.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelStaff:BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _code;
        /// <summary>
        /// An int with no check here that it matches any department; an unset value reads as 0.
        /// </summary>
        private int _departmentID;
        private string _name;
        /// <summary>
        /// Sex is free text rather than a fixed set of values, so any string is accepted.
        /// </summary>
        private string _sex;
        private string _telephone;
        private string _address;
        private string _remark;
        #endregion

        public ModelStaff()
        {
        }
        /// <summary>
        /// departmentID comes second, between code and name. The string arguments that follow are
        /// positional and can be swapped without a compile error.
        /// </summary>
        public ModelStaff(string code, int departmentID,
            string name, string sex, string telephone,
            string address, string remark)
        {
            _code = code;
            _departmentID = departmentID;
            _name = name;
            _sex = sex;
            _telephone = telephone;
            _address = address;
            _remark = remark;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        public int DepartmentID
        {
            set { _departmentID = value; }
            get { return _departmentID; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        public string Telephone
        {
            set { _telephone = value; }
            get { return _telephone; }
        }
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion
    }
}
