/*
 * Installer hooks for a setup run. Before install it records a 13-digit timestamp. After install
 * it reports the install to a statistics endpoint and writes the channel parameter into
 * channel.dll in the target folder. Before uninstall it reports again and deletes that file.
 * putServer signs a request model, loads the endpoint base from Config.dll in the same folder,
 * then posts a JSON body with channel, IP, operation and start/end times.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Configuration.Install;

namespace ClassInstall
{
    [RunInstaller(true)]
    public partial class Installer : System.Configuration.Install.Installer
    {
        public Installer()
            : base()
        {
            InitializeComponent();
        }
        protected override void OnBeforeInstall(System.Collections.IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
            // Kept for putServer's Install branch, which sends it as startTime so the report spans
            // the whole install.
            Model.startTime.appstartTime = Comon.TimeStamp.GetTimeStamp(13);
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        protected override void OnAfterInstall(System.Collections.IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
            // Both values come from the installer context's custom parameters and are used as
            // given; dir is the folder that holds channel.dll and Config.dll.
            string channel = Context.Parameters["channel"];
            string dir = Context.Parameters["dir"];

            // The report goes out before channel.dll is written, and putServer catches its own
            // errors, so a failed report does not stop the file being written.
            putServer(channel, "Install", dir);
            //保存渠道号
            string channelFile = dir + "\\channel.dll";

            // CreateText replaces any existing file, and the channel is written with no trailing
            // newline.
            System.IO.StreamWriter write = System.IO.File.CreateText(channelFile);
            write.Write(channel);
            write.Close();
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
        }

        protected override void OnAfterUninstall(System.Collections.IDictionary savedState)
        {
            base.OnAfterUninstall(savedState);

        }

        protected override void OnBeforeUninstall(System.Collections.IDictionary savedState)
        {
            base.OnBeforeUninstall(savedState);
            string channel = Context.Parameters["channel"];
            string dir = Context.Parameters["dir"];
            // The report runs before the delete, and dir must still hold Config.dll for putServer
            // to find its endpoint.
            putServer(channel, "UnInstall", dir);
            string channelFile = dir + "\\channel.dll";
            if (System.IO.File.Exists(channelFile))
            {
                System.IO.File.Delete(channelFile);
            }
        }
        /// <summary>
        /// 统计
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="operation"></param>
        public void putServer(string channel, string operation, string dir)
        {
            // Any failure here, from config reading to network to response, is caught and dropped,
            // so the install or uninstall step carries on.
            try
            {
                #region HTTPreq 拼接

                //构造Model
                Model.PutModel model = new Model.PutModel();
                string reqCode = "model";
                string reqTime = DateTime.Now.ToString("yyyyMMddHHmmss");

                // The signature below is the lowercase hex MD5 of this key followed by the
                // 14-digit reqTime.
                string signkey = Comon.Config.key;//签名密钥

                //构造md5签名
                string md5 = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(signkey + reqTime, "MD5").ToLower();
                string serviceCode = "SP001";//服务编码 
                string mToken = "";
                model.reqCode = reqCode;
                model.reqPwd = md5;
                // reqTime carries the same yyyyMMddHHmmss string that was hashed after the key, so
                // the receiver can rebuild the signature; both must come from the one reqTime
                // value.
                model.reqTime = reqTime;
                model.serviceCode = serviceCode;
                model.mToken = mToken;

                //获取插件参数
                string configFile = dir + "\\Config.dll";
                // Set path before calling getConfig, which reads from it; the endpoint base is
                // assigned to interfaceURL before the statistics URL is read.
                Comon.AppConfig.path = configFile;
                Model.Appconfig config = Comon.AppConfig.getConfig();
                Comon.Config.interfaceURL = config.interFaceurl;
                //创建
                String url = Comon.Config.pluginstatistics;
                System.Net.HttpWebRequest objReq = Comon.WebRequestCreate.CreateObj(model, url, "POST");
                //拼接插件Json
                Model.pluginstatistics json = new Model.pluginstatistics();
                json.channel = channel;
                json.ip = Comon.IPHelper.GetInternetIP();
                json.operation = operation; //Install 或 UnInstall
                // Install reuses the time taken in OnBeforeInstall. UnInstall has no earlier
                // capture, so its start and end are both taken now and are nearly equal.
                if (operation == "Install")
                {
                    json.startTime = Model.startTime.appstartTime;
                }
                else
                {
                    json.startTime = Comon.TimeStamp.GetTimeStamp(13);
                }
                json.endTime = Comon.TimeStamp.GetTimeStamp(13);
                //序列化
                string JSONStr = Comon.JsonHelper.Object2Json(json);
                //请求 post 数据
                byte[] bt = Encoding.UTF8.GetBytes(JSONStr);
                // This is the UTF-8 byte count rather than the string length, so a non-ASCII
                // channel is still sized correctly.
                objReq.ContentLength = bt.Length;
                System.IO.Stream stream = objReq.GetRequestStream();
                stream.Write(bt, 0, bt.Length);
                stream.Close();

                //读取返回 response 值 
                System.Net.HttpWebResponse myResp = (System.Net.HttpWebResponse)objReq.GetResponse();
                System.IO.Stream reStream = myResp.GetResponseStream();
                string line = "";
                string result = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(reStream, System.Text.Encoding.UTF8);
                // The whole response is read line by line and joined with CRLF before the reader
                // and response are closed.
                while ((line = sr.ReadLine()) != null)
                {
                    result += line + "\r\n";
                }
                sr.Close();
                myResp.Close();
                #endregion
            }
            catch
            {
            }
            }
        }
}
