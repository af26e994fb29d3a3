// Stands in for the Android runtime's Java.Interop layer. There is no JVM here: a handle is a
// number that names a managed peer, a string or an array kept in PeerTable; a call into a Java
// method returns the type's default; a static object field (an INSTANCE, an enum constant) gives
// one peer per field, built through the type's (IntPtr, JniHandleOwnership) constructor.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }
        public IntPtr Handle { get; }
        public bool IsValid => Handle != IntPtr.Zero;
    }

    /// <summary>An argument of a Java call; only its bits are kept, since no Java code reads them.</summary>
    public struct JniArgumentValue
    {
        readonly long bits;
        public JniArgumentValue(bool value) { bits = value ? 1 : 0; }
        public JniArgumentValue(sbyte value) { bits = value; }
        public JniArgumentValue(char value) { bits = value; }
        public JniArgumentValue(short value) { bits = value; }
        public JniArgumentValue(int value) { bits = value; }
        public JniArgumentValue(long value) { bits = value; }
        public JniArgumentValue(float value) { bits = BitConverter.SingleToInt32Bits(value); }
        public JniArgumentValue(double value) { bits = BitConverter.DoubleToInt64Bits(value); }
        public JniArgumentValue(IntPtr value) { bits = (long)value; }
        public JniArgumentValue(JniObjectReference value) { bits = (long)value.Handle; }
        public JniArgumentValue(IJavaPeerable value) { bits = value == null ? 0 : (long)value.PeerReference.Handle; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

    /// <summary>The handles in use: peers are held weakly (static field peers strongly), strings and arrays until deleted.</summary>
    internal static class PeerTable
    {
        static long next = 0x1000;
        static readonly ConcurrentDictionary<IntPtr, WeakReference<object>> peers = new();
        static readonly ConcurrentDictionary<IntPtr, object> values = new();
        static readonly ConcurrentDictionary<IntPtr, object> pinned = new();

        public static IntPtr NewHandle() => (IntPtr)Interlocked.Increment(ref next);

        public static void Register(IntPtr handle, object peer)
        {
            if (handle == IntPtr.Zero)
                return;
            peers[handle] = new WeakReference<object>(peer);
            if (pinned.ContainsKey(handle))
                pinned[handle] = peer;
        }

        public static void Pin(IntPtr handle) => pinned.TryAdd(handle, null);

        public static object Peer(IntPtr handle) =>
            handle != IntPtr.Zero && peers.TryGetValue(handle, out var w) && w.TryGetTarget(out var p) ? p : null;

        public static IntPtr Add(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            var handle = NewHandle();
            values[handle] = value;
            return handle;
        }

        public static object Value(IntPtr handle) => handle != IntPtr.Zero && values.TryGetValue(handle, out var v) ? v : null;

        public static void Delete(IntPtr handle) => values.TryRemove(handle, out _);

        /// <summary>The managed peer of a handle: the one registered, or a new one of the type asked for.</summary>
        public static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var peer = Peer(handle);
            if (peer != null && (type == null || type.IsInstanceOfType(peer)))
                return peer;
            var text = Value(handle) as string;
            if (text != null && (type == null || type.IsAssignableFrom(typeof(Java.Lang.String))))
                return new Java.Lang.String(text);
            var concrete = PeerType(type ?? typeof(Java.Lang.Object));
            if (concrete == null)
                return null;
            peer = Activator.CreateInstance(concrete, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { handle, transfer }, null);
            Register(handle, peer);
            return peer;
        }

        /// <summary>An interface or abstract class is wrapped by its invoker, as the bindings name it.</summary>
        static Type PeerType(Type type)
        {
            if (!type.IsInterface && !type.IsAbstract)
                return type;
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            var names = new List<string>();
            if (!string.IsNullOrEmpty(register?.Connector))
                names.Add(register.Connector);
            names.Add(type.FullName + "Invoker");
            foreach (var name in names)
            {
                var invoker = type.Assembly.GetType(name) ?? Type.GetType(name);
                if (invoker != null && type.IsAssignableFrom(invoker))
                    return invoker;
            }
            return null;
        }
    }

    public class JniType
    {
        /// <summary>
        /// Any name is accepted and kept as a string in the table, whereas Java.Interop's JniType
        /// looks the class up and throws when it is not found.
        /// </summary>
        public JniType(string name) { Name = name; PeerReference = new JniObjectReference(PeerTable.Add(name)); }
        public string Name { get; }
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods();
            StaticMethods = new JniStaticMethods();
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        /// <summary>Java constructors: a new handle, no Java object behind it.</summary>
        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
                new JniObjectReference(PeerTable.NewHandle());
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
        }

        public sealed unsafe class JniStaticMethods
        {
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { }
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => 0;
            public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => 0;
        }

        public sealed class JniInstanceFields
        {
            /// <summary>
            /// Instance fields hold nothing: each SetValue is dropped, so a read after a write
            /// still gives the default, unlike a Java field.
            /// </summary>
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => false;
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => 0;
            public long GetInt64Value(string encodedMember, IJavaPeerable self) => 0;
            public float GetSingleValue(string encodedMember, IJavaPeerable self) => 0;
            public double GetDoubleValue(string encodedMember, IJavaPeerable self) => 0;
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, int value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, long value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, float value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, double value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
        }

        /// <summary>A static object field names one peer for good, so two reads give the same object.</summary>
        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;
            readonly ConcurrentDictionary<string, IntPtr> objects = new();
            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            public JniObjectReference GetObjectValue(string encodedMember) =>
                new JniObjectReference(objects.GetOrAdd(encodedMember, _ => { var h = PeerTable.NewHandle(); PeerTable.Pin(h); return h; }));
            /// <summary>
            /// Static primitive fields also read as the default and drop writes, and SetValue with
            /// an object leaves unchanged the handle that GetObjectValue gives.
            /// </summary>
            public bool GetBooleanValue(string encodedMember) => false;
            public int GetInt32Value(string encodedMember) => 0;
            public long GetInt64Value(string encodedMember) => 0;
            public float GetSingleValue(string encodedMember) => 0;
            public double GetDoubleValue(string encodedMember) => 0;
            public void SetValue(string encodedMember, bool value) { }
            public void SetValue(string encodedMember, int value) { }
            public void SetValue(string encodedMember, long value) { }
            public void SetValue(string encodedMember, float value) { }
            public void SetValue(string encodedMember, double value) { }
            public void SetValue(string encodedMember, JniObjectReference value) { }
        }
    }

    /// <summary>Java listeners behind .NET events: one implementor per source, kept weakly.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = null;
            if (implementor == null || (impl = implementor.Target as TImplementor) == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }

    /// <summary>Java package to managed type mappings, given by each binding assembly.</summary>
    public static class TypeManager
    {
        static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new();

        /// <summary>
        /// The lookups are only stored and nothing here reads them, whereas the Android runtime
        /// consults them to map a Java type to its managed type.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages.Add((packages[i], lookups[i]));
        }

        /// <summary>Each mapping reads "java/type:Managed.Type, Assembly".</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Where(m => m.StartsWith(javaType + ":", StringComparison.Ordinal))
                .Select(m => m.Substring(javaType.Length + 1)).FirstOrDefault();
    }
}
