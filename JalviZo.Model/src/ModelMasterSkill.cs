/*
 * A technician skill entry: a skill code, its display name, the parent skill category as a string,
 * and an integer state. It has only a parameterless constructor, so a new object has ID -1, empty
 * strings and State 0 until the properties are set.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：MasterSkill
    /// 描述：技师技术分类
    /// 创始时间：2009-8-9
    /// </summary>
    [Serializable()]
    public class ModelMasterSkill:BaseModel
    {
        /// <summary>
        /// State has no initializer and starts at 0; this class gives its values no meaning beyond
        /// storage.
        /// </summary>
        private int _state;
        private int _id = -1;
        private string _skill = "";
        private string _skillName = "";
        private string _parentSkill = "";
        public ModelMasterSkill()
        { }

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 技师级别
        /// </summary>
        public string Skill
        {
            set { _skill = value; }
            get { return _skill; }
        }
        /// <summary>
        /// 技师级别名称
        /// </summary>
        public string SkillName
        {
            set { _skillName = value; }
            get { return _skillName; }
        }
        /// <summary>
        /// 技师分类
        /// </summary>
        public string ParentSkill
        {
            set { _parentSkill = value; }
            get { return _parentSkill; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }
    }
}
