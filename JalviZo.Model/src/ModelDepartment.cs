/*
 * Carries a department's code, name and remark plus an int ID. The three-argument constructor sets
 * everything except ID, which stays 0 until assigned.
 */
using System.Xml.Serialization;

namespace JalviZo.Model
{
    public class ModelDepartment:BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _departmentCode;
        private string _departmentName;
        private string _remark;
        #endregion

        /// <summary>
        /// Every string stays null here, so readers of DepartmentCode, DepartmentName or Remark
        /// must allow null until values are assigned.
        /// </summary>
        public ModelDepartment()
        {
        }
        /// <summary>
        /// Arguments are stored as given; empty or null strings are not rejected.
        /// </summary>
        public ModelDepartment(string departmentCode, string departmentname, string remark)
        {
            _departmentCode = departmentCode;
            _departmentName = departmentname;
            _remark = remark;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string DepartmentCode
        {
            set { _departmentCode = value; }
            get { return _departmentCode; }
        }
        public string DepartmentName
        {
            set { _departmentName = value; }
            get { return _departmentName; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion
    }
}
