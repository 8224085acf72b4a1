/*
 * A pop-up advertisement record holding display text, a link, the link's color, a GID string, and
 * creation and end times, each in a private field behind a plain get/set property. It declares no
 * constructor and no field initializers, so a new object has null strings and DateTime.MinValue
 * times until callers assign them.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：ModelAdvertisement
    /// 描述：弹出式广告
    /// 创始时间：2010-11-15
    /// </summary>	
    public class ModelAdvertisement : BaseModel
    {
        #region Model

        private int id;
        private string gID;
        private string aD_Text;
        private string aD_Link;
        private string aD_Link_Color;
        private DateTime aD_CreateTime;
        /// <summary>
        /// Nothing here compares AD_EndTime with AD_CreateTime; any pair of times is stored as
        /// given.
        /// </summary>
        private DateTime aD_EndTime;
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public string GID
        {
            set { gID = value; }
            get { return gID; }
        }
        public string AD_Text
        {
            set { aD_Text = value; }
            get { return aD_Text; }
        }
        public string AD_Link
        {
            set { aD_Link = value; }
            get { return aD_Link; }
        }
        public string AD_Link_Color
        {
            set { aD_Link_Color = value; }
            get { return aD_Link_Color; }
        }
        public DateTime AD_CreateTime
        {
            set { aD_CreateTime = value; }
            get { return aD_CreateTime; }
        }
        public DateTime AD_EndTime
        {
            set { aD_EndTime = value; }
            get { return aD_EndTime; }
        }
        #endregion Model
    }
}
