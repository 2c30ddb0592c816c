// Not a Windows API: the stubs' plumbing. The apps of the stand-in To Do package are reached at one loopback
// endpoint, "host:port" from the environment variable TODO_APP_ENDPOINT (default localhost:47615).
// A link is one TCP connection carrying lines of text; its first line says what the caller wants, and the app answers "ok" or "no".
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Windows
{
    internal sealed class LoopbackLink
    {
        public readonly TcpClient Client;
        public readonly StreamReader Reader;
        public readonly StreamWriter Writer;

        public LoopbackLink(TcpClient client)
        {
            Client = client;
            Reader = new StreamReader(client.GetStream());
            Writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
        }

        public static IPEndPoint Endpoint()
        {
            var setting = Environment.GetEnvironmentVariable("TODO_APP_ENDPOINT") ?? "localhost:47615";
            var colon = setting.LastIndexOf(':');
            var address = Dns.GetHostAddresses(setting.Substring(0, colon)).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            return new IPEndPoint(address, int.Parse(setting.Substring(colon + 1)));
        }

        // Returns the app's answer to the first line ("ok" or "no"; null when no app is there), and the link when it is "ok".
        public static async Task<Tuple<string, LoopbackLink>> OpenAsync(string firstLine)
        {
            var client = new TcpClient();
            try
            {
                var endpoint = Endpoint();
                await client.ConnectAsync(endpoint.Address, endpoint.Port).ConfigureAwait(false);
                var link = new LoopbackLink(client);
                link.Writer.WriteLine(firstLine);
                var answer = await link.Reader.ReadLineAsync().ConfigureAwait(false);
                if (answer == "ok")
                {
                    return Tuple.Create(answer, link);
                }
                client.Close();
                return Tuple.Create(answer ?? "no", (LoopbackLink)null);
            }
            catch (Exception)
            {
                client.Close();
                return Tuple.Create((string)null, (LoopbackLink)null);
            }
        }
    }
}
