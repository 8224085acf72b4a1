/*
 * Mutable holder for one count entry of an order: an id, three counts, a class flag and a list of
 * staff money entries. Everything except the list is set through the constructor.
 */
using System;
using System.Collections.Generic;
using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
    public class TempOrderCountInfo
    {
        private Int32 _countid;
        private Int32 _totalcount;
        private Int32 _overcount;
        private Int32 _currentcount;
        private Boolean _isclass;
        /// <summary>
        /// Starts as an empty list, so StaffList is never null unless the setter is given null.
        /// </summary>
        private List<TempOrderStaffMoneyInfo> _staffList = new List<TempOrderStaffMoneyInfo>();

        /// <summary>
        /// The staff list isn't a parameter; callers fill it through StaffList after construction.
        /// </summary>
        public TempOrderCountInfo(Int32 countid, Int32 totalcount, Int32 overcount, Int32 currentcount, Boolean isclass)
        {
            _countid = countid;
            _totalcount = totalcount;
            _overcount = overcount;
            _currentcount = currentcount;
            _isclass = isclass;
        }

        public Int32 CountID
        {
            get
            {
                return this._countid;
            }
            set
            {
                this._countid = value;
            }
        }

        public Int32 TotalCount
        {
            get
            {
                return this._totalcount;
            }
            set
            {
                this._totalcount = value;
            }
        }

        public Int32 OverCount
        {
            get
            {
                return this._overcount;
            }
            set
            {
                this._overcount = value;
            }
        }

        public Int32 CurrentCount
        {
            get
            {
                return this._currentcount;
            }
            set
            {
                this._currentcount = value;
            }
        }

        public Boolean IsClass
        {
            get
            {
                return this._isclass;
            }
            set
            {
                this._isclass = value;
            }
        }

        public List<TempOrderStaffMoneyInfo> StaffList
        {
            get
            {
                // Returns the live list, so adding to it through this property changes this
                // object's contents directly.
                return this._staffList;
            }
            set
            {
                this._staffList = value;
            }
        }
    }
}
