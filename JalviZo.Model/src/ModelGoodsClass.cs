/*
 * Holds one goods category with a name and the ID of its parent category, so categories form a
 * tree through ParentID.
 */
using System;

namespace JalviZo.Model
{
	/// <summary>
	/// 商品分类
	/// </summary>
    [Serializable]
    public class ModelGoodsClass : BaseModel
	{
		#region Model
		private int _id;
		private string _classname;
		private int _parentid;
        public ModelGoodsClass()
		{}

        public ModelGoodsClass(string classname, int parentid)
        {
            _classname = classname;
            _parentid = parentid;
        }
       
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 分类名称
		/// </summary>
		public string ClassName
		{
			set{ _classname=value;}
			get{return _classname;}
		}
		/// <summary>
		/// 父分类ID，顶级为空
		/// </summary>
		public int ParentID
		{
			// An int, so even a category without a parent holds a number here; after the
			// parameterless constructor that number is 0.
			set{ _parentid=value;}
			get{return _parentid;}
		}
		#endregion Model

	}
}
