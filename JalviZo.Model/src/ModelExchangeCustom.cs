/*
 * Holds a customer record made of code, name, telephone, web contact and address strings plus an
 * int ID. The properties are plain and unchecked, and ID is left for the caller or loader to set.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelExchangeCustom : BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _customcode;
        private string _customname;
        private string _telephone;
        private string _webcontact;
        private string _customaddress;
        #endregion

        public ModelExchangeCustom()
        {
        }
        /// <summary>
        /// telephone comes first in the argument list, ahead of customcode, which differs from the
        /// field order. All five arguments are strings, so a caller passing them by position in the
        /// wrong order still compiles and stores the values in the wrong fields.
        /// </summary>
        public ModelExchangeCustom(string telephone, string customcode, string customname,
            string webcontact, string customaddress)
        {
            _customcode = customcode;
            _customname = customname;
            _telephone = telephone;
            _webcontact = webcontact;
            _customaddress = customaddress;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CustomCode
        {
            set { _customcode = value; }
            get { return _customcode; }
        }
        public string CustomName
        {
            set { _customname = value; }
            get { return _customname; }
        }
        public string Telephone
        {
            set { _telephone = value; }
            get { return _telephone; }
        }
        public string WebContact
        {
            set { _webcontact = value; }
            get { return _webcontact; }
        }
        public string CustomAddress
        {
            set { _customaddress = value; }
            get { return _customaddress; }
        }
        #endregion
    }
}
