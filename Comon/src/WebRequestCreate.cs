using System.Net;

namespace Comon
{
    /// <summary>
    /// Builds a JSON request to the service carrying the credentials of a PutModel as headers; the
    /// caller writes the body.
    /// </summary>
    public class WebRequestCreate
    {
        public static HttpWebRequest CreateObj(Model.PutModel model, string url, string method)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = method;
            req.ContentType = "application/json";
            req.Headers.Add("reqCode", model.reqCode);
            req.Headers.Add("reqPwd", model.reqPwd);
            req.Headers.Add("reqTime", model.reqTime);
            req.Headers.Add("serviceCode", model.serviceCode);
            req.Headers.Add("mToken", model.mToken);
            return req;
        }
    }
}
