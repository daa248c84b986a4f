namespace Comon
{
    /// <summary>
    /// Service settings: the signing key and the service address taken from Config.dll.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// 签名密钥, hashed with the request time into reqPwd.
        /// </summary>
        public static string key = "ClassInstall.pluginstatistics.signkey";
        /// <summary>
        /// 接口地址, ending in '/'.
        /// </summary>
        public static string interfaceURL;

        /// <summary>
        /// 插件统计地址, worked out from interfaceURL when read.
        /// </summary>
        public static string pluginstatistics { get => interfaceURL + "pluginstatistics"; }
    }
}
