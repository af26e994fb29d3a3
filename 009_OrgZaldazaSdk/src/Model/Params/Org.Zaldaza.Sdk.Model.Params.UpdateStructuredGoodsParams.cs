/*
 * Exposes a Java parameter object to .NET through JNI; the object holds three lists: structured
 * goods, dangerous goods and RTIs. Every Java call is resolved through the shared static _members
 * table, which looks up Java constructors and methods by their JNI descriptor strings. Managed
 * IList arguments are turned into local JNI references before a call and released in a finally
 * block afterward. GC.KeepAlive holds each managed list until the Java call has returned. Results
 * coming back from Java are wrapped with TransferLocalRef, so the wrapper takes over the returned
 * local reference, and the Invoke* methods return an UpdateStructuredGoodsParams so calls can be
 * chained.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/UpdateStructuredGoodsParams", DoNotGenerateAcw=true)]
	public sealed class UpdateStructuredGoodsParams : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle of the Java peer type, read from _members; it is the same value
		/// ThresholdClass returns, exposed for internal callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base Java.Lang.Object code this class's member table, so inherited members resolve
		/// against this Java class rather than a parent.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members field itself is trim-safe")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode",
			Justification = "_members field itself is AOT-safe")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base type uses as its threshold for this peer; like class_ref, it comes
		/// from _members, so both always name the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, read from _members so the pair stays tied to
		/// one registration.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether the wrapper takes over the incoming reference.
		/// </summary>
		internal UpdateStructuredGoodsParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']/constructor[@name='UpdateStructuredGoodsParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UpdateStructuredGoodsParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means the peer
			// is already bound and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into steps: StartCreateInstance allocates the Java object for
				// the "()V" descriptor, SetHandle binds it to this wrapper, and
				// FinishCreateInstance then runs the Java constructor, so the wrapper is bound
				// before any constructor code runs.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper own the local reference from
				// StartCreateInstance, so no separate DeleteLocalRef is needed for it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']/constructor[@name='UpdateStructuredGoodsParams' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;org.zaldaza.sdk.model.params.goods.UpdateStructuredGoodParam&gt;'] and parameter[2][@type='java.util.List&lt;org.zaldaza.sdk.model.params.goods.UpdateDangerousGoodParam&gt;'] and parameter[3][@type='java.util.List&lt;org.zaldaza.sdk.model.params.goods.UpdateRtiParam&gt;']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe UpdateStructuredGoodsParams (global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam>? structuredGoods, global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateDangerousGoodParam>? dangerousGoods, global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam>? rtis) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same already-bound check as the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Each list becomes a local JNI reference before the try block, in the same order as
			// the descriptor's three java/util/List entries; the finally block releases all three.
			IntPtr native_structuredGoods = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam>.ToLocalJniHandle (structuredGoods);
			IntPtr native_dangerousGoods = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateDangerousGoodParam>.ToLocalJniHandle (dangerousGoods);
			IntPtr native_rtis = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam>.ToLocalJniHandle (rtis);
			try {
				// Three argument slots live on the stack, and their index order must match the
				// descriptor. Because all three parameters are java.util.List, swapping two slots
				// would pass dangerousGoods as structuredGoods without any lookup error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_structuredGoods);
				__args [1] = new JniArgumentValue (native_dangerousGoods);
				__args [2] = new JniArgumentValue (native_rtis);
				// This descriptor string must match a Java constructor exactly; a mismatch makes
				// the lookup fail at run time.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Local references use up a limited JNI table, so each one is deleted here even
				// when creation throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_structuredGoods);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dangerousGoods);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rtis);
				// KeepAlive keeps each managed list reachable until this point, so it cannot be
				// collected while Java still uses the handle made from it.
				global::System.GC.KeepAlive (structuredGoods);
				global::System.GC.KeepAlive (dangerousGoods);
				global::System.GC.KeepAlive (rtis);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']/method[@name='getDangerousGoods' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateDangerousGoodParam>? DangerousGoods {
			[Register ("getDangerousGoods", "()Ljava/util/List;", "")]
			get {
				// Calls the Java getter nonvirtually by its "name.descriptor" key. FromJniHandle
				// with TransferLocalRef takes over the returned local reference, so no
				// DeleteLocalRef follows.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDangerousGoods.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateDangerousGoodParam>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDangerousGoods", "(Ljava/util/List;)V", "")]
			set {
				// The setter follows the constructor's convert, call, release sequence, using a
				// single argument slot.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateDangerousGoodParam>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The key pairs the Java method name with its descriptor; void return means
					// only the side effect on the Java object matters.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDangerousGoods.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']/method[@name='getRtis' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam>? Rtis {
			[Register ("getRtis", "()Ljava/util/List;", "")]
			get {
				// Same pattern as the DangerousGoods getter; only the method key and element type
				// differ.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRtis.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRtis", "(Ljava/util/List;)V", "")]
			set {
				// Same convert, call, release sequence as the DangerousGoods setter, for the RTI
				// list.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRtis.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']/method[@name='getStructuredGoods' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam>? StructuredGoods {
			[Register ("getStructuredGoods", "()Ljava/util/List;", "")]
			get {
				// Same pattern as the other getters, reading the structured goods list.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStructuredGoods.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStructuredGoods", "(Ljava/util/List;)V", "")]
			set {
				// Same convert, call, release sequence as the other setters, for the structured
				// goods list.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStructuredGoods.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']/method[@name='dangerousGoods' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.zaldaza.sdk.model.params.goods.UpdateDangerousGoodParam&gt;']]"
		[Register ("dangerousGoods", "(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams? InvokeDangerousGoods (global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateDangerousGoodParam>? dangerousGoods)
		{
			// Passes the list to the Java method dangerousGoods, which returns an
			// UpdateStructuredGoodsParams. This allows chains such as
			// p.InvokeDangerousGoods(a).InvokeRtis(b), with each step checked for null because the
			// return type is nullable.
			IntPtr native_dangerousGoods = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateDangerousGoodParam>.ToLocalJniHandle (dangerousGoods);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dangerousGoods);
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("dangerousGoods.(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;", this, __args);
				// GetObject with TransferLocalRef takes over the result reference and returns a
				// managed wrapper for it; the local reference is not deleted separately.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument's local reference is released here; the result's reference
				// already belongs to the wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dangerousGoods);
				global::System.GC.KeepAlive (dangerousGoods);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']/method[@name='rtis' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.zaldaza.sdk.model.params.goods.UpdateRtiParam&gt;']]"
		[Register ("rtis", "(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams? InvokeRtis (global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam>? rtis)
		{
			// Same sequence as InvokeDangerousGoods, for the RTI list.
			IntPtr native_rtis = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam>.ToLocalJniHandle (rtis);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rtis);
				// The descriptor's return part names this same Java class, which is why GetObject
				// below wraps the result as UpdateStructuredGoodsParams.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("rtis.(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rtis);
				global::System.GC.KeepAlive (rtis);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateStructuredGoodsParams']/method[@name='structuredGoods' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.zaldaza.sdk.model.params.goods.UpdateStructuredGoodParam&gt;']]"
		[Register ("structuredGoods", "(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams? InvokeStructuredGoods (global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam>? structuredGoods)
		{
			// Same sequence as InvokeDangerousGoods, for the structured goods list.
			IntPtr native_structuredGoods = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam>.ToLocalJniHandle (structuredGoods);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_structuredGoods);
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("structuredGoods.(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;", this, __args);
				// The result is wrapped exactly as in the other Invoke* methods.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released even when the call throws, matching every other member.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_structuredGoods);
				global::System.GC.KeepAlive (structuredGoods);
			}
		}

		/// <summary>
		/// Single static member table for this class. The JNI name must match the Java class path
		/// exactly, and typeof ties it to this managed type. Every Java call above, plus class_ref,
		/// ThresholdClass and ThresholdType, resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/UpdateStructuredGoodsParams", typeof (UpdateStructuredGoodsParams));
	}
}
