// Stand-in for the statistics service behind Config.dll's interFaceurl, which can't be had: it
// takes the POST /pluginstatistics records that ClassInstall.Installer sends, checks their
// signature and prints them. Not the real service.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace StatisticsServer
{
    class Program
    {
        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:18080/");
            listener.Start();
            Console.WriteLine("listening on " + listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath != "/pluginstatistics")
                {
                    ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                    continue;
                }
                Model.getMessage answer = Handle(ctx.Request);
                byte[] bytes = Encoding.UTF8.GetBytes(Comon.JsonHelper.Object2Json(answer));
                ctx.Response.ContentType = "application/json";
                ctx.Response.Close(bytes, false);
            }
        }

        static Model.getMessage Handle(HttpListenerRequest req)
        {
            var answer = new Model.getMessage { result = "fail" };
            // reqPwd is the lower-case MD5 hex of the signing key followed by reqTime.
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Comon.Config.key + req.Headers["reqTime"]));
            if (req.Headers["reqPwd"] != string.Concat(hash.Select(b => b.ToString("x2"))))
            {
                answer.message = "bad signature";
                return answer;
            }
            Model.pluginstatistics record = null;
            try
            {
                using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
                    record = Newtonsoft.Json.JsonConvert.DeserializeObject<Model.pluginstatistics>(reader.ReadToEnd());
            }
            catch (Newtonsoft.Json.JsonException)
            {
            }
            if (record == null)
            {
                answer.message = "unreadable body";
                return answer;
            }
            Console.WriteLine("{0} channel={1} ip={2} startTime={3} endTime={4}",
                record.operation, record.channel, record.ip, record.startTime, record.endTime);
            answer.result = "success";
            return answer;
        }
    }
}
