/*
 * Pairs an int ID with a type name through plain get/set properties; unlike most models here, it
 * does not derive from BaseModel.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelRemindType
    {
        #region 类的实例表示
        private int _id;
        private string _typename;
        #endregion

        public ModelRemindType()
        {
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string TypeName
        {
            set { _typename = value; }
            get { return _typename; }
        }
        #endregion
    }
}
