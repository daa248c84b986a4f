/*
 * Runs ClassInstall.Installer from start to end, the way an install host would. Each test makes a
 * temporary folder holding a Config.dll that points at a loopback port, invokes the install or
 * uninstall steps by reflection, and checks the files left behind. Report starts an HttpListener
 * on that port before the steps run, so the installer's first request is captured on a background
 * task and its headers and JSON body can be asserted. The last test leaves the port with no
 * listener.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;

namespace Tests
{
    public class InstallerTests
    {
        const string Channel = "测试01";
        static readonly string[] InstallSteps = { "OnBeforeInstall", "Install", "OnAfterInstall" };
        static readonly string[] UninstallSteps = { "OnBeforeUninstall", "Uninstall", "OnAfterUninstall" };

        /// <summary>
        /// Port 0 lets the operating system pick an unused loopback port, and the listener is
        /// stopped at once so that Report can bind the same port.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // An install folder holding a Config.dll whose service address is http://127.0.0.1:port/.
        static string InstallDir(int port)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The trailing '/' matters if the address is joined as Config.pluginstatistics does,
            // giving the /pluginstatistics path that the first test asserts.
            File.WriteAllText(Path.Combine(dir, "Config.dll"),
                "{\"thumbDir\":\"\",\"modelDir\":\"\",\"interFaceurl\":\"http://127.0.0.1:" + port + "/\",\"goTop\":\"0\"}");
            return dir;
        }

        // Runs the steps on ClassInstall.Installer as a host does, the protected ones by reflection.
        static void Run(string dir, string[] steps)
        {
            var installer = new ClassInstall.Installer();
            installer.Context = new InstallContext(null, new[] { "channel=" + Channel, "dir=" + dir });
            // One Hashtable is passed to every step, as a host passes the same saved state through
            // the whole sequence.
            IDictionary state = new Hashtable();
            foreach (string step in steps)
                typeof(ClassInstall.Installer).GetMethod(step, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Invoke(installer, new object[] { state });
        }

        // Runs the steps against a listener that answers and records the one request it receives.
        static HttpListenerRequest Report(string dir, int port, string[] steps, out string body)
        {
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // The accepting task starts before Run, so the request is taken while the
                // installer is sending it. Closing the response lets the installer's call return.
                var received = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    {
                        string text = reader.ReadToEnd();
                        ctx.Response.Close();
                        return Tuple.Create(ctx.Request, text);
                    }
                });
                Run(dir, steps);
                // The wait is bounded at 10 seconds, so a missing request ends in a failed
                // assertion instead of a test that never finishes.
                Assert.True(received.Wait(10000), "no report received");
                body = received.Result.Item2;
                return received.Result.Item1;
            }
        }

        static Model.pluginstatistics Record(string body)
        {
            var record = JsonConvert.DeserializeObject<Model.pluginstatistics>(body);
            Assert.Equal(Channel, record.channel);
            Assert.False(string.IsNullOrEmpty(record.ip));
            // A 13-digit value is Unix time in milliseconds, as TimeStamp.GetTimeStamp(13) gives,
            // not the 10-digit seconds form.
            Assert.Equal(13, record.endTime.ToString().Length);
            Assert.Equal(13, record.startTime.ToString().Length);
            Assert.True(record.startTime <= record.endTime);
            return record;
        }

        [Fact]
        public void InstallReportsSignedRecordAndWritesChannel()
        {
            int port = FreePort();
            string dir = InstallDir(port);
            HttpListenerRequest req = Report(dir, port, InstallSteps, out string body);

            Assert.Equal("POST", req.HttpMethod);
            Assert.Equal("/pluginstatistics", req.Url.AbsolutePath);
            Assert.Equal("model", req.Headers["reqCode"]);
            Assert.Equal("SP001", req.Headers["serviceCode"]);
            string reqTime = req.Headers["reqTime"];
            // reqTime is 14 digits and is not the 13-digit timestamp. The signature is rebuilt as
            // MD5 of the key followed by reqTime, in lower-case hex with two characters per byte,
            // so 16 bytes give 32 characters.
            Assert.Matches(@"^\d{14}$", reqTime);
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Comon.Config.key + reqTime));
            Assert.Equal(string.Concat(hash.Select(b => b.ToString("x2"))), req.Headers["reqPwd"]);
            Assert.Equal("Install", Record(body).operation);
            Assert.Equal(Channel, File.ReadAllText(Path.Combine(dir, "channel.dll")));
        }

        [Fact]
        public void UninstallReportsRecordAndRemovesChannel()
        {
            int port = FreePort();
            string dir = InstallDir(port);
            // Creating channel.dll first gives Uninstall a file to delete, so the final assertion
            // shows a deletion rather than a file that never existed.
            File.WriteAllText(Path.Combine(dir, "channel.dll"), Channel);
            Report(dir, port, UninstallSteps, out string body);

            // The uninstall record spells its operation "UnInstall" with a capital I, which
            // differs from the install record's "Install".
            Assert.Equal("UnInstall", Record(body).operation);
            Assert.False(File.Exists(Path.Combine(dir, "channel.dll")));
        }

        [Fact]
        public void InstallWithoutServiceStillWritesChannel()
        {
            // Nothing listens on this port, so the report cannot be delivered. The test passes
            // only if no install step throws and channel.dll is still written.
            string dir = InstallDir(FreePort());
            Run(dir, InstallSteps);
            Assert.Equal(Channel, File.ReadAllText(Path.Combine(dir, "channel.dll")));
        }
    }
}
