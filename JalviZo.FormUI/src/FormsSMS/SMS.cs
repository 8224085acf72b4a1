/*
 * Sends SMS messages through one of several gateway clients, using one enterprise ID, account name
 * and password loaded from INTConfig when the object is built. Each send method first checks that
 * the enterprise ID and password are non-empty, returning the fixed "未设置" text without calling out
 * if either is missing, and otherwise passes its arguments to a single client. GetResultMean turns
 * an XML reply into readable text: it maps the Result code to a message and, only on success, adds
 * the balance or message ID chosen by operaType.
 */
using JalviZo.FormUI.SMSWebService;
using JalviZo.FormUI.SMSNew;
using JalviZo.FormUI.SMSYiMei;
using JalviZo.FormUI.Class;


namespace JalviZo.FormUI.FormsSMS
{
    public class SMS
    {
        /// <summary>
        /// Obtained through the operator's getInstance factory rather than constructed here;
        /// SendNew is its only user.
        /// </summary>
        SJBhttp.SmsOperator smsOp = SJBhttp.SmsOperator.getInstance();
        //***************************
        //短信之家
        //***************************
        public string enterpriseID = "";
        /// <summary>
        /// Only SendNewYiMei reads this, and no send method checks it for emptiness.
        /// </summary>
        public string accountName = "";
        private string accountPassword = "";
        JalviZo.FormUI.SMSWebService.WebService smsW = new JalviZo.FormUI.SMSWebService.WebService();
        JalviZo.FormUI.SMSNew.WebService smsN = new JalviZo.FormUI.SMSNew.WebService();
        JalviZo.FormUI.SMSYiMei.SmsService smsYiMei = new JalviZo.FormUI.SMSYiMei.SmsService();

        /// <summary>
        /// If the config values are empty strings, every send method returns "未设置" instead of
        /// calling a gateway.
        /// </summary>
        public SMS()
        { 
            enterpriseID = INTConfig.SMSEnterpriseIDNormal;
            accountName = INTConfig.SMSACCountNormal;
            accountPassword = INTConfig.SMSPasswordNormal;
        }

        public string Send(string mobile, string content, string time)
        {
            if(enterpriseID == "" || accountPassword== "")
            { 
                return "未设置";
            }
            // The time argument is forwarded unchanged, and the other arguments are sent as empty
            // strings.
            return smsW.mt(enterpriseID, accountPassword, mobile, content, "", time, "");
        }

        public string SendNew(string[] mobile, string content, string time)
        {
            if (enterpriseID == "" || accountPassword == "")
            {
                return "未设置";
            }
            // The time parameter is not passed here; the whole mobile array goes out in one call,
            // and only the result field of the reply is returned, as text.
            SJBhttp.Res q = smsOp.sendMulSms(enterpriseID, accountPassword, "", content, mobile);
            return q.result.ToString();
        }

        public string SendNew1(string mobile, string content, string time)
        { 
            if (enterpriseID == "" || accountPassword == "")
            { 
                return "未设置";
            } 
            return smsN.mt(enterpriseID, accountPassword, mobile, content, "", time, "");
        }

        //***************************
        // 亿美
        //***************************
        public string SendNewYiMei(string mobileList, string content, string time)
        {
            if (enterpriseID == "" || accountPassword == "")
            {
                return "未设置";
            }

            string q = "";
            // The fixed first argument 2 and the account name are passed along with the caller's
            // list, content and time; the reply string is returned as is.
            q = smsYiMei.SendMessage(2, enterpriseID, accountName, mobileList, content, time);

            return q;
        }

        /// <summary>
        /// Throws if xmlString is not valid XML, if it has no Result element, or if that element's
        /// text is not an integer.
        /// </summary>
        public string GetResultMean(string xmlString,int operaType)
        { 
            string returnValue = string.Empty;

            System.Xml.XmlDocument k=new System.Xml.XmlDocument();
            k.LoadXml(xmlString);

            // For example, <Result>3</Result> yields " 余额不足; ", which is returned by the check
            // below.
            int intResult = int.Parse(k.GetElementsByTagName("Result")[0].InnerText);
            switch (intResult)
            {
                case 0:
                    returnValue += " 操作成功; ";
                    break;
                case 1:
                    returnValue += " 密码错误; ";
                    break;
                case 2:
                    returnValue += " 企业ID或登录名错误; ";
                    break;
                case 3:
                    returnValue += " 余额不足; ";
                    break;
                case 4:
                    returnValue += " 用户归档服务器错误; ";
                    break;
                case 5:
                    returnValue += " 账户停用或不存在; ";
                    break;
                case 6:
                    returnValue += " 内容为空; ";
                    break;
                case 7:
                    returnValue += " 号码为空; ";
                    break;
                case 8:
                    returnValue += " 号码超过最大限制; ";
                    break;
                case 9:
                    returnValue += " 内容包含敏感关键字; ";
                    break;
                case 10:
                    returnValue += " 时间格式错误; ";
                    break;
                case 11:
                    returnValue += " 非法操作导致IP被封锁; ";
                    break;
                case 12:
                    returnValue += " 访问过快; ";
                    break;
                case 13:
                    returnValue += " 批量一对一参数错误; ";
                    break;
                case 14:
                    returnValue += " 批量一对一出现重复信息(号码,内容同时重复); ";
                    break;
                case 15:
                    returnValue += " 签名未报备; ";
                    break;
                case 99:
                    returnValue += " 系统内部错误; ";
                    break;
                // An unlisted code adds nothing, so a non-zero unknown code returns an empty
                // string.
                default:
                    break;
            }
            // Success details are added only for code 0: with operaType 1 and SmsId 57, the result
            // is " 操作成功; 消息ID:57".
            if (intResult != 0)
                return returnValue;
            // An operaType outside 0 to 2 returns only the success text; a missing Balance or
            // SmsId element throws.
            switch (operaType)
            {
                case 0:
                    //余额
                    returnValue += "余额:" + k.GetElementsByTagName("Balance")[0].InnerText + "(剩余条数);";
                    break;
                case 1:
                    //发送
                    returnValue += "消息ID:" + k.GetElementsByTagName("SmsId")[0].InnerText;
                    break;
                case 2:
                    //定时
                    returnValue += "消息ID:" + k.GetElementsByTagName("SmsId")[0].InnerText;
                    break;
            }
            
            
            return returnValue;
        }
    }
}
