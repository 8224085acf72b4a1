/*
 * Counts the goods classes that have goods, walking a class tree held in a DataTable. Recursion
 * stops at any class that has goods or is a lowest class. The count builds up in a field, so
 * reusing an instance adds to the earlier total.
 */
using System;

namespace JalviZo.FormUI.FormsProduct
{
    public class CheckHasGoods
    {
        private string[] strArray;
        private int key;
        private string strID = "";

        public CheckHasGoods()
        {
            strArray = new string[] { "" };
            strID = "";
            key = 0;
        }

        public int Exist(System.Data.DataTable dtClass, string id)
        {
            JalviZo.BLL.GoodsClass bll = new JalviZo.BLL.GoodsClass();
            // A non-numeric id makes int.Parse throw.
            if (bll.ExistGoods(int.Parse(id)))
            {
                key++;
            }
            else if (!JalviZo.FormUI.Program.CheckIsLowestClass(dtClass, id))
            {
                //非底层分类，继续查询其子分类

                strID = JalviZo.FormUI.Program.GetChildClassListStr(dtClass, id);        //取得子分类列表
                strArray = strID.Split(',');

                foreach (string s in strArray)
                {
                    // The recursive return value is ignored because every call adds to the shared
                    // key. Nested calls overwrite strArray, but foreach keeps the array it started
                    // with.
                    Exist(dtClass, s);
                }
            }
            return key;
        }
    }
}
