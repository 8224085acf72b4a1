/*
 * Records one money transfer involving two members: the first member's ID, card ID and name, the
 * Gave member's ID, card ID and name, a decimal amount, a time, and the operator's ID and name.
 * The ten-argument constructor sets every field except ID and takes the time as an argument.
 * Unlike most models here, the class does not derive from BaseModel.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelTransferLog
    {
        #region 类的实例表示
        private int _id;
        private int _memid;
        private string _cardid;
        private string _memname;
        /// <summary>
        /// The Gave fields mirror MemID, CardID and MemName for the second member. The constructor
        /// takes the first member's three values before the second's, and since the two sets share
        /// types, a swap still compiles.
        /// </summary>
        private int _gavememid;
        private string _gavecardid;
        private string _gavememname;
        /// <summary>
        /// A single amount with no sign rule; nothing here checks it against either member's
        /// balance.
        /// </summary>
        private decimal _money;
        private DateTime _createtime;
        private int _masterid;
        private string _mastername;
        #endregion

        public ModelTransferLog()
        {
        }
        public ModelTransferLog(int memid,string cardid,string memname,
            int gavememid,string gavecardid,string gavememname,
            decimal money,DateTime createtime,int masterid,
            string mastername)
        {
            _memid = memid;
            _cardid = cardid;
            _memname = memname;
            _gavememid = gavememid;
            _gavecardid = gavecardid;
            _gavememname = gavememname;
            _money = money;
            _createtime = createtime;
            _masterid = masterid;
            _mastername = mastername;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public int MemID
        {
            set { _memid = value; }
            get { return _memid; }
        }
        public string CardID
        {
            set { _cardid = value; }
            get { return _cardid; }
        }
        public string MemName
        {
            set { _memname = value; }
            get { return _memname; }
        }
        public int GaveMemID
        {
            set { _gavememid = value; }
            get { return _gavememid; }
        }
        public string GaveCardID
        {
            set { _gavecardid = value; }
            get { return _gavecardid; }
        }
        public string GaveMemName
        {
            set { _gavememname = value; }
            get { return _gavememname; }
        }
        public decimal Money
        {
            set { _money = value; }
            get { return _money; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        #endregion
    }
}
