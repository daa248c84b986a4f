namespace Comon
{
    /// <summary>
    /// JSON text of an object's public properties.
    /// </summary>
    public class JsonHelper
    {
        public static string Object2Json(object obj)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }
    }
}
