/*
 * Wraps the SOAP service proxy for update, message and trial calls, attaching a credentials header
 * once so every call carries it. GetVersion feeds IsOldVersion to decide whether a newer build
 * exists. GetUpdateFiles turns the server's XML list into TempFileInfo download entries. Requests
 * are keyed on License.VersionName: raw for the version and update lookups, with "True" removed
 * for the message call, and with both "True" and "False" removed for trial info.
 */
using JalviZo.OEM;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalviZo.FormUI.GarmeRixWebService;
using System.Xml;
namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 下载临时文件对象类
    /// </summary>
    public class TempFileInfo
    {
        /// <summary>
        /// 外网远程路径
        /// </summary>
        public string FileUrl;

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName;

        /// <summary>
        /// 本地存储路径
        /// </summary>
        public string LocalPath;

        /// <summary>
        /// 文件类型 true:updater程序 false:普通文件
        /// </summary>
        public bool IsUpdater;
    }

    /// <summary>
    /// 软件网络对象
    /// </summary>
    public class SoftWebService
    {
        /// <summary>
        /// 服务对象
        /// </summary>
        public Service service;
        /// <summary>
        /// The header object is attached to the proxy here, so every call made later through
        /// service sends these credentials.
        /// </summary>
        public SoftWebService()
        {
            GarmeRixSoapHander Head = new GarmeRixSoapHander();
            Head.UserName = "soapuser";
            Head.UserPwd = "<SOAP_PASSWORD>";
            service = new Service();
            service.GarmeRixSoapHanderValue = Head;
        }

        /// <summary>
        /// 获取最新版本号
        /// </summary>
        /// <returns></returns>
        public string GetVersion()
        {
            string netVer = "";
            try
            {
                // Any failure becomes an empty string, which IsOldVersion treats as no newer
                // version.
                netVer = service.GetVersion(License.VersionName);
            }
            catch
            {
                netVer = "";
            }
            return netVer;
        }

        /// <summary>
        /// 检测自动更新文件
        /// </summary>
        /// <returns></returns>
        public List<TempFileInfo> GetUpdateFiles()
        {
            //获取文件目录
            string[] netFileNames = service.GetUpdateFileByVersion(License.VersionName, Application.ProductVersion);
            List<TempFileInfo> listFiles = new List<TempFileInfo>();
            // Element 0 is a fragment of sibling XML elements, so it is wrapped in a root tag
            // before parsing; an empty fragment yields an empty list. Exceptions from the service
            // call above aren't caught here.
            if (netFileNames[0] != "")
            {
                //解析XML节点字符串
                XmlDocument ret = new XmlDocument();
                try
                {
                    ret.LoadXml("<root>" + netFileNames[0] + "</root>");
                    foreach (XmlNode node in ret.DocumentElement.ChildNodes)
                    {
                        TempFileInfo tempInfo = new TempFileInfo();
                        string prefix = service.Url.Substring(0, service.Url.IndexOf("/", 10));
                        tempInfo.FileUrl = prefix + node.Attributes["FileName"].Value.ToString();
                        tempInfo.FileName = tempInfo.FileUrl.Substring(tempInfo.FileUrl.LastIndexOf("/") + 1);
                        tempInfo.LocalPath = node.Attributes["LocalPath"].Value.ToString();
                        // Elements named "item" are ordinary files; any other element name marks
                        // an updater program.
                        tempInfo.IsUpdater = node.Name == "item" ? false : true;
                        listFiles.Add(tempInfo);
                    }
                }
                catch
                {
                    // A parse error or a missing attribute returns the entries built so far, and
                    // element 1 is then not stored.
                    return listFiles;
                }
                TalneTo.Soft_GarmeRixUpdateInfo = netFileNames[1];
            }
            return listFiles;
        }

        /// <summary>
        /// 判断网络版本是否比本地版本新
        /// </summary>
        /// <param name="netVer"></param>
        /// <returns></returns>
        public bool IsOldVersion(string netVer)
        {
            if (netVer == "")
            {
                return false;
            }
            string localVer = Application.ProductVersion;
            if (localVer == netVer)
            {
                return false;
            }
            //把版本号拆分，并合并成一串数字进行比较
            string[] local = localVer.Split(".".ToCharArray());
            string[] website = netVer.Split(".".ToCharArray());
            for (int i = 0; i < 4; i++)
            {
                long lonLocalNumber = long.Parse(local[i]);
                long lonWebsiteNumber = long.Parse(website[i]);
                if (lonWebsiteNumber != lonLocalNumber)
                {
                    return (lonWebsiteNumber > lonLocalNumber);
                }
            }
            return false;
        }

        /// <summary>
        /// 获得网络信息
        /// </summary>
        /// <returns></returns>
        public string GetNetMessage()
        {
            string soft_AdMsg = "";
            try
            {
                // If the call throws, the wrapping is skipped and the empty string is returned.
                // Callers get either "" or "<root>...</root>".
                soft_AdMsg = service.GetAdMsg(License.VersionName.Replace("True", ""));
                soft_AdMsg = "<root>" + soft_AdMsg + "</root>";
            }
            catch
            { }
            return soft_AdMsg;
        }

        /// <summary>
        /// 获得试用信息
        /// </summary>
        /// <returns></returns>
        public string GetSoftTryInfo(string moAddress)
        {
            string SoftName = License.VersionName.Replace("True", "").Replace("False", "");

            // Unlike GetVersion and GetNetMessage, failures here propagate to the caller.
            return service.GetSoftTryInfo(SoftName, moAddress);
        }

        /// <summary>
        /// The class doesn't implement IDisposable, so a using block won't call this. It must be
        /// called explicitly to release the proxy.
        /// </summary>
        public void Dispose()
        {
            service.Dispose();
        }
    }
}
