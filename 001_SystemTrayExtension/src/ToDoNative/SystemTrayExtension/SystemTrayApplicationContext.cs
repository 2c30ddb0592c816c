/*
 * Runs a Windows Forms tray icon that exchanges ValueSet messages with the packaged app over an
 * app service connection. Construction builds the icon, whose menu labels come from a
 * "get-translations" request, and sends an "establish-connection" message. Every outgoing message
 * goes through SendMessageAsync, which opens the connection lazily and shares one setup task among
 * all callers. Icon clicks and menu items launch the app through its URI, and each of them sends a
 * telemetry string. An incoming "exit-system-tray-app" request is answered before the process
 * exits. On ApplicationExit the icon is disposed and the connection is unregistered.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using Windows.System;
using Windows.ApplicationModel;
using Windows.Foundation.Collections;
using Windows.ApplicationModel.AppService;

namespace Microsoft.Todos.SystemTrayExtension
{
    /// <summary>
    /// TO DO SYSTEM TRAY EXTENSION
    /// </summary>
    ///

    internal partial class SystemTrayApplicationContext : ApplicationContext
    {
        /// <summary>
        /// Created only by SetupConnection and set back to null by UnregisterConnection, so a
        /// non-null value means an attempt was made and has not yet been torn down.
        /// </summary>
        private AppServiceConnection _connection;
        private NotifyIcon _notifyIcon;
        private ConfigForm _configWindow = new ConfigForm();
        /// <summary>
        /// Holds the pending or finished connection attempt so that concurrent sends await a single
        /// OpenAsync; UnregisterConnection clears it, and the next send then starts a new attempt.
        /// </summary>
        private Task<bool> _setupTask;

        public SystemTrayApplicationContext()
        {
            // Neither call is awaited. CreateNotifyIcon reaches SendMessageAsync first and starts
            // _setupTask, so EstablishConnection's message reuses that same attempt instead of
            // opening a second connection.
            CreateNotifyIcon();
            EstablishConnection();
            Application.ApplicationExit += new EventHandler(SystemTray_Closing);
        }

        /// <summary>
        /// Yields true only when the reply carries the "connection-established" key; the
        /// constructor ignores the result.
        /// </summary>
        private async Task<bool> EstablishConnection()
        {
            var payload = new ValueSet()
            {
                { "establish-connection", "" }
            };

            var response = (await SendMessageAsync(payload));

            if (response.ContainsKey("connection-established"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Launches the app before the "open-click" telemetry is sent, so a slow or failed send
        /// never delays the launch; any exception is swallowed because async void handlers cannot
        /// report it.
        /// </summary>
        private async void OpenApp(object sender, EventArgs e)
        {
            try
            {
                OpenApp();

                var message = new ValueSet()
                {
                    { "telemetry", "open-click" }
                };

                await SendTelemetry(message);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A form that has been closed is disposed, so a fresh ConfigForm replaces it before Show
        /// is called.
        /// </summary>
        private void OpenConfig(object sender, EventArgs e)
        {
            if (_configWindow.IsDisposed)
            {
                _configWindow = new ConfigForm();
            }

            _configWindow.Show();
        }

        /// <summary>
        /// The finally block runs Application.Exit whether the "exit-uwp-app" send completes or
        /// throws, so Quit always closes the tray process.
        /// </summary>
        private async void CloseApp(object sender, EventArgs e)
        {
            try
            {
                var payload = new ValueSet()
                {
                    { "exit-uwp-app", "" }
                };

                await (SendTelemetry(payload));

                return;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Swallows send failures so that telemetry can never break the click handlers that await
        /// it.
        /// </summary>
        private async Task SendTelemetry(ValueSet message)
        {
            try
            {
                await SendMessageAsync(message);
            }
            catch (Exception)
            {
            }
        }

        private async Task<ValueSet> GetTranslations()
        {
            var message = new ValueSet()
            {
                { "get-translations", "" }
            };

            return await SendMessageAsync(message);
        }

        private async void CreateNotifyIcon()
        {
            // The guard helps only after an earlier call has finished, because _notifyIcon is
            // assigned after the translation await.
            if (_notifyIcon != null)
            {
                return;
            }

            // These defaults stay when translations are null or lack a key; an entry that is not a
            // string becomes null through the "as" cast.
            var openButtonText = "Open";
            var quitButtonText = "Quit";

            var openButton = "open-button";
            var quitButton = "quit-button";

            var translationDictionary = await GetTranslations();

            if (translationDictionary != null && translationDictionary.ContainsKey(openButton))
            {
                openButtonText = translationDictionary[openButton] as string;
            }

            if (translationDictionary != null && translationDictionary.ContainsKey(quitButton))
            {
                quitButtonText = translationDictionary[quitButton] as string;
            }

            var openApp = new MenuItem(openButtonText, OpenApp);
            var openConfig = new MenuItem("Config", OpenConfig);
            var closeApp = new MenuItem(quitButtonText, CloseApp);

            // Windows Forms draws the default item in bold.
            openApp.DefaultItem = true;

            var notifyIcon = new NotifyIcon
            {
                Icon = Properties.Resources.ToDoTrayDefault,
                Visible = true,
                ContextMenu = new ContextMenu(new MenuItem[] { openApp, openConfig, closeApp }),
                Text = "Sample To Do"
            };

            notifyIcon.Click += Icon_Click;

            _notifyIcon = notifyIcon;
        }

        private async void Icon_Click(object sender, EventArgs e)
        {
            var me = e as MouseEventArgs; // Mono raises a left click with plain EventArgs
            var message = new ValueSet();

            // A right click only records telemetry, since the context menu opens by itself; a left
            // click, or any plain EventArgs, records "icon-click" and then launches the app.
            if (me != null && me.Button == MouseButtons.Right)
            {
                message.Add("telemetry", "right-click");
                await SendTelemetry(message);
            }
            else
            {
                message.Add("telemetry", "icon-click");
                await SendTelemetry(message);
                OpenApp();
            }
        }

        private async void OpenApp()
        {
            try
            {
				// Launch failures are ignored; the tray keeps running either way.
				await Launcher.LaunchUriAsync(new Uri("ms-to-do:"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// UWP app service interactions
        /// </summary>
        ///

        // Send messages and receive responses from ToDoNative
        private async Task<ValueSet> SendMessageAsync(IDictionary<string, object> message)
        {
            // The entries are copied because callers pass any IDictionary, while
            // AppServiceConnection.SendMessageAsync takes a ValueSet.
            var sendMessage = new ValueSet();

            foreach (var kvp in message)
            {
                sendMessage.Add(kvp);
            }

            if (_setupTask == null)
            {
                // When the app opens for the first time, the connection doesn't exist.
                // We need to establish the connection with ToDoNative.
                _setupTask = SetupConnection();
            }

            var result = await _setupTask;

            if (!result)
            {
                // Connection failed to be established.
                // Ignore the message, return null.
                return null;
            }

            // We have a connected state
            // Send the message and return the response value set.

            var response = await _connection.SendMessageAsync(sendMessage);

            // If the response is null, the shared host has been closed/crashed/killed
            // and the value set will be null. 

            return response?.Message;
        }

        private async Task<bool> SetupConnection()
        {
            // The service can be called by any background process, so we need to make sure the correct inbound app service endpoint is targeted.
            _connection = new AppServiceConnection();
            _connection.PackageFamilyName = Windows.ApplicationModel.Package.Current.Id.FamilyName;
            _connection.AppServiceName = "ToDoSystemTrayExtensionService";
            _connection.ServiceClosed += Connection_ServiceClosed;
            _connection.RequestReceived += Connection_RequestReceived;

            var result = await _connection.OpenAsync();

            // Unregistering disposes the half-built connection and clears _setupTask, so a later
            // send can try again rather than reuse a failed task.
            if (result != AppServiceConnectionStatus.Success)
            {
                UnregisterConnection();
                return false;
            }

            return true;
        }
    
    private async void Connection_RequestReceived(AppServiceConnection sender, AppServiceRequestReceivedEventArgs args)
        {
            var request = (args.Request.Message["action"] as string); // safe cast to string, not making an assumption here

            var response = new ValueSet();

            // Only this action is recognised; every other value, including null from a non-string,
            // gets an ERROR reply.
            if (request == "exit-system-tray-app")
            {
                response.Add("system-tray-app-exited", "");
                // Without the await, Application.Exit could end the process before the app
                // receives its acknowledgement.
                await args.Request.SendResponseAsync(response); // respond before quit
                Application.Exit();
            }
            else
            {
                response.Add("ERROR", "INVALID REQUEST");
                await args.Request.SendResponseAsync(response);
            }
        }

        /// <summary>
        /// Once the host closes, the connection cannot be reused; unregistering makes the next
        /// SendMessageAsync open a new one.
        /// </summary>
        private void Connection_ServiceClosed(AppServiceConnection sender, AppServiceClosedEventArgs args)
        {
            UnregisterConnection();
        }

        /// <summary>
        /// Subscribed to ApplicationExit, so it also runs after Quit or a remote exit request.
        /// </summary>
        private void SystemTray_Closing(object sender, EventArgs e)
        {
            DisposeNotifyIcon();
            UnregisterConnection();
        }

        private void DisposeNotifyIcon()
        {
            if (_notifyIcon != null)
            {
                // Hiding the icon before Dispose removes it from the tray right away instead of
                // leaving a stale icon.
                _notifyIcon.Click -= Icon_Click;
                _notifyIcon.Visible = false;
                _notifyIcon.Dispose();
                _notifyIcon = null;
            }
        }

        private void UnregisterConnection()
        {
            if (_connection != null)
            {
                _connection.ServiceClosed -= Connection_ServiceClosed;
                _connection.RequestReceived -= Connection_RequestReceived;
                _connection.Dispose();
                _connection = null;
                // Clearing the cached task is what makes SendMessageAsync call SetupConnection
                // again on the next message.
                _setupTask = null;
            }
        }
    }
}
