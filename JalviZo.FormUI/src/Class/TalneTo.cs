using System;
using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 软件运行信息
    /// </summary>
    public class TalneTo
    {
        /// <summary>
        /// 当前登录的操作员: the same as INTConfig.CurrentMaster, under the name FormKeyShortcutNormal uses.
        /// </summary>
        public static ModelMaster CurrentMaster
        {
            get { return INTConfig.CurrentMaster; }
        }

        /// <summary>
        /// 自动更新的说明 (SoftWebService.GetUpdateFiles 取得)
        /// </summary>
        public static string Soft_GarmeRixUpdateInfo = "";
    }
}
