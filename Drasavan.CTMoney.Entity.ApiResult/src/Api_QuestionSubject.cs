/*
 * Carries one question record between layers. It holds identifiers and names for its type and for
 * the SU_ and CU_ parties, plus a subject, phone, body, an emergency value, a past flag and two
 * timestamps. Each public property is a get/set pair over its own private field with no checks, so
 * any value, including null, is stored as given.
 */
using System;
namespace Drasavan.CTMoney.Entity.ApiResult
{
    [Serializable]
    public class Api_QuestionSubject
    {
        /// <summary>
        /// Runtime serialization writes these backing fields, because [Serializable] works on
        /// fields rather than on properties.
        /// </summary>
        private string _QS_GID;
        private string _CY_GID;
        private string _CY_Name;
        private string _CU_GID;
        private string _QT_GID;
        private string _QT_Name;
        private string _SU_GID;
        private string _SU_Name;
        private string _QS_Name;
        private string _QS_Subject;
        private string _QS_Phone;
        private string _QS_Body;
        /// <summary>
        /// Both value fields are nullable, so an unset emergency value or past flag reads as null
        /// rather than 0.
        /// </summary>
        private Nullable<int> _QS_Emergency;
        private Nullable<short> _QS_IsPast;

        /// <summary>
        /// The update and creation times stay null until they are assigned, and nothing in this
        /// class fills them in.
        /// </summary>
        private Nullable<System.DateTime> _QS_UpdateTime;
        private Nullable<System.DateTime> _QS_CreateTime;

        public string QS_GID
        {
            get { return _QS_GID; }
            set { _QS_GID = value; }
        }
        public string CY_Name
        {
            get { return _CY_Name; }
            set { _CY_Name = value; }
        }

        public string CU_GID
        {
            get { return _CU_GID; }
            set { _CU_GID = value; }
        }

        public string QT_GID
        {
            get { return _QT_GID; }
            set { _QT_GID = value; }
        }
        public string QT_Name
        {
            get { return _QT_Name; }
            set { _QT_Name = value; }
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

        public string QS_Name
        {
            get { return _QS_Name; }
            set { _QS_Name = value; }
        }

        public string QS_Subject
        {
            get { return _QS_Subject; }
            set { _QS_Subject = value; }
        }

        public string QS_Phone
        {
            get { return _QS_Phone; }
            set { _QS_Phone = value; }
        }

        public string QS_Body
        {
            get { return _QS_Body; }
            set { _QS_Body = value; }
        }

        public Nullable<int> QS_Emergency
        {
            get { return _QS_Emergency; }
            set { _QS_Emergency = value; }
        }

        /// <summary>
        /// The value is stored as a short, so anything outside -32768..32767 can't be assigned
        /// without an explicit cast.
        /// </summary>
        public Nullable<short> QS_IsPast
        {
            get { return _QS_IsPast; }
            set { _QS_IsPast = value; }
        }

        public Nullable<System.DateTime> QS_UpdateTime
        {
            get { return _QS_UpdateTime; }
            set { _QS_UpdateTime = value; }
        }

        public Nullable<System.DateTime> QS_CreateTime
        {
            get { return _QS_CreateTime; }
            set { _QS_CreateTime = value; }
        }

    }
}
