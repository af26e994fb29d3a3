// Stand-in for MAUI's MessagingCenter (internal in Microsoft.Maui.Controls 10): a message reaches
// the callbacks subscribed under the same message, the exact sender type and the same argument
// type. Callbacks run synchronously on the sender's thread. Subscribers are held weakly: a
// callback lives as long as its subscriber, and a collected subscriber receives nothing.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DorvaLin.App;

public static class MessagingCenter
{
    sealed class Subscription
    {
        public WeakReference<object> Subscriber;
        public WeakReference<Action<object, object>> Callback;
    }

    static readonly object _gate = new object();
    static readonly Dictionary<(string, Type, Type), List<Subscription>> _subscriptions = new Dictionary<(string, Type, Type), List<Subscription>>();
    // Keeps each callback alive for as long as its subscriber, without keeping the subscriber alive.
    static readonly ConditionalWeakTable<object, List<Action<object, object>>> _callbacks = new ConditionalWeakTable<object, List<Action<object, object>>>();

    public static void Send<TSender>(TSender sender, string message) where TSender : class
    {
        send((message, typeof(TSender), null), sender, null);
    }

    public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
    {
        send((message, typeof(TSender), typeof(TArgs)), sender, args);
    }

    public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback) where TSender : class
    {
        if (callback == null)
            throw new ArgumentNullException(nameof(callback));
        subscribe((message, typeof(TSender), null), subscriber, (sender, args) => callback((TSender)sender));
    }

    public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback) where TSender : class
    {
        if (callback == null)
            throw new ArgumentNullException(nameof(callback));
        subscribe((message, typeof(TSender), typeof(TArgs)), subscriber, (sender, args) => callback((TSender)sender, (TArgs)args));
    }

    public static void Unsubscribe<TSender>(object subscriber, string message) where TSender : class
    {
        if (subscriber == null)
            throw new ArgumentNullException(nameof(subscriber));
        lock (_gate)
        {
            if (!_subscriptions.TryGetValue((message, typeof(TSender), null), out var list))
                return;
            foreach (var subscription in list.FindAll(s => s.Subscriber.TryGetTarget(out var target) && target == subscriber))
            {
                list.Remove(subscription);
                if (subscription.Callback.TryGetTarget(out var callback) && _callbacks.TryGetValue(subscriber, out var callbacks))
                    callbacks.Remove(callback);
            }
        }
    }

    static void subscribe((string, Type, Type) key, object subscriber, Action<object, object> callback)
    {
        if (subscriber == null)
            throw new ArgumentNullException(nameof(subscriber));
        lock (_gate)
        {
            _callbacks.GetOrCreateValue(subscriber).Add(callback);
            if (!_subscriptions.TryGetValue(key, out var list))
                _subscriptions[key] = list = new List<Subscription>();
            list.Add(new Subscription
            {
                Subscriber = new WeakReference<object>(subscriber),
                Callback = new WeakReference<Action<object, object>>(callback)
            });
        }
    }

    static void send((string, Type, Type) key, object sender, object args)
    {
        if (sender == null)
            throw new ArgumentNullException(nameof(sender));
        List<Subscription> snapshot;
        lock (_gate)
        {
            if (!_subscriptions.TryGetValue(key, out var list))
                return;
            // Subscriptions whose subscriber has been collected are dropped.
            list.RemoveAll(s => !s.Subscriber.TryGetTarget(out _));
            snapshot = new List<Subscription>(list);
        }
        foreach (var subscription in snapshot)
        {
            // A callback that unsubscribes another one stops it from receiving this message too.
            lock (_gate)
            {
                if (!_subscriptions[key].Contains(subscription))
                    continue;
            }
            if (subscription.Subscriber.TryGetTarget(out _) && subscription.Callback.TryGetTarget(out var callback))
                callback(sender, args);
        }
    }
}
