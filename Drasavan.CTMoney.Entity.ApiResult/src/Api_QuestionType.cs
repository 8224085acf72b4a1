/*
 * Pairs a question type's identifier with its name as [Serializable] properties.
 */
using System;
namespace Drasavan.CTMoney.Entity.ApiResult
{
    [Serializable]
    public class Api_QuestionType
    {
        private string _QT_GID;
        private string _QT_Name;

        /// <summary>
        /// This property is exposed as GID, although its backing field is _QT_GID.
        /// </summary>
        public string GID
        {
            get { return _QT_GID; }
            set { _QT_GID = value; }
        }

        public string QT_Name
        {
            get { return _QT_Name; }
            set { _QT_Name = value; }
        }
    }
}
