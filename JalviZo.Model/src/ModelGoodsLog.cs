/*
 * Records one stock change: the category ID, the change type, the quantity, the operator's ID and
 * name, the time and a remark. Unlike most models here, it does not derive from BaseModel. The
 * constructor takes the change type as GoodsChangeType but stores it as an int, and Type exposes
 * that int, so readers cast it back themselves.
 */
using System;
using JalviZo.Common;

namespace JalviZo.Model
{
    /// <summary>
    /// 商品进销存日志
    /// </summary>
    [Serializable]
    public class ModelGoodsLog
    {
        #region Model
        private int _id;
        private int _classid;
        private int _type;
        private int _number;
        private int _masterid;
        private string _mastername;
        private DateTime _managetime;
        private string _remark;

        public ModelGoodsLog()
        { }

        /// <summary>
        /// ManageTime comes from the argument, not the clock, and ID is left at 0.
        /// </summary>
        public ModelGoodsLog(int classid, GoodsChangeType type,int number,
            int masterid,string mastername,DateTime managetime,string remark)
        {
            _classid = classid;
            _type = (int)type;
            _number = number;
            _masterid = masterid;
            _mastername = mastername;
            _managetime = managetime;
            _remark = remark;
        }

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 分类ID
        /// </summary>
        public int ClassID
        {
            set { _classid = value; }
            get { return _classid; }
        }
        /// <summary>
        /// 商品类型
        /// </summary>
        public int Type
        {
            // Holds the int value of the GoodsChangeType given to the constructor. The setter
            // accepts any int, with no check against the enum.
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int Number
        {
            // The quantity is an int here, while ModelGoods keeps stock as a decimal.
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 管理员ID
        /// </summary>
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        /// <summary>
        /// 管理员姓名
        /// </summary>
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime ManageTime
        {
            set { _managetime = value; }
            get { return _managetime; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model
    }
}
