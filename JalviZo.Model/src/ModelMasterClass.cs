/*
 * A technician class record with an ID, a name and an Authority string laid out as its comment
 * describes; the class stores that string as given and neither builds nor parses it.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：ModelMasterClass
    /// 描述：技师分类
    /// 创始时间：2010-5-29
    /// </summary>
    [Serializable()]
    public class ModelMasterClass:BaseModel
    {
        /// <summary>
        /// ID starts at -1 rather than 0, and the strings start empty, so a new object holds no
        /// nulls until a setter assigns one.
        /// </summary>
        private int _id = -1;
        private string _className = "";
        private string _authority = "";
        public ModelMasterClass()
        { }

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Name
        {
            set { _className = value; }
            get { return _className; }
        }
        /// <summary>
        /// N#等级$部门#技师技术分类
        /// N# 等级（0,1,2,...)
        /// $部门（部门ID 供拆分用）
        /// #技师分类 多个(1,2,3,....)
        /// </summary>
        public string Authority
        {
            set { _authority = value; }
            get { return _authority; }
        }
    }
}
