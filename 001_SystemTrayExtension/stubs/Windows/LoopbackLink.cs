// Not a Windows API: the stubs' plumbing. The apps of the stand-in To Do package are reached at one loopback
// endpoint, "host:port" from the environment variable TODO_APP_ENDPOINT (default localhost:47615).
// A link is one TCP connection carrying lines of text. The first line says what the caller wants (escaped words
// joined by ' '), and the app answers "ok" or "no". After "ok" an app service link carries messages, one a line:
// "KIND ID PAIRS", PAIRS a ValueSet's escaped key=value pairs joined by '&' (values are strings here).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Windows.Foundation.Collections;

namespace Windows
{
    internal sealed class LoopbackLink
    {
        private readonly TcpClient _client;
        private readonly StreamReader _reader;
        private readonly StreamWriter _writer;

        public LoopbackLink(TcpClient client)
        {
            _client = client;
            _reader = new StreamReader(client.GetStream());
            _writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
        }

        public static IPEndPoint Endpoint()
        {
            var setting = Environment.GetEnvironmentVariable("TODO_APP_ENDPOINT") ?? "localhost:47615";
            var colon = setting.LastIndexOf(':');
            var address = Dns.GetHostAddresses(setting.Substring(0, colon)).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            return new IPEndPoint(address, int.Parse(setting.Substring(colon + 1)));
        }

        // Returns the app's answer to the request ("ok" or "no"; null when no app is there), and the link when it is "ok".
        public static async Task<Tuple<string, LoopbackLink>> OpenAsync(params string[] request)
        {
            var client = new TcpClient();
            try
            {
                var endpoint = Endpoint();
                await client.ConnectAsync(endpoint.Address, endpoint.Port).ConfigureAwait(false);
                var link = new LoopbackLink(client);
                link._writer.WriteLine(string.Join(" ", request.Select(Uri.EscapeDataString)));
                var answer = await link._reader.ReadLineAsync().ConfigureAwait(false);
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

        // The app's side: the words of the caller's first line, then its answer.
        public string[] ReadRequest()
        {
            return (_reader.ReadLine() ?? "").Split(' ').Select(Uri.UnescapeDataString).ToArray();
        }

        public void Answer(bool ok)
        {
            _writer.WriteLine(ok ? "ok" : "no");
        }

        public void WriteMessage(string kind, string id, ValueSet message)
        {
            var pairs = message.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(Convert.ToString(kv.Value)));
            _writer.WriteLine(kind + " " + id + " " + string.Join("&", pairs));
        }

        // Returns false at the end of the link.
        public bool ReadMessage(out string kind, out string id, out ValueSet message)
        {
            var line = _reader.ReadLine();
            var parts = (line ?? "").Split(new[] { ' ' }, 3);
            kind = parts[0];
            id = parts.Length > 1 ? parts[1] : "";
            message = new ValueSet();
            foreach (var pair in (parts.Length > 2 ? parts[2] : "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var keyValue = pair.Split('=');
                message[Uri.UnescapeDataString(keyValue[0])] = Uri.UnescapeDataString(keyValue.Length > 1 ? keyValue[1] : "");
            }
            return line != null;
        }

        public void Close()
        {
            _client.Close();
        }
    }
}
