/*
 * Plain data holder for one area record: id, code, the id of its area class, status and rent
 * values as ints, and a creation time.
 */
using System;

namespace JalviZo.Model
{
    public class ModelArea:BaseModel
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string areaCode;

        public string AreaCode
        {
            get { return areaCode; }
            set { areaCode = value; }
        }

        private int areaClassId;

        public int AreaClassId
        {
            get { return areaClassId; }
            set { areaClassId = value; }
        }

        private int areaStatus;

        public int AreaStatus
        {
            get { return areaStatus; }
            set { areaStatus = value; }
        }

        /// <summary>
        /// An int, not a bool; this class does not limit it to 0 and 1.
        /// </summary>
        private int isExistRent;

        public int IsExistRent
        {
            get { return isExistRent; }
            set { isExistRent = value; }
        }

        private DateTime createTime;

        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// Leaves AreaCode null, the numbers 0 and CreateTime at DateTime.MinValue.
        /// </summary>
        public ModelArea() { }
    }
}
