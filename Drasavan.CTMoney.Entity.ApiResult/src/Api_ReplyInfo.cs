/*
 * Carries one reply: its own QA_GID, a QS_GID, an administrator value, SU_ and CU_ identifiers
 * with their names, the body text and a creation time. It uses the same property names QS_GID,
 * SU_GID, SU_Name and CU_GID as Api_QuestionSubject, and each property simply reads and writes its
 * private field.
 */
using System;
namespace Drasavan.CTMoney.Entity.ApiResult
{
    [Serializable]
    public class Api_ReplyInfo
    {
        private string _QA_GID;
        private string _QS_GID;
        /// <summary>
        /// This is held as a nullable int rather than a bool, so it may arrive as null, 0, 1 or any
        /// other integer.
        /// </summary>
        private Nullable<int> _QA_IsAdministrator;
        private string _SU_GID;
        private string _SU_Name;

        private string _CU_GID;
        private string _CU_Name;
        private string _QA_Body;
        /// <summary>
        /// The time stays null until it is set, because the class assigns no creation time itself.
        /// </summary>
        private Nullable<System.DateTime> _QA_CreateTime;

        public string QA_GID
        {
            get { return _QA_GID; }
            set { _QA_GID = value; }
        }

        public string QS_GID
        {
            get { return _QS_GID; }
            set { _QS_GID = value; }
        }

        public Nullable<int> QA_IsAdministrator
        {
            get { return _QA_IsAdministrator; }
            set { _QA_IsAdministrator = value; }
        }

        public string SU_GID
        {
            get { return _SU_GID; }
            set { _SU_GID = value; }
        }

        public string SU_Name
        {
            get { return _SU_Name; }
            set { _SU_Name = value; }
        }

        public string CU_GID
        {
            get { return _CU_GID; }
            set { _CU_GID = value; }
        }
        public string CU_Name
        {
            get { return _CU_Name; }
            set { _CU_Name = value; }
        }

        public string QA_Body
        {
            get { return _QA_Body; }
            set { _QA_Body = value; }
        }

        public Nullable<System.DateTime> QA_CreateTime
        {
            get { return _QA_CreateTime; }
            set { _QA_CreateTime = value; }
        }
    }
}
