/*
 * Records one operator action: the operator's ID, account and name, an area string, an int action
 * type, a detail text and a time. The main constructor copies ID, Account and Name out of a
 * ModelMaster when the log is built, so the log keeps those values even if the master object
 * changes later.
 */
using System;
using JalviZo.Common;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelSysLog:BaseModel
    {
        #region 类的实例表示
        private int _id;
        private int _masterid;
        private string _masteraccount;
        private string _mastername;
        private string _area;
        /// <summary>
        /// The ManageType passed to the constructor is stored as its int value, and Type exposes
        /// the raw int, so readers cast back if they need the enum.
        /// </summary>
        private int _type;
        private string _detail;
        private DateTime _createtime;
        #endregion

        public ModelSysLog()
        {
        }
        /// <summary>
        /// master is dereferenced at once, so passing null throws NullReferenceException.
        /// createtime is taken as given rather than read from the clock.
        /// </summary>
        public ModelSysLog(ModelMaster master,
            string area, ManageType type,
            string detail,DateTime createtime)
        {
            _masterid = master.ID;
            _masteraccount = master.Account;
            _mastername = master.Name;
            _area = area;
            _type = (int)type;
            _detail = detail;
            _createtime = createtime;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        public string MasterAccount
        {
            set { _masteraccount = value; }
            get { return _masteraccount; }
        }
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        public string Area
        {
            set { _area = value; }
            get { return _area; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string Detail
        {
            set { _detail = value; }
            get { return _detail; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion
    }
}
