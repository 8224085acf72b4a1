/*
 * Holds the receipt-printing settings as static state loaded from the "config" section of an INI
 * file. The static constructor reads the keys once, on first use of the class. It parses booleans,
 * a "x|y" start point and pipe-separated flag lists, and looks up two custom-field models by ID.
 * The properties expose that state for reading and for in-memory changes, and SavaConfig writes it
 * all back to the same keys in a form the constructor can parse again. Other code, such as
 * PrintCardBuilderFactory, reads these values directly.
 */
using System;
using System.Drawing;
using JalviZo.Common;
using JalviZo.Model;
using JalviZo.BLL;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// Has only static members, so all callers share one copy of the settings.
    /// </summary>
    public class PrintCardConfig
    {
        /// <summary>
        /// Static field initializers run before the static constructor body, so this reader already
        /// exists when the constructor starts reading keys.
        /// </summary>
        private static JalviZo.Common.INIFile ini = new INIFile();

        #region Field
        /// <summary>
        /// 注册广告
        /// </summary>
        private static string regAD;
        /// <summary>
        /// 开卡广告
        /// </summary>
        private static string shopAD;
        /// <summary>
        /// 充值广告
        /// </summary>
        private static string recAD;
        /// <summary>
        /// 现金广告
        /// </summary>
        private static string castAD;
        /// <summary>
        /// 是否启用小票打印机
        /// </summary>
        private static bool enable;
        /// <summary>
        /// 是否可见
        /// </summary>
        private static bool visible;
        /// <summary>
        /// 起始点
        /// </summary>
        private static Point printPoint;
        /// <summary>
        /// 是否横向打印
        /// </summary>
        private static bool isHorizontal;
        /// <summary>
        /// 客户录入项1
        /// </summary>
        private static ModelCustomField customField1;
        /// <summary>
        /// 客户录入项2
        /// </summary>
        private static ModelCustomField customField2;
        /// <summary>
        /// 是否双列
        /// </summary>
        private static bool isPrintDoubleColumn;
        /// <summary>
        /// 注册
        /// </summary>
        private static Boolean[] regItem;
        /// <summary>
        /// 开卡
        /// </summary>
        private static Boolean[] shopItem;
        /// <summary>
        /// 开卡
        /// </summary>
        private static Boolean[] shopPayPerItem;
        /// <summary>
        /// 预付开卡广告
        /// </summary>
        private static string payPerAD;
        /// <summary>
        /// 充值
        /// </summary>
        private static Boolean[] rechargeItem;
        /// <summary>
        /// 充值
        /// </summary>
        private static Boolean[] payPerRechargeItem;
        /// <summary>
        /// 预付充值广告
        /// </summary>
        private static string payPerRechargeAD;
        /// <summary>
        /// 现金支出
        /// </summary>
        private static Boolean[] castItem;
        /// <summary>
        /// 重打票据的密码
        /// </summary>
        private static string spPassword;
        /// <summary>
        /// 打印机类型
        /// </summary>
        private static string printType;
        #endregion

        #region 初始化
        /// <summary>
        /// Runs once, before the first access to any static member. An exception thrown here
        /// surfaces as a TypeInitializationException, for example a FormatException from bool.Parse
        /// or an IndexOutOfRangeException from StartPoint. The class then stays unusable for the
        /// rest of the process.
        /// </summary>
        static PrintCardConfig()
        {
            // EnablePrintCard is the only flag read with TryParse, so a missing or malformed value
            // falls back to false instead of throwing.
            string obj1 = ini.IniReadValue("config", "EnablePrintCard");
            bool boo = false;
            bool.TryParse(obj1, out boo);
            enable = boo;

            string obj2 = ini.IniReadValue("config", "VisiblePrintCard");
            // bool.Parse accepts "True" or "False" in any case, with surrounding whitespace. Both
            // the capitalised bool.ToString output and the lowercase list values written by
            // SavaConfig therefore load back, while anything else, including an empty value,
            // throws.
            visible = bool.Parse(obj2);

            string obj6 = ini.IniReadValue("config", "IsHorizontal");
            string obj7 = ini.IniReadValue("config", "IsPrintDoubleColumn");
            isHorizontal = bool.Parse(obj6);
            isPrintDoubleColumn = bool.Parse(obj7);

            // StartPoint holds "x|y", so "10|20" becomes Point(10, 20). A value without '|' yields
            // a single element and point[1] throws, and non-integer parts make int.Parse throw.
            string obj8 = ini.IniReadValue("config", "StartPoint");
            string[] point = obj8.Split('|');
            printPoint = new Point(int.Parse(point[0]), int.Parse(point[1]));

            // Each flag list is a pipe-separated run of booleans, so "true|false|true" becomes
            // {true, false, true}. The array length follows the number of entries in the file. An
            // empty value splits into one empty string, which bool.Parse rejects.
            string obj5 = ini.IniReadValue("config", "Register");
            string[] itemRegArr = obj5.Split('|');
            Boolean[] boolRegArr = new Boolean[itemRegArr.Length];
            for (int i = 0; i < itemRegArr.Length; i++)
            {
                boolRegArr[i] = bool.Parse(itemRegArr[i]);
            }
            // Assigned through the property setter, which stores into the same static field a
            // direct assignment would.
            RegItem=boolRegArr;

            string obj3 = ini.IniReadValue("config", "Shop");
            string[] itemArr = obj3.Split('|');
            Boolean[] boolArr = new Boolean[itemArr.Length];
            for (int i = 0; i < itemArr.Length; i++)
            {
                boolArr[i] = bool.Parse(itemArr[i]);
            }
            ShopItem = boolArr;


            // Key names differ from the property names here: PayPer fills ShopPayPerItem, and Cash
            // further down fills CastItem. SavaConfig writes them back under the same keys.
            string obj10 = ini.IniReadValue("config", "PayPer");
            string[] itemPayArr = obj10.Split('|');
            Boolean[] boolPayArr = new Boolean[itemPayArr.Length];
            for (int i = 0; i < itemPayArr.Length; i++)
            {
                boolPayArr[i] = bool.Parse(itemPayArr[i]);
            }
            ShopPayPerItem = boolPayArr;

            string obj11 = ini.IniReadValue("config", "PayPerRecharge");
            string[] itemPayRArr = obj11.Split('|');
            Boolean[] boolPayRArr = new Boolean[itemPayRArr.Length];
            for (int i = 0; i < itemPayRArr.Length; i++)
            {
                boolPayRArr[i] = bool.Parse(itemPayRArr[i]);
            }
            PayPerRechargeItem = boolPayRArr;

            string obj4 = ini.IniReadValue("config", "Recharge");
            string[] itemRArr = obj4.Split('|');
            Boolean[] boolRArr = new Boolean[itemRArr.Length];
            for (int i = 0; i < itemRArr.Length; i++)
            {
                boolRArr[i] = bool.Parse(itemRArr[i]);
            }
            RechargeItem = boolRArr;

            string obj7a = ini.IniReadValue("config", "Cash");
            string[] itemCArr = obj7a.Split('|');
            Boolean[] boolCArr = new Boolean[itemCArr.Length];
            for (int i = 0; i < itemCArr.Length; i++)
            {
                boolCArr[i] = bool.Parse(itemCArr[i]);
            }
            CastItem = boolCArr;

            // SpPassword and PrintCardType are stored as read, without parsing. PrintType is the
            // string PrintCardBuilderFactory matches against its model names.
            string objsp = ini.IniReadValue("config", "SpPassword");
            spPassword = objsp;

            printType=ini.IniReadValue("config","PrintCardType");

            // TryParse sets customFieldID to 0 when the value is missing or not an integer. An
            // empty CustomField1 value, which SavaConfig writes for a null field, therefore
            // reaches GetModel as ID 0.
            int customFieldID = 0;
            int.TryParse(ini.IniReadValue("config", "CustomField1"), out customFieldID);
            customField1 = new CustomField().GetModel(customFieldID);
            customFieldID = 0;
            int.TryParse(ini.IniReadValue("config", "CustomField2"), out customFieldID);
            customField2 = new CustomField().GetModel(customFieldID);

            // Advertisement texts are kept as raw strings, and the CashAD key is the one behind
            // CastAD.
            regAD = ini.IniReadValue("config", "RegAD");
            shopAD = ini.IniReadValue("config", "ShopAD");
            recAD = ini.IniReadValue("config", "RecAD");
            castAD = ini.IniReadValue("config", "CashAD");
            payPerAD = ini.IniReadValue("config", "PayPerAD");
            payPerRechargeAD = ini.IniReadValue("config", "PayPerRechargeAD");
        }
        #endregion

        #region Property
        /// <summary>
        /// Setters on these properties change only the in-memory value, and the INI file is updated
        /// only when SavaConfig is called.
        /// </summary>
        public static string RegAD
        {
            get { return regAD; }
            set { regAD = value; }
        }

        public static string ShopAD
        {
            get { return shopAD; }
            set { shopAD = value; }
        }

        public static string RecAD
        {
            get { return recAD; }
            set { recAD = value; }
        }

        public static string CastAD
        {
            get { return castAD; }
            set { castAD = value; }
        }

        public static bool Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        public static bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public static Point PrintPoint
        {
            get { return printPoint; }
            set { printPoint = value; }
        }

        public static bool IsHorizontal
        {
            get { return isHorizontal; }
            set { isHorizontal = value; }
        }

        public static ModelCustomField CustomField1
        {
            get { return customField1; }
            set { customField1 = value; }
        }

        public static ModelCustomField CustomField2
        {
            get { return customField2; }
            set { customField2 = value; }
        }

        public static bool IsPrintDoubleColumn
        {
            get { return isPrintDoubleColumn; }
            set { isPrintDoubleColumn = value; }
        }

        /// <summary>
        /// The flag-list properties hand out the stored array itself. A caller's changes to its
        /// elements are therefore seen by every other reader and are saved by SavaConfig.
        /// </summary>
        public static bool[] RegItem
        {
            get { return regItem; }
            set { regItem = value; }
        }
        
        public static bool[] ShopItem
        {
            get { return shopItem; }
            set { shopItem = value; }
        }

        public static bool[] ShopPayPerItem
        {
            get { return shopPayPerItem; }
            set { shopPayPerItem = value; }
        }

        public static string PayPerAD
        {
            get { return payPerAD; }
            set { payPerAD = value; }
        }
        
        public static bool[] RechargeItem
        {
            get { return rechargeItem; }
            set { rechargeItem = value; }
        }

        public static bool[] PayPerRechargeItem
        {
            get { return payPerRechargeItem; }
            set { payPerRechargeItem = value; }
        }

        public static string PayPerRechargeAD
        {
            get { return payPerRechargeAD; }
            set { payPerRechargeAD = value; }
        }

        public static bool[] CastItem
        {
            get { return castItem; }
            set { castItem = value; }
        }

        public static string SpPassword
        {
            get { return spPassword; }
            set { spPassword = value; }
        }

        public static string PrintType
        {
            get { return printType; }
            set { printType = value; }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 保存打印参数配置
        /// </summary>
        public static void SavaConfig()
        {
            // Scalar booleans are written with bool.ToString, giving "True" or "False", which both
            // bool.TryParse and bool.Parse read back.
            ini.IniWriteValue("config", "EnablePrintCard", enable.ToString());
            ini.IniWriteValue("config", "VisiblePrintCard", visible.ToString());
            // Rebuilds the "x|y" form the constructor splits, so Point(10, 20) is written as
            // "10|20".
            ini.IniWriteValue("config", "StartPoint", printPoint.X.ToString() + "|" + printPoint.Y.ToString());
            ini.IniWriteValue("config", "IsHorizontal", isHorizontal.ToString());
            ini.IniWriteValue("config", "IsPrintDoubleColumn", isPrintDoubleColumn.ToString());
            
            // Joins the flags with '|', with no separator before the first element, so {true,
            // false} becomes "true|false". The same pattern repeats for each list below. Each
            // array needs at least one element for its saved value to parse again on the next
            // load.
            string itemReg = string.Empty;
            for (int i=0;i<regItem.Length;i++)
            {
                if (i == 0)
                {
                    itemReg += (regItem[i] == true) ? "true" : "false"; ;
                }
                else
                {
                    itemReg += (regItem[i] == true) ? "|true" : "|false";
                }
            }
            // Key names mirror the constructor's reads, so the saved values are picked up the next
            // time the class is initialized.
            ini.IniWriteValue("config", "Register", itemReg);

            string item = string.Empty;
            for(int i=0;i<shopItem.Length;i++)
            {
                if (i == 0)
                {
                    item += (shopItem[i] == true) ? "true" : "false"; ;
                }
                else
                {
                    item += (shopItem[i] == true) ? "|true" : "|false";
                }
            }
            ini.IniWriteValue("config", "Shop", item);

            string itemPay = string.Empty;
            for(int i=0;i<shopPayPerItem.Length;i++)
            {
                if (i == 0)
                {
                    itemPay += (shopPayPerItem[i] == true) ? "true" : "false"; ;
                }
                else
                {
                    itemPay += (shopPayPerItem[i] == true) ? "|true" : "|false";
                }
            }
            ini.IniWriteValue("config", "PayPer", itemPay);

            string itemR = string.Empty;
            for(int i=0;i<rechargeItem.Length;i++)
            {
                if (i == 0)
                {
                    itemR += (rechargeItem[i] == true) ? "true" : "false";
                }
                else
                {
                    itemR += (rechargeItem[i] == true) ? "|true" : "|false";
                }
            }
            ini.IniWriteValue("config", "Recharge", itemR);

            string itemPayR = string.Empty;
            for (int i = 0; i < payPerRechargeItem.Length; i++)
            {
                if (i == 0)
                {
                    itemPayR += (payPerRechargeItem[i] == true) ? "true" : "false";
                }
                else
                {
                    itemPayR += (payPerRechargeItem[i] == true) ? "|true" : "|false";
                }
            }
            ini.IniWriteValue("config", "PayPerRecharge", itemPayR);

            string itemC = string.Empty;
            for (int i = 0; i < castItem.Length; i++)
            {
                if (i == 0)
                {
                    itemC += (castItem[i] == true) ? "true" : "false";
                }
                else
                {
                    itemC += (castItem[i] == true) ? "|true" : "|false";
                }
            }
            ini.IniWriteValue("config", "Cash", itemC);

            // SpPassword and PrintCardType are written back unchanged from the strings held in
            // memory.
            ini.IniWriteValue("config", "SpPassword",spPassword);
            ini.IniWriteValue("config", "PrintCardType", printType);
            // A null custom field is saved as an empty string, which the constructor's
            // int.TryParse turns into ID 0 on the next load.
            ini.IniWriteValue("config", "CustomField1", customField1 == null ? "" : customField1.ID.ToString());
            ini.IniWriteValue("config", "CustomField2", customField2 == null ? "" : customField2.ID.ToString());
            // The advertisement texts are written through their properties, which return the same
            // fields the constructor filled.
            ini.IniWriteValue("config", "RegAD", RegAD);
            ini.IniWriteValue("config", "ShopAD", ShopAD);
            ini.IniWriteValue("config", "RecAD", RecAD);
            ini.IniWriteValue("config", "CashAD", CastAD);
            ini.IniWriteValue("config", "PayPerAD", PayPerAD);
            ini.IniWriteValue("config", "PayPerRechargeAD", PayPerRechargeAD);
        }
        #endregion
    }
}
