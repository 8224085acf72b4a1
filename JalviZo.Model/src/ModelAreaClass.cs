/*
 * Plain data holder for an area class: a name, four int settings (StandardRule, FestivalOne,
 * FestivalTwo and Holiday) and a creation time.
 */
using System;

namespace JalviZo.Model
{
    public class ModelAreaClass:BaseModel
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string areaName;

        public string AreaName
        {
            get { return areaName; }
            set { areaName = value; }
        }

        /// <summary>
        /// These four are bare ints. This class does not define what each value refers to, and it
        /// enforces no range.
        /// </summary>
        private int standardRule;

        public int StandardRule
        {
            get { return standardRule; }
            set { standardRule = value; }
        }

        private int festivalOne;

        public int FestivalOne
        {
            get { return festivalOne; }
            set { festivalOne = value; }
        }

        private int festivalTwo;

        public int FestivalTwo
        {
            get { return festivalTwo; }
            set { festivalTwo = value; }
        }

        private int holiday;

        public int Holiday
        {
            get { return holiday; }
            set { holiday = value; }
        }

        private DateTime createTime;

        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// Leaves AreaName null, the four ints 0 and CreateTime at DateTime.MinValue.
        /// </summary>
        public ModelAreaClass() { }
    }
}
