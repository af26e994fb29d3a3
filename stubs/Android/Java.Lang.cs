// Stands in for the Android runtime's java.lang, java.util, java.sql, java.io, java.math and java.text
// peers. There is no JVM: an object is a managed peer behind a handle (see Java.Interop.cs).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;

        /// <summary>A managed subclass (an activity, a listener) gets its handle at once.</summary>
        public Object()
        {
            SetHandle(PeerTable.NewHandle(), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;
        public JniObjectReference PeerReference => new JniObjectReference(handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            // The transfer argument is ignored here and the handle is only recorded. In .NET for
            // Android it decides whether the JNI reference is taken over, copied to a global one
            // or released.
            PeerTable.Register(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)PeerTable.GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        public static Object GetObject(IntPtr handle, JniHandleOwnership transfer) => GetObject<Object>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The body is empty here, so a disposed peer keeps its handle. In .NET for Android,
        /// disposing releases the peer's JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static explicit operator string(Object value) => value?.ToString();
    }

    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public interface ICharSequence : IJavaObject
    {
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value; }
        internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { value = JNIEnv.GetString(handle, JniHandleOwnership.DoNotTransfer); }
        public override string ToString() => value;
        public override bool Equals(object obj) => obj is String s && s.value == value;
        public override int GetHashCode() => value?.GetHashCode() ?? 0;
    }

    /// <summary>A boxed Java primitive: keeps its value.</summary>
    public abstract class Number : Object
    {
        protected Number() { }
        protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        readonly bool value;
        public Boolean(bool value) { this.value = value; }
        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override string ToString() => value ? "true" : "false";
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Number
    {
        readonly int value;
        public Integer(int value) { this.value = value; }
        /// <summary>
        /// A peer made from a handle keeps the default value 0 here, so ToString gives "0". In .NET
        /// for Android, ToString asks the Java object.
        /// </summary>
        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override string ToString() => value.ToString();
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Number
    {
        readonly long value;
        public Long(long value) { this.value = value; }
        public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override string ToString() => value.ToString();
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed class Float : Number
    {
        readonly float value;
        public Float(float value) { this.value = value; }
        public Float(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// A whole number prints without a fraction here: 1f gives "1", where Java's Float.toString
        /// gives "1.0".
        /// </summary>
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Number
    {
        readonly double value;
        public Double(double value) { this.value = value; }
        public Double(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        readonly Type type;
        Class(Type type) { this.type = type; }
        public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static Class FromType(Type type) => new Class(type);
        public string CanonicalName => type == null ? null : Android.Content.JavaNames.Of(type);
    }

    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject, IJavaPeerable
    {
        void Run();
    }

    /// <summary>Java's throwable: a .NET exception with a handle, as in the real runtime.</summary>
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        IntPtr handle;

        public Throwable() { SetHandle(PeerTable.NewHandle(), JniHandleOwnership.TransferLocalRef); }
        public Throwable(string message) : base(message) { SetHandle(PeerTable.NewHandle(), JniHandleOwnership.TransferLocalRef); }
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;
        public JniObjectReference PeerReference => new JniObjectReference(handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            PeerTable.Register(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
    public interface IAnnotation : IJavaObject, IJavaPeerable
    {
    }
}

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
    public interface IType : IJavaObject, IJavaPeerable
    {
    }
}

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        /// <summary>
        /// Time stays 0 here, while java.util.Date() holds the current time.
        /// </summary>
        public Date() { }
        public Date(long date) { Time = date; }
        public Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public long Time { get; set; }
    }
}

namespace Java.Sql
{
    [Register("java/sql/Timestamp", DoNotGenerateAcw = true)]
    public class Timestamp : Java.Util.Date
    {
        public Timestamp(long time) : base(time) { }
        public Timestamp(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        public File(string pathname) { Path = pathname; }
        public File(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public string Path { get; }
    }
}

namespace Java.Math
{
    [Register("java/math/BigDecimal", DoNotGenerateAcw = true)]
    public class BigDecimal : Java.Lang.Number
    {
        readonly decimal value;
        /// <summary>
        /// The cast rounds to decimal's precision and throws past its range. Java's
        /// BigDecimal(double) keeps the double's exact binary value, so 0.1 gives a long expansion
        /// there but 0.1 here.
        /// </summary>
        public BigDecimal(double value) { this.value = (decimal)value; }
        public BigDecimal(string value) { this.value = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        public BigDecimal(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace Java.Text
{
    [Register("java/text/ParseException", DoNotGenerateAcw = true)]
    public class ParseException : Java.Lang.Exception
    {
        public ParseException(string s, int errorOffset) : base(s) { ErrorOffset = errorOffset; }
        public ParseException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public int ErrorOffset { get; }
    }
}
