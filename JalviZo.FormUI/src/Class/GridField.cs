/*
 * Holds one list column's field name, display name and shown flag; the constructor sets all three
 * once and only read-only properties expose them, so a GridField never changes after creation.
 */
using System;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 列表字段: 字段名、显示名称、是否显示
    /// </summary>
    public class GridField
    {
        /// <summary>
        /// Stores the arguments as given, with no check for null or empty names.
        /// </summary>
        public GridField(string field, string fieldName, bool isShow)
        {
            this._field = field;
            this._fieldName = fieldName;
            this._isShow = isShow;
        }

        private string _field;
        /// <summary>
        /// 字段
        /// </summary>
        public string Field
        {
            get { return this._field; }
        }

        private string _fieldName;
        /// <summary>
        /// 显示名称
        /// </summary>
        public string FieldName
        {
            get { return this._fieldName; }
        }

        private bool _isShow;
        /// <summary>
        /// 是否显示
        /// </summary>
        public bool IsShow
        {
            get { return this._isShow; }
        }
    }
}
