// Stands in for the Microsoft To Do app: at the loopback endpoint (see ../Windows/LoopbackLink.cs) it serves the app service
// ToDoSystemTrayExtensionService and the ms-to-do: scheme, and prints what it gets. Each line typed into it is sent
// to the tray as an "action" request, and the answer is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Windows;
using Windows.ApplicationModel;
using Windows.ApplicationModel.AppService;
using Windows.Foundation.Collections;

namespace Microsoft.Todos.StandIn
{
    /// <summary>
    /// Serves every tray link on the app's side: a background thread accepts loopback connections,
    /// Serve answers the first line of each, and connected trays are kept in _trays, newest last,
    /// so Ask talks to the most recent one.
    /// </summary>
    public class ToDoApp
    {
        /// <summary>
        /// Set by Exit, and Main blocks on it, so the process ends once the tray sends
        /// "exit-uwp-app" or Exit is called.
        /// </summary>
        public readonly ManualResetEvent Exited = new ManualResetEvent(false);
        /// <summary>
        /// Guarded by locking the list itself, because the accept thread adds to it, ServiceClosed
        /// handlers remove from it, and Ask and Exit read it from other threads.
        /// </summary>
        private readonly List<AppServiceConnection> _trays = new List<AppServiceConnection>();
        private readonly TextWriter _output;
        private readonly TcpListener _listener = new TcpListener(LoopbackLink.Endpoint());

        public ToDoApp(TextWriter output)
        {
            _output = output;
            _listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _listener.Start();
            _output.WriteLine("To Do stand-in listening on " + _listener.LocalEndpoint + "; type an action for the tray (e.g. exit-system-tray-app)");
            // A background thread, so accepting does not keep the process alive once Main returns.
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public static void Main()
        {
            var app = new ToDoApp(Console.Out);
            // Console input is read on its own background thread so Main can block on Exited, and
            // the process can end while ReadLine is still waiting.
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    // Blank lines are skipped and other lines are trimmed; each line waits for its
                    // answer before the next one is read.
                    if (line.Trim() != "")
                    {
                        app.Ask(line.Trim()).Wait();
                    }
                }
            }) { IsBackground = true }.Start();
            app.Exited.WaitOne();
        }

        // Sends an action to the tray that connected last, and prints its answer.
        public async Task<ValueSet> Ask(string action)
        {
            AppServiceConnection tray;
            lock (_trays)
            {
                // LastOrDefault gives null when no tray is connected; the tray is chosen under the
                // lock, but the send happens outside it.
                tray = _trays.LastOrDefault();
            }
            // With no tray nothing is sent, and a link that closes mid-send gives a null Message,
            // so both cases print "none, no tray"; typing exit-system-tray-app sends
            // {action=exit-system-tray-app} and prints each reply pair as key=value.
            var response = tray == null ? null : await tray.SendMessageAsync(new ValueSet { { "action", action } }).ConfigureAwait(false);
            var answer = response?.Message;
            _output.WriteLine("answer: " + (answer == null ? "none, no tray" : string.Join(", ", answer.Select(kv => kv.Key + "=" + kv.Value))));
            return answer;
        }

        public void Exit()
        {
            // Stopping the listener makes the blocked AcceptTcpClient throw, which ends the Listen
            // loop.
            _listener.Stop();
            lock (_trays)
            {
                // Dispose sets each connection's disposed flag before closing it, so its reader
                // thread ends without raising ServiceClosed for that tray.
                _trays.ForEach(tray => tray.Dispose());
            }
            // Set last, after the links are closed, to release Main.
            Exited.Set();
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    // Blocks until a caller connects, and throws once Exit stops the listener; the
                    // outer catch turns that into the end of the thread.
                    var client = _listener.AcceptTcpClient();
                    try
                    {
                        // Serve runs on this thread, so a caller's first line is read before the
                        // next connection is accepted; a tray's later messages are read by its
                        // connection's own thread.
                        Serve(new LoopbackLink(client));
                    }
                    catch (Exception)
                    {
                        // A failure while serving closes only that client, and the loop goes on
                        // accepting.
                        client.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void Serve(LoopbackLink link)
        {
            var request = link.ReadRequest();
            // A launch request is "launch" plus the URI (see Launcher); only ms-to-do: URIs are
            // accepted, printed and answered "ok", then the link is closed because nothing else
            // flows on it.
            if (request.Length == 2 && request[0] == "launch" && request[1].StartsWith("ms-to-do:"))
            {
                _output.WriteLine("activated: " + request[1]);
                link.Answer(true);
                link.Close();
            }
            else if (request.Length == 3 && request[0] == "connect" && request[1] == Package.Current.Id.FamilyName && request[2] == "ToDoSystemTrayExtensionService")
            {
                // Hooked before the "ok", after which the tray may send.
                var tray = new AppServiceConnection(link);
                tray.RequestReceived += Tray_RequestReceived;
                tray.ServiceClosed += Tray_ServiceClosed;
                // The tray is listed before "ok" is sent, so an Ask made as soon as the tray
                // connects finds it.
                lock (_trays)
                {
                    _trays.Add(tray);
                }
                // The link stays open; the connection's reader thread, started in its constructor,
                // now owns it.
                link.Answer(true);
            }
            else
            {
                // Any other first line, such as a connect to another package family or service,
                // gets "no", which the caller's Open maps to AppServiceUnavailable.
                link.Answer(false);
                link.Close();
            }
        }

        private void Tray_ServiceClosed(AppServiceConnection sender, AppServiceClosedEventArgs args)
        {
            _output.WriteLine("tray disconnected");
            lock (_trays)
            {
                // Removing a tray that Exit already disposed does nothing.
                _trays.Remove(sender);
            }
        }

        /// <summary>
        /// The keys are checked independently, so one message can, for example, both establish the
        /// connection and ask for translations, and the reply merges the keys of both.
        /// </summary>
        private async void Tray_RequestReceived(AppServiceConnection sender, AppServiceRequestReceivedEventArgs args)
        {
            var message = args.Request.Message;
            var response = new ValueSet();
            if (message.ContainsKey("establish-connection"))
            {
                response.Add("connection-established", "");
                _output.WriteLine("connection established");
            }
            if (message.ContainsKey("get-translations"))
            {
                var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "translations.txt");
                // Reads translations.txt beside the executable; each "key=value" line becomes a
                // reply pair, and lines that do not split into exactly two parts, such as "a=b=c",
                // are dropped.
                foreach (var pair in File.ReadAllLines(file).Select(l => l.Split('=')).Where(p => p.Length == 2))
                {
                    response.Add(pair[0], pair[1]);
                }
            }
            if (message.ContainsKey("telemetry"))
            {
                _output.WriteLine("telemetry: " + message["telemetry"]);
            }
            if (message.ContainsKey("exit-uwp-app"))
            {
                _output.WriteLine("exit-uwp-app");
            }
            await args.Request.SendResponseAsync(response);
            // Exit runs only after the reply is sent, so the tray gets its answer before the links
            // close.
            if (message.ContainsKey("exit-uwp-app"))
            {
                Exit();
            }
        }
    }
}
