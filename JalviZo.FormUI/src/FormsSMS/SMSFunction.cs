/*
 * Fills an SMS template with a member card's details, and sends a text to a member on a background
 * thread through one of two gateway services, logging each attempt. SendMessage stores the member
 * and the text in instance fields before starting the thread, and SendMessageThread reads them
 * from there.
 */
using System;
using System.Text;
using System.Threading;
using System.Web.Security;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.Model;
using JalviZo.Skin.Control.DEncrypt;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.SMSXinYiChen;
using JalviZo.FormUI.SMSChengdu;

namespace JalviZo.FormUI.FormsSMS
{
    public class SMSFunction
    {
        /// <summary>
        /// 使用模板获得要发送的短信内容
        /// </summary>
        public static string GetSMSContentForTemplate(ModelMemCard memInfo, ModelMemCard memInfo1,decimal money, int counts, int point, int typeID)
        {
            // A missing member, an invalid mobile, or either SMS switch being off gives an empty
            // string rather than null.
            if ((memInfo == null) || 
                (!StringPlus.IsRightfulMobile(memInfo.Mobile)) || 
                (!INTConfig.EnableAutoSendRemind) || 
                (!INTConfig.EnableSMS))
            {
                return "";
            }
            // The template is looked up by typeID, and a missing template also gives an empty
            // string.
            ModelSmsTemplate modelSmsTemplate = new JalviZo.BLL.SmsTemplate().GetModel(typeID);
            if (modelSmsTemplate == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(modelSmsTemplate.TempContent);
            sb.Replace("{Date}", DateTime.Now.ToString("yyyy年MM月dd日"));
            sb.Replace("{Time}", DateTime.Now.ToString("yyyy年MM月dd日HH时mm分"));
            sb.Replace("{CardID}", memInfo.CardID);
            // Only the last three characters are used, so card "100234" gives "234".
            sb.Replace("{LCardID}", memInfo.CardID.Substring(memInfo.CardID.Length - 3));
            // The second card is optional, and when it is null both of its placeholders become
            // empty.
            sb.Replace("{CardID1}", memInfo1 == null ? "" : memInfo1.CardID);
            sb.Replace("{LCardID1}", memInfo1 == null ? "" : memInfo1.CardID.Substring(memInfo1.CardID.Length - 3));
            sb.Replace("{Name}", memInfo.Name);
            // {TempMoney} comes from the money argument, while {Money} is the member's stored
            // balance.
            sb.Replace("{TempMoney}", money.ToString(StringConstant.moneyFormat2));
            sb.Replace("{Money}", memInfo.Money.ToString(StringConstant.moneyFormat2));
            sb.Replace("{TempCount}", counts.ToString());
            sb.Replace("{Count}", memInfo.OverCount.ToString());
            sb.Replace("{TempPoint}", point.ToString());
            sb.Replace("{Point}", memInfo.Point.ToString());
            sb.Replace("{LevelName}", memInfo.CardLevel.LevelName);
            return sb.ToString();
        }

        /// <summary>
        /// 发送短信至目标会员
        /// </summary>
        /// <param name="smsMemInfo">短信目标会员</param>
        /// <param name="smsContent">短信内容</param>
        public void SendMessage(ModelMemCard smsMemInfo, string smsContent)
        {
            // An empty or invalid mobile returns before any field is set, so nothing is sent.
            if ((smsMemInfo.Mobile == "") || (!Common.StringPlus.IsRightfulMobile(smsMemInfo.Mobile)))
            {
                return;
            }
            // The fields must be set before the thread starts, because the thread reads only these
            // fields.
            this.mobile = smsMemInfo.Mobile;
            this.SMSContent = smsContent;
            this.memInfo = smsMemInfo;
            if (INTConfig.EnableSMS && INTConfig.EnableAutoSendRemind)
            {
                // The background thread sends without blocking the caller and does not keep the
                // process alive at exit.
                Thread thread = new Thread(new ThreadStart(this.SendMessageThread));

                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// 短信线程
        /// </summary>
        private void SendMessageThread()
        {
            try
            {
                // EnableSmsNumTwo chooses which of the two gateways is used.
                if (INTConfig.EnableSmsNumTwo)
                {
                    SMSChengdu.SMS sms = new SMSChengdu.SMS();
                    // The account and password are joined with "|" and DES-encrypted, and a reply
                    // containing "Success" counts as sent.
                    string xx = sms.sendSMS(DESEncrypt.Encrypt(INTConfig.NewSMSACCount + "|" + INTConfig.NewSMSPassword) , memInfo.Mobile,
                        SMSContent, "");
                    // The segment count rounds length/65 up, so 130 characters is 2 and 131 is 3.
                    new JalviZo.BLL.SmsLog().Add(new ModelSmsLog(memInfo.CardID, memInfo.Name, memInfo.Mobile, SMSContent, SMSContent.Length / 65 + (SMSContent.Length % 65 == 0 ? 0 : 1), DateTime.Now, xx.Contains("Success") ? "成功" : "失败", 0));
                
                }
                else
                { 
                    SMS sms = new SMS();
                    EmsServicesService xyc = new EmsServicesService();
                    // The gateway takes the password as a lowercase MD5 hex string.
                    string password = FormsAuthentication.HashPasswordForStoringInConfigFile(INTConfig.SMSPasswordNormal, "MD5").ToLower();
                    // The raw reply goes through GetResultMean, and text containing "成功" is logged
                    // as success.
                    string result = sms.GetResultMean(xyc.sendSMS(INTConfig.SMSEnterpriseIDNormal, INTConfig.SMSACCountNormal, password, "", "", SMSContent, memInfo.Mobile, ""), 10);

                    new JalviZo.BLL.SmsLog().Add(new ModelSmsLog(memInfo.CardID, memInfo.Name, memInfo.Mobile, SMSContent, SMSContent.Length / 65 + (SMSContent.Length % 65 == 0 ? 0 : 1), DateTime.Now, result.Contains("成功") ? "成功" : "失败", 0));
                }
            }
            catch
            {
                // Any exception in either path shows this box, and the log entry is skipped if the
                // exception comes before Add.
                MessageBox.Show("短信发送异常，请检查您的网络和账号");
            }
        }

        #region Memeber
        private ModelMemCard memInfo = new ModelMemCard();
        private string SMSContent = string.Empty;
        private string mobile = string.Empty;
        #endregion



    }
}
