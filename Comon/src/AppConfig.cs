namespace Comon
{
    /// <summary>
    /// Reads the plugin settings file (Config.dll, JSON) named by path.
    /// </summary>
    public class AppConfig
    {
        public static string path;

        public static Model.Appconfig getConfig()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Model.Appconfig>(System.IO.File.ReadAllText(path));
        }
    }
}
