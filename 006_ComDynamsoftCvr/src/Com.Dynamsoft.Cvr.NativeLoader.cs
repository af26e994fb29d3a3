/*
 * Gives managed code access to a Java class's static no-argument init method. Init resolves the
 * Java class through the shared peer-member table and invokes that method with no arguments. The
 * protected constructor lets the runtime wrap an existing Java handle of this class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/NativeLoader", DoNotGenerateAcw=true)]
	public class NativeLoader : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class; class_ref, ThresholdClass and Init all reach the Java
		/// class through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/NativeLoader", typeof (NativeLoader));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over that
		/// reference.
		/// </summary>
		protected NativeLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("init", "()V", "")]
		public static unsafe void Init ()
		{
			// The "name.signature" key selects the static void method taking no parameters; null
			// means no argument buffer is passed.
			_members.StaticMethods.InvokeVoidMethod ("init.()V", null);
		}

	}
}
