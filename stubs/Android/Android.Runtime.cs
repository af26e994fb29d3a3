// Stands in for the Android runtime's Android.Runtime namespace: the binding attributes, JNIEnv
// over the handle table of Java.Interop.cs (no JVM: Java calls return defaults), JavaList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface
        | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IntDefAttribute : Attribute
    {
        public string Type { get; set; }
        public string[] Fields { get; set; }
        public bool Flag { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface) : base(jniPeerTypeName, managedPeerType) { }
    }

    public struct JValue
    {
        readonly long bits;
        public JValue(bool value) { bits = value ? 1 : 0; }
        public JValue(int value) { bits = value; }
        public JValue(long value) { bits = value; }
        public JValue(float value) { bits = BitConverter.SingleToInt32Bits(value); }
        public JValue(double value) { bits = BitConverter.DoubleToInt64Bits(value); }
        public JValue(IntPtr value) { bits = (long)value; }
        public JValue(IJavaObject value) { bits = value == null ? 0 : (long)value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// The delegate comes back unchanged, without the wrapper the Android runtime puts around
        /// it to route exceptions thrown in a callback to its unhandled-exception handling.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>Resource ids are compile-time constants here, so there is nothing to update.</summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr NewString(string text) => PeerTable.Add(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = PeerTable.Value(value) as string ?? (PeerTable.Peer(value) as Java.Lang.String)?.ToString();
            if (transfer != JniHandleOwnership.DoNotTransfer)
                PeerTable.Delete(value);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => PeerTable.Delete(handle);
        /// <summary>
        /// NewGlobalRef hands back the same handle rather than a new reference, and DeleteGlobalRef
        /// frees nothing; only DeleteLocalRef takes a string or array out of the table.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr handle) { }
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        /// <summary>
        /// The class or type and the arguments are ignored: each call only draws a fresh handle,
        /// and no Java object is created.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] parameters) => PeerTable.NewHandle();
        public static IntPtr StartCreateInstance(Type type, string signature, params JValue[] parameters) => PeerTable.NewHandle();
        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] parameters) { }

        /// <summary>
        /// This is true for any handle and class, unlike the JNI check. GetObjectClass gives a
        /// handle to the class name as a string, with a new table entry on each call, not a class
        /// reference.
        /// </summary>
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => true;
        public static IntPtr GetObjectClass(IntPtr handle) => PeerTable.Add(GetClassNameFromInstance(handle));
        public static string GetClassNameFromInstance(IntPtr handle) =>
            (PeerTable.Peer(handle) as IJavaPeerable)?.JniPeerMembers?.JniPeerTypeName?.Replace('/', '.') ?? "java.lang.Object";
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => PeerTable.Add(name + "." + signature);

        public static void CallVoidMethod(IntPtr handle, IntPtr method) { }
        public static void CallVoidMethod(IntPtr handle, IntPtr method, JValue* parameters) { }
        public static void CallVoidMethod(IntPtr handle, IntPtr method, params JValue[] parameters) { }

        /// <summary>An array handed to Java is copied into the table; reading it back copies it out.</summary>
        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : PeerTable.Add(array.Clone());
        public static IntPtr NewArray(IJavaObject[] array) => array == null ? IntPtr.Zero : PeerTable.Add(array.Clone());

        public static Array GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType)
        {
            var array = PeerTable.Value(arrayPtr) as Array;
            if (transfer != JniHandleOwnership.DoNotTransfer)
                PeerTable.Delete(arrayPtr);
            if (array == null)
                return null;
            var copy = Array.CreateInstance(elementType ?? array.GetType().GetElementType(), array.Length);
            Array.Copy(array, copy, array.Length);
            return copy;
        }

        public static T[] GetArray<T>(IntPtr arrayPtr) => (T[])GetArray(arrayPtr, JniHandleOwnership.DoNotTransfer, typeof(T));

        public static void CopyArray(IntPtr src, Array dest)
        {
            if (PeerTable.Value(src) is Array array && dest != null)
                Array.Copy(array, dest, Math.Min(array.Length, dest.Length));
        }

        public static void CopyArray(Array src, IntPtr dest)
        {
            if (PeerTable.Value(dest) is Array array && src != null)
                Array.Copy(src, array, Math.Min(array.Length, src.Length));
        }

        public static void CopyArray<T>(IntPtr src, T[] dest) => CopyArray(src, (Array)dest);
        public static void CopyArray<T>(T[] src, IntPtr dest) => CopyArray((Array)src, dest);
    }

    /// <summary>A java.util.List: here a managed list behind a handle.</summary>
    public class JavaList : Java.Lang.Object, IList
    {
        protected readonly List<object> items = new();

        public JavaList() { }
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public JavaList(IEnumerable items) { foreach (var item in items) this.items.Add(item); }

        public object this[int index] { get => items[index]; set => items[index] = value; }
        public int Count => items.Count;
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public bool IsSynchronized => false;
        public object SyncRoot => items;
        public int Add(object value) { items.Add(value); return items.Count - 1; }
        public void Clear() => items.Clear();
        public bool Contains(object value) => items.Contains(value);
        public void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
        public int IndexOf(object value) => items.IndexOf(value);
        public void Insert(int index, object value) => items.Insert(index, value);
        public void Remove(object value) => items.Remove(value);
        public void RemoveAt(int index) => items.RemoveAt(index);

        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : PeerTable.Peer(handle) as IList ?? new JavaList(handle, transfer);

        public static IntPtr ToLocalJniHandle(IList items) =>
            items == null ? IntPtr.Zero : ((items as JavaList) ?? new JavaList(items)).Handle;
    }

    public class JavaList<T> : JavaList, IList<T>
    {
        public JavaList() { }
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public JavaList(IEnumerable<T> items) : base(items) { }

        public new T this[int index] { get => (T)items[index]; set => items[index] = value; }
        public void Add(T item) => items.Add(item);
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => items.Cast<T>().ToList().CopyTo(array, arrayIndex);
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) => items.Insert(index, item);
        public bool Remove(T item) => items.Remove(item);
        public new IEnumerator<T> GetEnumerator() => items.Cast<T>().GetEnumerator();

        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : PeerTable.Peer(handle) as IList<T> ?? new JavaList<T>(handle, transfer);

        public static IntPtr ToLocalJniHandle(IList<T> items) =>
            items == null ? IntPtr.Zero : ((items as JavaList<T>) ?? new JavaList<T>(items)).Handle;
    }
}
