/*
 * Describes one user-defined field: its category, display name, underlying field name, field type
 * text, note and length. The category is kept as an int and exposed as CustomFieldType, with a
 * cast in each direction on every access.
 */
using System;
using JalviZo.Common;

namespace JalviZo.Model
{
    /// <summary>
    /// 自定义字段
    /// </summary>
    [Serializable]
    public class ModelCustomField:BaseModel
    {
        #region Model
        private int _id;
        /// <summary>
        /// Backing int for Type; the constructor and the setter both cast it from CustomFieldType.
        /// </summary>
        private int _type;
        private string _fieldname;
        private string _field;
        private string _fieldtype;
        private string _info;
        private int _length;


        public ModelCustomField()
        { }

        public ModelCustomField(CustomFieldType type,string fieldname,string field,
            string fieldtype, string info,int length)
        {
            _type = (int)type;
            _fieldname = fieldname;
            _field = field;
            _fieldtype = fieldtype;
            _info = info;
            _length = length;
        }
      
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public CustomFieldType Type
        {
            // The casts do not check that the int is a defined CustomFieldType member, so a stored
            // number outside the enum comes back as that raw value.
            set { _type = (int)value; }
            get { return (CustomFieldType)_type; }
        }
        /// <summary>
        /// 显示名称
        /// </summary>
        public string FieldName
        {
            set { _fieldname = value; }
            get { return _fieldname; }
        }
        /// <summary>
        /// 字段
        /// </summary>
        public string Field
        {
            set { _field = value; }
            get { return _field; }
        }
        /// <summary>
        /// 字段类型
        /// </summary>
        public string FieldType
        {
            set { _fieldtype = value; }
            get { return _fieldtype; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Info
        {
            set { _info = value; }
            get { return _info; }
        }
        /// <summary>
        /// 长度
        /// </summary>
        public int Length
        {
            // No check ties this value to FieldType. It is 0 after the parameterless constructor.
            set { _length = value; }
            get { return _length; }
        }
        #endregion Model
    }
}
