/*
 * Plain data holder for a festival entry linked to an area class by AreaClassId, with an int type,
 * a name and free-text FestivalInfo.
 */
using System;

namespace JalviZo.Model
{
    public class ModelFestival:BaseModel
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private int type;

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int areaClassId;

        public int AreaClassId
        {
            get { return areaClassId; }
            set { areaClassId = value; }
        }

        /// <summary>
        /// Stored as a single string; this class does not parse any structure inside it.
        /// </summary>
        private string festivalInfo;

        public string FestivalInfo
        {
            get { return festivalInfo; }
            set { festivalInfo = value; }
        }

        private DateTime createTime;

        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// Leaves the strings null, the ints 0 and CreateTime at DateTime.MinValue.
        /// </summary>
        public ModelFestival() { }
    }
}
