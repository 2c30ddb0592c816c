// Stands in for Windows.ApplicationModel.AppService (Windows SDK): AppServiceConnection, its statuses and event args.
// A connection is a loopback link (see LoopbackLink.cs) to the app service that PackageFamilyName and AppServiceName name.
// Its messages: kind "req" asks, kind "res" answers the "req" of the same ID. Events are raised on the creator's SynchronizationContext, if any.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Windows.ApplicationModel.AppService
{
    /// <summary>
    /// Open returns AppUnavailable when nothing answers at the endpoint and AppServiceUnavailable
    /// when the app answers "no".
    /// </summary>
    public enum AppServiceConnectionStatus { Success, AppUnavailable, AppServiceUnavailable }

    /// <summary>
    /// Carries messages both ways over one link: SendMessageAsync writes a "req" and waits in
    /// _pending for the "res" with the same ID, which the reader thread delivers, while incoming
    /// "req" lines are raised as RequestReceived and answered through
    /// AppServiceRequest.SendResponseAsync.
    /// </summary>
    public sealed class AppServiceConnection : IDisposable
    {
        /// <summary>
        /// Captured on the thread that constructs the connection; Raise posts events to it.
        /// </summary>
        private readonly SynchronizationContext _context = SynchronizationContext.Current;
        /// <summary>
        /// Maps request IDs to their waiting sends; locking it also guards _link, _closed and every
        /// write, so lines never interleave on the link.
        /// </summary>
        private readonly Dictionary<int, TaskCompletionSource<ValueSet>> _pending = new Dictionary<int, TaskCompletionSource<ValueSet>>();
        /// <summary>
        /// Null until OpenAsync is called; sends wait on it, so a message sent while the link opens
        /// goes out once the link is started.
        /// </summary>
        private Task<AppServiceConnectionStatus> _opening;
        private LoopbackLink _link;
        /// <summary>
        /// Only incremented under the lock, so the first request gets ID 1.
        /// </summary>
        private int _lastId;
        /// <summary>
        /// Once set, the end of the link raises no ServiceClosed.
        /// </summary>
        private bool _disposed;
        private bool _closed;

        public AppServiceConnection()
        {
        }

        // The service's end of a link that it has let in.
        internal AppServiceConnection(LoopbackLink link)
        {
            // Already open, so sends do not wait.
            _opening = Task.FromResult(AppServiceConnectionStatus.Success);
            Start(link);
        }

        public string PackageFamilyName { get; set; }

        public string AppServiceName { get; set; }

        public event TypedEventHandler<AppServiceConnection, AppServiceRequestReceivedEventArgs> RequestReceived;

        public event TypedEventHandler<AppServiceConnection, AppServiceClosedEventArgs> ServiceClosed;

        public Task<AppServiceConnectionStatus> OpenAsync()
        {
            return _opening = Open();
        }

        private async Task<AppServiceConnectionStatus> Open()
        {
            var opened = await LoopbackLink.OpenAsync("connect", PackageFamilyName, AppServiceName).ConfigureAwait(false);
            if (opened.Item2 == null)
            {
                // Item1 is null when nothing answered at all; any other answer without a link is a
                // refusal.
                return opened.Item1 == null ? AppServiceConnectionStatus.AppUnavailable : AppServiceConnectionStatus.AppServiceUnavailable;
            }
            Start(opened.Item2);
            return AppServiceConnectionStatus.Success;
        }

        // Answers with the response, whose Message is null when the connection is not open or goes away.
        public async Task<AppServiceResponse> SendMessageAsync(ValueSet message)
        {
            if (_opening != null)
            {
                // The status is not checked here: after a failed open _link is still null, so Send
                // returns false and the response's Message is null.
                await _opening.ConfigureAwait(false);
            }
            // RunContinuationsAsynchronously keeps the sender's continuation off the reader thread
            // that completes it and off a thread holding the _pending lock in Close.
            var answer = new TaskCompletionSource<ValueSet>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (_pending)
            {
                // The ID is registered before writing and under the lock that Answer also takes,
                // so even a fast reply finds its entry; the third send writes "req 3 ..." and
                // waits for "res 3 ...".
                _pending[++_lastId] = answer;
                if (!Send("req", _lastId.ToString(), message))
                {
                    // A failed write completes the send at once with a null Message.
                    _pending.Remove(_lastId);
                    answer.SetResult(null);
                }
            }
            return new AppServiceResponse(await answer.Task.ConfigureAwait(false));
        }

        public void Dispose()
        {
            // Set before Close so the reader thread, which ends when the link closes, skips
            // ServiceClosed.
            _disposed = true;
            Close();
        }

        /// <summary>
        /// Returns false instead of throwing when there is no link yet, after a close, or when the
        /// write fails.
        /// </summary>
        internal bool Send(string kind, string id, ValueSet message)
        {
            lock (_pending)
            {
                if (_link == null || _closed)
                {
                    return false;
                }
                try
                {
                    _link.WriteMessage(kind, id, message);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        private void Start(LoopbackLink link)
        {
            lock (_pending)
            {
                _link = link;
                // If Dispose ran while OpenAsync was pending, the late link is closed at once and
                // its reader ends right away.
                if (_closed)
                {
                    link.Close();
                }
            }
            new Thread(Read) { IsBackground = true }.Start();
        }

        private void Read()
        {
            try
            {
                string kind, id;
                ValueSet message;
                // ReadMessage returns false at the end of the stream; a broken socket throws
                // instead, and the catch handles both the same way.
                while (_link.ReadMessage(out kind, out id, out message))
                {
                    if (kind == "req")
                    {
                        var args = new AppServiceRequestReceivedEventArgs(new AppServiceRequest(this, id, message));
                        Raise(() => RequestReceived?.Invoke(this, args));
                    }
                    else
                    {
                        // Any kind other than "req" is taken as an answer; an ID that is not
                        // pending is ignored.
                        Answer(int.Parse(id), message);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Every pending send completes with null before ServiceClosed is raised.
            Close();
            if (!_disposed)
            {
                Raise(() => ServiceClosed?.Invoke(this, new AppServiceClosedEventArgs()));
            }
        }

        private void Answer(int id, ValueSet message)
        {
            TaskCompletionSource<ValueSet> answer;
            lock (_pending)
            {
                if (!_pending.TryGetValue(id, out answer))
                {
                    return;
                }
                _pending.Remove(id);
            }
            // Completed outside the lock.
            answer.SetResult(message);
        }

        private void Close()
        {
            lock (_pending)
            {
                _closed = true;
                _link?.Close();
                foreach (var answer in _pending.Values)
                {
                    answer.SetResult(null);
                }
                // _closed stays true, so any later send fails at once.
                _pending.Clear();
            }
        }

        private void Raise(Action raise)
        {
            if (_context != null)
            {
                // Post returns at once: the handler runs later on the context's thread while the
                // reader moves on to the next message.
                _context.Post(_ => raise(), null);
            }
            else
            {
                // With no context, handlers run on the reader thread, and the next message waits
                // until they return.
                raise();
            }
        }
    }

    public sealed class AppServiceResponse
    {
        internal AppServiceResponse(ValueSet message)
        {
            Message = message;
        }

        public ValueSet Message { get; private set; }
    }

    public sealed class AppServiceRequest
    {
        private readonly AppServiceConnection _connection;
        private readonly string _id;

        internal AppServiceRequest(AppServiceConnection connection, string id, ValueSet message)
        {
            _connection = connection;
            _id = id;
            Message = message;
        }

        public ValueSet Message { get; private set; }

        public Task SendResponseAsync(ValueSet message)
        {
            // The result of Send is dropped, so an answer to a closed connection is lost without
            // error and the returned task is already complete.
            _connection.Send("res", _id, message);
            return Task.FromResult(0);
        }
    }

    public sealed class AppServiceRequestReceivedEventArgs
    {
        internal AppServiceRequestReceivedEventArgs(AppServiceRequest request)
        {
            Request = request;
        }

        public AppServiceRequest Request { get; private set; }
    }

    public sealed class AppServiceClosedEventArgs
    {
    }
}
