using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Todos.StandIn;
using Xunit;

public class TrayTests : IDisposable
{
    private readonly StringWriter _output = new StringWriter();
    private readonly TextWriter _log;
    private ToDoApp _todo;
    private Tray _tray;

    public TrayTests()
    {
        // Wrapped so that lines written from any thread are serialized, and so that Output can
        // lock this same object for a consistent read.
        _log = TextWriter.Synchronized(_output);
    }

    // The stand-in's endpoint: a free loopback port.
    static TrayTests()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        Environment.SetEnvironmentVariable("TODO_APP_ENDPOINT", "localhost:" + ((IPEndPoint)free.LocalEndpoint).Port);
        free.Stop();
    }

    public void Dispose()
    {
        // Either may be null when Start never ran or ran without To Do. Tray.Exit skips asking the
        // tray to exit when it already has.
        _todo?.Exit();
        _tray?.Exit();
    }

    private void Start(bool withToDo = true)
    {
        _todo = withToDo ? new ToDoApp(_log) : null;
        _tray = new Tray();
    }

    // What the stand-in printed (TextWriter.Synchronized locks the writer itself).
    private string Output
    {
        get
        {
            lock (_log)
            {
                return _output.ToString();
            }
        }
    }

    private void Saw(string line)
    {
        // Requires the text to end a line. Until polls up to 200 times at 50 ms, about 10 s, and
        // then fails the test.
        Tray.Until(() => Output.Contains(line + Environment.NewLine), line);
    }

    [Fact]
    public void Start_ShowsIconWithTranslatedMenu_AndConnects()
    {
        Start();
        Assert.True(_tray.Icon.Visible);
        Assert.Equal(new[] { "Öffnen", "Config", "Beenden" }, _tray.MenuLabels);
        Saw("connection established");
    }

    [Fact]
    public void Start_WithoutToDoApp_ShowsOpenAndQuit_ThenConnectsOnceToDoRuns()
    {
        Start(withToDo: false);
        Assert.True(_tray.Icon.Visible);
        Assert.Equal(new[] { "Open", "Config", "Quit" }, _tray.MenuLabels);
        _todo = new ToDoApp(_log);
        _tray.ClickIcon(MouseButtons.Right);
        Saw("telemetry: right-click");
    }

    [Fact]
    public void Open_FromMenuOrLeftClick_LaunchesToDo()
    {
        Start();
        _tray.Click("Öffnen");
        Saw("telemetry: open-click");
        Saw("activated: ms-to-do:");
        _tray.ClickIcon(MouseButtons.Left);
        Saw("telemetry: icon-click");
        // Counts matching lines, because the first activation already satisfies a plain Saw.
        Tray.Until(() => Output.Split('\n').Count(l => l.StartsWith("activated: ms-to-do:")) == 2, "second activation");
    }

    [Fact]
    public void Quit_ExitsToDoAndTray()
    {
        Start();
        _tray.Click("Beenden");
        Saw("exit-uwp-app");
        Assert.True(_todo.Exited.WaitOne(10000));
        Tray.Until(() => _tray.Exited.IsCompleted, "the tray's exit");
    }

    [Fact]
    public async Task ToDoAsksTrayToExit_TrayAnswersAndExits()
    {
        Start();
        Saw("connection established");
        Assert.Equal("INVALID REQUEST", (await _todo.Ask("open-the-door"))["ERROR"]);
        Assert.True((await _todo.Ask("exit-system-tray-app")).ContainsKey("system-tray-app-exited"));
        Tray.Until(() => _tray.Exited.IsCompleted, "the tray's exit");
    }

    [Fact]
    public void ToDoGoesAway_NextRightClickOpensNewConnection()
    {
        Start();
        Saw("connection established");
        _todo.Exit();
        // Reads the tray's private _connection by reflection and waits for it to become null after
        // To Do exits.
        Tray.Until(() => _tray.Field("_connection") == null, "connection unregistered");
        _todo = new ToDoApp(_log);
        _tray.ClickIcon(MouseButtons.Right);
        Saw("telemetry: right-click");
        // The right-click must reconnect and report without launching To Do, so no activation line
        // may appear.
        Assert.DoesNotContain("activated", Output);
    }

    [Fact]
    public void Config_OpensConfigWindow()
    {
        Start();
        _tray.Click("Config");
        Tray.Until(() => ((Form)_tray.Field("_configWindow")).Visible, "config window shown");
        var closed = (Form)_tray.Field("_configWindow");
        // Close must run on the window's own thread. The field is read again after the second
        // click, so a replaced window is checked too.
        closed.Invoke(new Action(closed.Close));
        _tray.Click("Config");
        Tray.Until(() => ((Form)_tray.Field("_configWindow")).Visible, "config window shown again");
    }
}
