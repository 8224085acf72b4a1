/*
 * One member sign-in entry: member id, code and name, the sign-in time, Type, a logical-delete
 * flag and ChangeID. The four-argument constructor fills the member fields and the time only,
 * leaving ID, Type, IsDelete and ChangeID at 0. The time is stored in _time but exposed as
 * CreateTime.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：ModelMemSignIn
    /// 描述：会员签到信息
    /// 创始时间：2010-12-29
    /// </summary>
    [Serializable()]
    public class ModelMemSignIn:BaseModel
    {
        private int _id;
        private int _memID;
        private string _memCode;
        private string _memName;
        private DateTime _time;
        private int _type;
        /// <summary>
        /// IsDelete is an int, so any value can be stored; nothing here limits it to two states.
        /// </summary>
        private int _isDelete;
        /// <summary>
        /// ChangeID is set only through its property; both constructors leave it 0.
        /// </summary>
        private int _changeID;
        public ModelMemSignIn()
        { }


        /// <summary>
        /// Type stays 0 here, which is neither kind listed in the Type comment, so a caller needs
        /// to set Type for the entry to fall under either.
        /// </summary>
        public ModelMemSignIn(int memID, string memCode, string memName,DateTime time){
            _memID = memID;
            _memCode = memCode;
            _memName = memName;
            _time = time;
        }

        public int ChangeID
        {
            set { _changeID = value; }
            get { return _changeID; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 会员id
        /// </summary>
        public int MemID
        {
            set { _memID = value; }
            get { return _memID; }
        }
        /// <summary>
        /// 会员编码
        /// </summary>
        public string MemCode
        {
            set { _memCode = value; }
            get { return _memCode; }
        }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemName
        {
            set { _memName = value; }
            get { return _memName; }
        }
        /// <summary>
        /// 签到时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _time = value; }
            get { return _time; }
        }
        /// <summary>
        /// 1.会员签到2.学员签到
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 逻辑删除
        /// </summary>
        public int IsDelete
        {
            set { _isDelete = value; }
            get { return _isDelete; }
        }

    }
}
