/*
 * A commission rule: which goods, goods class, technician level or department it covers, what kind
 * of rule it is (Type), and how CommissionLimit is read (CommissionType). The constructors preset
 * Type for distinct uses: the level form fixes Type and CommissionType at 1, the five-argument
 * goods form fixes Type at 4, and the four-argument form takes Type from the caller. Any id a
 * constructor does not receive stays zero.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：ModelCommission
    /// 描述：提成信息
    /// 创始时间：2009-11-7
    /// </summary>
    [Serializable()]
    public class ModelCommission:BaseModel
    {
        private int _id;
        private int _goodsID;
        private int _classID;
        private int _levelID;
        private int _departmentID;
        private int _type;
        private int _commissionType;
        private decimal _commissionLimit;
        public ModelCommission()
        {
        }
         
        /// <summary>
        /// 设置等级别
        /// </summary>
        /// <param name="levelID">技师等级ID</param>
        /// <param name="commissionLimit">提成额度</param>
        public ModelCommission(int levelID,decimal commissionLimit)
        {
            // CommissionType 1 means a fixed amount per the CommissionType comment, so
            // commissionLimit is money here; new ModelCommission(3, 20m) gives level 3 a fixed 20.
            _commissionType = 1;
            _type = 1;
            _levelID = levelID;
            _commissionLimit = commissionLimit;
        }

        /// <summary>
        /// Type is not checked; goods, class and level ids remain 0, so the rule applies through
        /// the department only.
        /// </summary>
        public ModelCommission(int type,int departmentID, int commissionType, decimal commissionLimit)
        {
            _type = type;
            _departmentID = departmentID;
            _commissionType = commissionType;
            _commissionLimit = commissionLimit;
        }

        public ModelCommission(int goodsID, int classID, int departmentID, int commissionType, decimal commissionLimit)
        {
            // With Type 4, the sales-task rule, commissionType is read against the seven
            // sales-task cases in the CommissionType comment rather than fixed-or-percentage.
            _type = 4;
            _goodsID = goodsID;
            _classID = classID;
            _departmentID = departmentID;
            _commissionType = commissionType;
            _commissionLimit = commissionLimit;
        }

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 物品ID
        /// </summary>
        public int GoodsID
        {
            set { _goodsID = value; }
            get { return _goodsID; }
        }
        /// <summary>
        /// 物品类型ID
        /// </summary>
        public int ClassID
        {
            set { _classID = value; }
            get { return _classID; }
        }
        /// <summary>
        /// 技师等级ID
        /// </summary>
        public int LevelID
        {
            set { _levelID = value; }
            get { return _levelID; }
        }
        /// <summary>
        /// 提成部门
        /// </summary>
        public int DepartmentID
        {
            set { _departmentID = value; }
            get { return _departmentID; }
        }
        /// <summary>
        /// 1等级提成物品提成2物品类型提成3特殊提成4销售任务限制
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 提成类型1固定钱数2百分比
        /// 销售任务：1按部门或门店单项2按部门或者门店单项加小组单纯3按部门或门店合计加小组单纯
        /// 4按部门或门店或部门加小组单纯5按部门或门店或部门加小组加单人项目
        /// 6按部门或门店或部门加小组加单人合计7按小组或单人
        /// </summary>
        public int CommissionType
        {
            set { _commissionType = value; }
            get { return _commissionType; }
        }
        /// <summary>
        /// 提成额度
        /// </summary>
        public decimal CommissionLimit
        {
            set { _commissionLimit = value; }
            get { return _commissionLimit; }
        }
    }
}
