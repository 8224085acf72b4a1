/*
 * Links a member level and a goods item to a discount value; all four members are plain get/set
 * pairs.
 */
namespace JalviZo.Model
{
    public class ModelGoodsDiscount : BaseModel
    {
        private int _id;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        private int _levelid;
        public int LevelID
        {
            set { _levelid = value; }
            get { return _levelid; }
        }
        private int _goodsid;
        public int GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
        }
        /// <summary>
        /// A decimal with no range check; this class does not define whether it is a rate or an
        /// amount.
        /// </summary>
        private decimal _discount;
        public decimal Discount
        {
            set { _discount = value; }
            get { return _discount; }
        }

        public ModelGoodsDiscount() { }
    }
}
