/*
 * A mutable record for one rule entry. It pairs a table, a field and a sign, each with a name and
 * a display text, with a value string. Every instance gets its own GUID string when built.
 */
using System;

namespace JalviZo.FormUI.Class
{
    public class TempRuleInfo
    {
        private string _guid;
        private string _tableText;
        private string _tableName;
        private string _fieldText;
        private string _fieldName;
        private string _signText;
        private string _signName;
        private string _value;

        /// <summary>
        /// Starts as the constructor's new GUID, but the setter can replace it with any string.
        /// </summary>
        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public string TableText
        {
            get { return _tableText; }
            set { _tableText = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public string FieldText
        {
            get { return _fieldText; }
            set { _fieldText = value; }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        public string SignText
        {
            get { return _signText; }
            set { _signText = value; }
        }

        public string SignName
        {
            get { return _signName; }
            set { _signName = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// The parameter order, with each name before its text, differs from the property order, so
        /// callers must pass arguments in this order. No value is checked, so nulls are stored as
        /// given.
        /// </summary>
        public TempRuleInfo(string tablename, string tabletext, string fieldname, string fieldtext, string signname, string signtext, string value)
        {
            // A fresh GUID on each call means two rules built from identical arguments still get
            // different Guid values.
            _guid = System.Guid.NewGuid().ToString(); 
            _tableText = tabletext;
            _tableName = tablename;
            _fieldText = fieldtext;
            _fieldName = fieldname;
            _signName = signname;
            _signText = signtext;
            _value = value;
        }
    }
}
