// Stand-in for the phone's main (UI) thread: one thread that runs the app's work items in order,
// as Android's Looper does, and MAUI's dispatcher on it.
using System.Collections.Concurrent;
using System.Diagnostics;
using Microsoft.Maui.Dispatching;

namespace DorvaLin.Device;

public sealed class MainLoop : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<Action> _queue = new();
    readonly Thread _thread;
    long _lastWork = Stopwatch.GetTimestamp();
    int _busy, _http;

    public MainLoop()
    {
        _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
        _thread.Start();
        // HTTP calls in flight count as work: the screen is read only once their answers are in.
        DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(l =>
        {
            if (l.Name == "HttpHandlerDiagnosticListener")
                l.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
                {
                    if (e.Key == "System.Net.Http.Request") Interlocked.Increment(ref _http);
                    else if (e.Key == "System.Net.Http.Response") { Interlocked.Decrement(ref _http); Touch(); }
                }), (name, _, _) => name is "System.Net.Http.Request" or "System.Net.Http.Response");
        }));
    }

    void Loop()
    {
        SetSynchronizationContext(this);
        foreach (var work in _queue.GetConsumingEnumerable())
        {
            Interlocked.Increment(ref _busy);
            try { work(); }
            catch (Exception e) { Console.Error.WriteLine($"[main] {e.GetType().Name}: {e.Message}"); }
            finally { Interlocked.Decrement(ref _busy); Touch(); }
        }
    }

    /// <summary>Ends the thread: work posted after this is dropped.</summary>
    public void Stop() => _queue.CompleteAdding();
    public bool IsStopped => _queue.IsAddingCompleted;

    void Touch() => Interlocked.Exchange(ref _lastWork, Stopwatch.GetTimestamp());

    /// <summary>Runs <paramref name="work"/> on the main thread and returns its result.</summary>
    public T Invoke<T>(Func<T> work)
    {
        if (Thread.CurrentThread == _thread) return work();
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        _queue.Add(() => { try { done.SetResult(work()); } catch (Exception e) { done.SetException(e); } });
        return done.Task.GetAwaiter().GetResult();
    }

    /// <summary>Waits until the main thread has had nothing to do and no HTTP call was in flight for a while.</summary>
    public void WaitIdle(TimeSpan quiet, TimeSpan max)
    {
        var end = Stopwatch.GetTimestamp() + (long)(max.TotalSeconds * Stopwatch.Frequency);
        while (Stopwatch.GetTimestamp() < end)
        {
            Thread.Sleep(20);
            if (_queue.Count == 0 && Volatile.Read(ref _busy) == 0 && Volatile.Read(ref _http) <= 0
                && Stopwatch.GetElapsedTime(Interlocked.Read(ref _lastWork)) > quiet)
                return;
        }
    }

    public override void Post(SendOrPostCallback d, object state) => Dispatch(() => d(state));
    public override void Send(SendOrPostCallback d, object state) => Invoke(() => { d(state); return 0; });

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;
    public bool Dispatch(Action action)
    {
        // Work for a process that was killed (held by objects that outlive it) is dropped.
        try { return _queue.TryAdd(action); }
        catch (InvalidOperationException) { return false; }
    }
    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }
    public IDispatcherTimer CreateTimer() => new Timer(this);
    public IDispatcher GetForCurrentThread() => this;

    sealed class Timer(MainLoop loop) : IDispatcherTimer
    {
        System.Threading.Timer _timer;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;
        public event EventHandler Tick;
        public void Start()
        {
            Stop();
            _timer = new System.Threading.Timer(_ => loop.Dispatch(() =>
            {
                if (!IsRunning) return;
                if (!IsRepeating) Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }
        public void Stop() { _timer?.Dispose(); _timer = null; }
    }

    sealed class Observer<T>(Action<T> next) : IObserver<T>
    {
        public void OnCompleted() { }
        public void OnError(Exception error) { }
        public void OnNext(T value) => next(value);
    }
}
