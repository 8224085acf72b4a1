/*
 * Pairs a count card record with a recharge log entry under a freshly generated GUID. Equality and
 * hashing depend only on the card's GoodsID and ClassID; the GUID and the recharge log are
 * ignored.
 */
using System;
using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
   public class TempCountInfo
    {
        public TempCountInfo(ModelCardByCount countInfo, ModelRechargeLog recInfo)
        {
            // Each instance gets a new GUID, so two wrappers of the same records still have
            // different Guid values, though Equals can treat them as equal.
            _guid = System.Guid.NewGuid().ToString();
            _countInfo = countInfo;
            _recInfo = recInfo;
        }

        private String _guid;
        public String Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }

       
        private ModelCardByCount _countInfo;
        public ModelCardByCount CountInfo
        {
            get
            {
                return _countInfo;
            }
            set
            {
                _countInfo = value;
            }
        }

        private ModelRechargeLog _recInfo;
        public ModelRechargeLog RecInfo
        {
            get
            {
                return _recInfo;
            }
            set
            {
                _recInfo = value;
            }
        }
        //构造一个对象是否与自己相等的函数
        //Equals()可以用来比较两个表类模来判断他们相等不相等
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Two instances match only when GoodsID and ClassID are both equal and nonzero. A zero
            // in either field makes Equals false, even when an object is compared with itself.
            TempCountInfo count = obj as TempCountInfo;
            if (count == null)
            {
                return false;
            }
            //判断是否相等，并且返回，接受返回值
            if (CountInfo.GoodsID != count.CountInfo.GoodsID || CountInfo.GoodsID == 0)
            {
                return false;
            }
            if (CountInfo.ClassID != count.CountInfo.ClassID || CountInfo.ClassID == 0)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            if (CountInfo == null)
            {
                return 0;
            }
            // Combines the same two fields that Equals uses. For example, GoodsID 5 and ClassID 3
            // give 1985 XOR 3 = 1986.
            return (CountInfo.GoodsID * 397) ^ CountInfo.ClassID;
        }
    }
    }
