/*
 * Holds a message template: an int ID, a name, the template text and an int type, with plain
 * unchecked properties. The three-argument constructor sets everything except ID, and nothing here
 * expands or checks the text.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    public class ModelSmsTemplate:BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _tempname;
        private string _tempcontent;
        /// <summary>
        /// Type is a plain int; no values are defined or enforced here.
        /// </summary>
        private int _type;
        #endregion

        public ModelSmsTemplate()
        {
        }
        public ModelSmsTemplate(string tempname,string tempcontent,
            int type)
        {
            _tempname = tempname;
            _tempcontent = tempcontent;
            _type = type;
        }

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string TempName
        {
            set { _tempname = value; }
            get { return _tempname; }
        }
        public string TempContent
        {
            set { _tempcontent = value; }
            get { return _tempcontent; }
        }
    }
}
