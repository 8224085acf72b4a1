/*
 * Describes one version entry: an identifier, a version name, a URL, a time, a version string, an
 * update-mechanism value and content text. Each is a get/set property over a private field, and
 * the class is marked [Serializable] so the runtime can serialize those fields.
 */
using System;
namespace Drasavan.CTMoney.Entity.ApiResult
{
    [Serializable]
    public class Api_VersionInfo
    {
        private string _GID;
        private string _VM_VersionName;
        private string _VM_VersionUrl;
        private Nullable<System.DateTime> _VM_Time;
        /// <summary>
        /// The version is kept as a string, so this type implies no numeric ordering of versions.
        /// </summary>
        private string _VM_Version;
        /// <summary>
        /// This is a nullable int, so callers must handle null before they treat it as a mechanism
        /// code.
        /// </summary>
        private Nullable<int> _VM_UpdateMechanism;
        private string _VM_Content;
        private Nullable<int> _VM_Number;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        public string VM_VersionName
        {
            get { return _VM_VersionName; }
            set { _VM_VersionName = value; }
        }

        public string VM_VersionUrl
        {
            get { return _VM_VersionUrl; }
            set { _VM_VersionUrl = value; }
        }

        public Nullable<System.DateTime> VM_Time
        {
            get { return _VM_Time; }
            set { _VM_Time = value; }
        }

        public string VM_Version
        {
            get { return _VM_Version; }
            set { _VM_Version = value; }
        }

        public Nullable<int> VM_UpdateMechanism
        {
            get { return _VM_UpdateMechanism; }
            set { _VM_UpdateMechanism = value; }
        }

        public string VM_Content
        {
            get { return _VM_Content; }
            set { _VM_Content = value; }
        }

    }
}
