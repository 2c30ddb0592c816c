using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Todos.SystemTrayExtension;
using Xunit;

// Runs the tray as Program.cs does, Application.Run of a SystemTrayApplicationContext, on one UI thread for all
// tests (Mono's WinForms posts continuations to the thread that made the first control), and clicks it there.
internal sealed class Tray
{
    /// <summary>
    /// Every Tray's job runs in turn on the one thread started below. A Tray's Application.Run must
    /// return through Exit before the next Tray's constructor can get past started.Wait.
    /// </summary>
    private static readonly BlockingCollection<Action> Jobs = new BlockingCollection<Action>();
    private SystemTrayApplicationContext _context;
    private SynchronizationContext _ui;

    static Tray()
    {
        new Thread(() => { foreach (var job in Jobs.GetConsumingEnumerable()) job(); }) { IsBackground = true }.Start();
    }

    public Tray()
    {
        var started = new ManualResetEventSlim();
        var exited = new TaskCompletionSource<bool>();
        Jobs.Add(() =>
        {
            _context = new SystemTrayApplicationContext();
            // Read on the loop's thread after the context is built. Click, ClickIcon and Exit send
            // through it.
            _ui = SynchronizationContext.Current;
            // Signalled before Run, because Run blocks until the tray exits.
            started.Set();
            Application.Run(_context);
            exited.SetResult(true);
        });
        started.Wait();
        Exited = exited.Task;
    }

    public Task Exited { get; private set; }

    public NotifyIcon Icon
    {
        get
        {
            Until(() => Field("_notifyIcon") != null, "the tray icon");
            return (NotifyIcon)Field("_notifyIcon");
        }
    }

    public string[] MenuLabels
    {
        get { return Icon.ContextMenu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray(); }
    }

    public static void Until(Func<bool> condition, string what)
    {
        // Polls every 50 ms up to 200 times, about 10 s. The assert checks once more, so a
        // condition met during the last sleep still passes.
        for (var i = 0; i < 200 && !condition(); i++)
        {
            Thread.Sleep(50);
        }
        Assert.True(condition(), "timed out waiting for " + what);
    }

    public object Field(string name)
    {
        return typeof(SystemTrayApplicationContext).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_context);
    }

    public void Click(string label)
    {
        var item = Icon.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == label);
        // Send blocks until the click's handlers have run on the UI thread.
        _ui.Send(_ => item.PerformClick(), null);
    }

    // Raises the icon's Click: Mono's NotifyIcon raises a left click with plain EventArgs, Windows' any click with
    // MouseEventArgs (Mono raises none for a right click).
    public void ClickIcon(MouseButtons button)
    {
        var icon = Icon;
        var args = button == MouseButtons.Left ? EventArgs.Empty : new MouseEventArgs(button, 1, 0, 0, 0);
        var onClick = typeof(NotifyIcon).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
        _ui.Send(_ => onClick.Invoke(icon, new object[] { args }), null);
    }

    public void Exit()
    {
        // Once Run has returned, no loop is left to carry Application.Exit.
        if (!Exited.IsCompleted)
        {
            _ui.Send(_ => Application.Exit(), null);
        }
        Assert.True(Exited.Wait(10000), "the tray did not exit");
    }
}
