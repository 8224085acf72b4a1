/*
 * Holds one operator account: login, name, contact details, level ID, a shortcut setting, a linked
 * level object and three code strings. Both constructors pass a non-null password through
 * DESEncrypt.Encrypt before storing it and keep a null password as null, so an instance built that
 * way holds the encrypted text. The Password setter, by contrast, stores its value unchanged, so
 * code assigning it directly supplies the exact form to keep. MasterClass is a separate reference
 * that neither constructor fills.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 管理员类
    /// </summary>
    [Serializable]
    public class ModelMaster : BaseModel
    {
        #region Model
        private int _id;
        private string _account;
        private string _password;
        private string _name;
        private string _sex;
        private string _telephone;
        private int _classid;
        private string _shortcutFunction;
        /// <summary>
        /// 管理员等级
        /// </summary>
        private ModelMasterClass masterClass;
        /// <summary>
        /// These three codes are independent strings with no constructor parameters, so they stay
        /// null until they are set.
        /// </summary>
        private string _cY_GID;
        private string _cU_GID;
        private string _sM_GID;
        public ModelMaster()
        { }

        /// <summary>
        /// Works like the next constructor except that it also sets ID, for an account whose ID is
        /// already known.
        /// </summary>
        public ModelMaster(int id, string account, string password, string name,
            string sex, string telephone, int classid,string shortcutFunction)
        {
            _id = id;
            _account = account;
            // The null check keeps Encrypt from being called with no password; in that case the
            // field stays null.
            if (password != null)
            {
                _password = JalviZo.Skin.Control.DEncrypt.DESEncrypt.Encrypt(password);
            }
            else
            {
                _password = null;
            }
            _name = name;
            _sex = sex;
            _telephone = telephone;
            _classid = classid;
            _shortcutFunction = shortcutFunction;
        }

        /// <summary>
        /// Leaves ID at 0 and MasterClass null.
        /// </summary>
        public ModelMaster(string account, string password, string name,
            string sex, string telephone, int classid, string shortcutFunction)
        {
            _account = account;
            if (password != null)
            {
                _password = JalviZo.Skin.Control.DEncrypt.DESEncrypt.Encrypt(password);
            }
            else
            {
                _password = null;
            }
            _name = name;
            _sex = sex;
            _telephone = telephone;
            _classid = classid;
            _shortcutFunction = shortcutFunction;
        }

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 账号
        /// </summary>
        public string Account
        {
            set { _account = value; }
            get { return _account; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            // No encryption happens here. Reading Password returns exactly the stored text, which
            // after construction is the encrypted form.
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone
        {
            set { _telephone = value; }
            get { return _telephone; }
        }
        /// <summary>
        /// 所属等级ID
        /// </summary>
        public int ClassID
        {
            // ClassID and MasterClass are set independently, and nothing in this class makes
            // MasterClass match this ID.
            set { _classid = value; }
            get { return _classid; }
        }
        /// <summary>
        /// 快捷功能ID
        /// </summary>
        public string ShortcutFunction
        {
            set { _shortcutFunction = value; }
            get { return _shortcutFunction; }
        }

        /// <summary>
        /// 管理员等级
        /// </summary>
        public ModelMasterClass MasterClass
        {
            get { return masterClass; }
            set { masterClass = value; }
        }
        /// <summary>
        /// 餐饮验证码
        /// </summary>
        public string CY_GID
        {
            get { return _cY_GID; }
            set { _cY_GID = value; }
        }
        /// <summary>
        /// 超市验证码
        /// </summary>
        public string CU_GID
        {
            get { return _cU_GID; }
            set { _cU_GID = value; }
        }
        /// <summary>
        /// DMS验证码
        /// </summary>
        public string SM_GID
        {
            get { return _sM_GID; }
            set { _sM_GID = value; }
        }
        #endregion Model
        
    }
}
