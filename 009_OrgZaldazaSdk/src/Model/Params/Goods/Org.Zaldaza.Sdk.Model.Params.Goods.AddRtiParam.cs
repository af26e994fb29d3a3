/*
 * Wraps a Java object of class org/zaldaza/sdk/model/params/goods/AddRtiParam so managed code can
 * create it, read and write its values, and call its Java methods through JNI. Every member goes
 * through one static JniPeerMembers instance, which finds the Java class and the method named by
 * each "name.signature" id string. String arguments become temporary JNI local references that are
 * deleted in finally blocks. Wrapped Java objects are passed by their Handle and kept alive with
 * GC.KeepAlive until the call returns. Returned Java references go to JNIEnv.GetString or
 * Object.GetObject with TransferLocalRef, which take over the local reference and release it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params.Goods {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/goods/AddRtiParam", DoNotGenerateAcw=true)]
	public sealed class AddRtiParam : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members. The "new" modifier hides
		/// the base member of the same name, so code in this type sees the AddRtiParam class rather
		/// than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when a Java object already exists and a managed wrapper is needed for its
		/// reference, for example when GetObject wraps a handle returned by Copy or an Invoke
		/// method. The transfer value says whether this wrapper takes over that reference or leaves
		/// it with the caller.
		/// </summary>
		internal AddRtiParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// These attributes hide JniPeerMembers and the two threshold properties from the debugger
		/// and from editor completion lists. They are plumbing for the base class, not values of
		/// the model.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and which
			// managed type this wrapper stands for. Both come from _members, so they always agree
			// with class_ref.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/constructor[@name='AddRtiParam' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='org.zaldaza.sdk.model.params.goods.Quality'] and parameter[6][@type='java.math.BigDecimal'] and parameter[7][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='org.zaldaza.sdk.model.params.goods.TransferenceType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lorg/zaldaza/sdk/model/params/goods/Quality;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)V", "")]
		public unsafe AddRtiParam (string? name, string? shortName, string? internalCode, global::Java.Lang.Integer? numberOfPackages, global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality? quality, global::Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit, string? ssccCode, string? gsOneCode, global::Org.Zaldaza.Sdk.Model.Params.Goods.TransferenceType? transferenceType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero Handle here means a Java
			// object was attached to this wrapper before the body ran. Going on would create a
			// second Java instance for one managed object, so the body stops.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString creates a Java string as a JNI local reference, and a null argument
			// yields IntPtr.Zero, which Java receives as null. All five must be freed in the
			// finally block below on every path.
			global::System.IntPtr native_name = JNIEnv.NewString (name);
			global::System.IntPtr native_shortName = JNIEnv.NewString (shortName);
			global::System.IntPtr native_internalCode = JNIEnv.NewString (internalCode);
			global::System.IntPtr native_ssccCode = JNIEnv.NewString (ssccCode);
			global::System.IntPtr native_gsOneCode = JNIEnv.NewString (gsOneCode);
			try {
				// Ten slots, one per constructor parameter, in the exact order of the JNI
				// signature. A slot out of order would hand Java a value of the wrong type for
				// that position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_shortName);
				__args [2] = new JniArgumentValue (native_internalCode);
				// Object arguments pass the Handle of their existing wrapper, so no new reference
				// is created and none needs deleting, and null becomes IntPtr.Zero. The cast to
				// Java.Lang.Object reaches Handle on the base type.
				__args [3] = new JniArgumentValue ((numberOfPackages == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfPackages).Handle);
				__args [4] = new JniArgumentValue ((quality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quality).Handle);
				__args [5] = new JniArgumentValue ((netWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeight).Handle);
				__args [6] = new JniArgumentValue ((netWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeightUnit).Handle);
				__args [7] = new JniArgumentValue (native_ssccCode);
				__args [8] = new JniArgumentValue (native_gsOneCode);
				__args [9] = new JniArgumentValue ((transferenceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transferenceType).Handle);
				// The signature lists the ten parameter types in order and ends in V, the void
				// return of a constructor. StartCreateInstance uses the runtime type of this to
				// decide how the Java object is made, and returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lorg/zaldaza/sdk/model/params/goods/Quality;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)V", this.GetType (), __args);
				// SetHandle must run before FinishCreateInstance, because the finishing step works
				// on this wrapper's Handle. TransferLocalRef lets the wrapper take over the local
				// reference held in __r.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same argument array. If the Java constructor
				// throws, the exception surfaces here and the finally block still frees the
				// strings.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lorg/zaldaza/sdk/model/params/goods/Quality;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)V", this, __args);
			} finally {
				// Local references count against a limited per-thread table, so the five strings
				// are deleted once the Java call is done. This happens on success and on
				// exceptions alike.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_internalCode);
				JNIEnv.DeleteLocalRef (native_ssccCode);
				JNIEnv.DeleteLocalRef (native_gsOneCode);
				// Only raw handles went into __args, and nothing after the call uses these
				// wrappers. KeepAlive keeps them reachable until this point, so a collection
				// during the JNI call cannot finalize them and release references Java is still
				// reading.
				GC.KeepAlive (numberOfPackages);
				GC.KeepAlive (quality);
				GC.KeepAlive (netWeight);
				GC.KeepAlive (netWeightUnit);
				GC.KeepAlive (transferenceType);
			}
		}

		/// <summary>
		/// Created once for the type and shared by every instance and member. It holds the JNI
		/// class name and the managed type, and turns each id string, such as
		/// "getName.()Ljava/lang/String;", into a call on the matching Java method. As a static
		/// readonly field it is set by the type initializer, before any member can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/goods/AddRtiParam", typeof (AddRtiParam));

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getGsOneCode' and count(parameter)=0]/return"
		public unsafe string? GsOneCode {
			[Register ("getGsOneCode", "()Ljava/lang/String;", "")]
			get {
				// The id is the Java method name, a dot, then its JNI signature. Here "()" means
				// no parameters and "Ljava/lang/String;" means a String return. If the id does not
				// exactly match a method on the Java class, the lookup fails at run time.
				const string __id = "getGsOneCode.()Ljava/lang/String;";
				// Nonvirtual invocation calls getGsOneCode as declared on this Java class. The
				// call returns a local reference, and GetString with TransferLocalRef copies it
				// into a managed string and releases it. A Java null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGsOneCode", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setGsOneCode.(Ljava/lang/String;)V";
				// The string setters convert the value into a local reference, pass it as the only
				// argument and delete it in finally. In "(Ljava/lang/String;)V", the part in
				// parentheses is one String parameter and V is a void return.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Runs the Java setter on this object. A Java exception it raises reaches the
					// caller after the finally block has freed the string.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getInternalCode' and count(parameter)=0]/return"
		public unsafe string? InternalCode {
			[Register ("getInternalCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getInternalCode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInternalCode", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setInternalCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getName' and count(parameter)=0]/return"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// Name has only a getter here, unlike the other string properties, which pair a
				// getter with a setter. There is also no Invoke method for it further down.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getNetWeight' and count(parameter)=0]/return"
		public unsafe global::Java.Math.BigDecimal? NetWeight {
			[Register ("getNetWeight", "()Ljava/math/BigDecimal;", "")]
			get {
				const string __id = "getNetWeight.()Ljava/math/BigDecimal;";
				// Object results go through GetObject<T>, which builds or reuses a managed wrapper
				// for the returned reference and takes it over with TransferLocalRef. A Java null
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNetWeight", "(Ljava/math/BigDecimal;)V", "")]
			set {
				const string __id = "setNetWeight.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Object setters pass the value's existing Handle, or IntPtr.Zero for null.
					// Unlike the string setters they create no reference and delete none, so the
					// finally block only keeps value alive.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Without KeepAlive, value could be collected right after its Handle was read,
					// because nothing later in the setter uses it.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getNetWeightUnit' and count(parameter)=0]/return"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? NetWeightUnit {
			[Register ("getNetWeightUnit", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
			get {
				const string __id = "getNetWeightUnit.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNetWeightUnit", "(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V", "")]
			set {
				const string __id = "setNetWeightUnit.(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getNumberOfPackages' and count(parameter)=0]/return"
		public unsafe global::Java.Lang.Integer? NumberOfPackages {
			[Register ("getNumberOfPackages", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getNumberOfPackages.()Ljava/lang/Integer;";
				// NumberOfPackages is read and written as java.lang.Integer, a boxed Java object
				// that may be null. InvokeNumberOfPackages further down takes a plain int instead.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNumberOfPackages", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setNumberOfPackages.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getQuality' and count(parameter)=0]/return"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality? Quality {
			[Register ("getQuality", "()Lorg/zaldaza/sdk/model/params/goods/Quality;", "")]
			get {
				const string __id = "getQuality.()Lorg/zaldaza/sdk/model/params/goods/Quality;";
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setQuality", "(Lorg/zaldaza/sdk/model/params/goods/Quality;)V", "")]
			set {
				const string __id = "setQuality.(Lorg/zaldaza/sdk/model/params/goods/Quality;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getShortName' and count(parameter)=0]/return"
		public unsafe string? ShortName {
			[Register ("getShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShortName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShortName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setShortName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getSsccCode' and count(parameter)=0]/return"
		public unsafe string? SsccCode {
			[Register ("getSsccCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSsccCode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSsccCode", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSsccCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='getTransferenceType' and count(parameter)=0]/return"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.TransferenceType? TransferenceType {
			[Register ("getTransferenceType", "()Lorg/zaldaza/sdk/model/params/goods/TransferenceType;", "")]
			get {
				const string __id = "getTransferenceType.()Lorg/zaldaza/sdk/model/params/goods/TransferenceType;";
				// The result type, TransferenceType, is the part of the signature after the
				// closing parenthesis, and GetObject is asked for that same type.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.TransferenceType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTransferenceType", "(Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)V", "")]
			set {
				const string __id = "setTransferenceType.(Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Component1 to Component10 take no arguments. In numeric order their return types
			// match the constructor's parameter types one for one: String for 1, 2, 3, 8 and 9,
			// Integer for 4, Quality for 5, BigDecimal for 6, WeightUnit for 7 and
			// TransferenceType for 10.
			const string __id = "component1.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Lorg/zaldaza/sdk/model/params/goods/TransferenceType;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.TransferenceType? Component10 ()
		{
			const string __id = "component10.()Lorg/zaldaza/sdk/model/params/goods/TransferenceType;";
			// Component10 sits between Component1 and Component2 in this class, so the methods are
			// not in numeric order. The id string, not the position, decides which Java method
			// runs.
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.TransferenceType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/Integer;";
			// Returns the boxed Integer wrapper rather than an int, so a Java null comes back as
			// null and not as zero.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lorg/zaldaza/sdk/model/params/goods/Quality;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality? Component5 ()
		{
			const string __id = "component5.()Lorg/zaldaza/sdk/model/params/goods/Quality;";
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/math/BigDecimal;", "")]
		public unsafe global::Java.Math.BigDecimal? Component6 ()
		{
			const string __id = "component6.()Ljava/math/BigDecimal;";
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? Component7 ()
		{
			const string __id = "component7.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			const string __id = "component8.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			const string __id = "component9.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='copy' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='org.zaldaza.sdk.model.params.goods.Quality'] and parameter[6][@type='java.math.BigDecimal'] and parameter[7][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='org.zaldaza.sdk.model.params.goods.TransferenceType']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lorg/zaldaza/sdk/model/params/goods/Quality;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? Copy (string? name, string? shortName, string? internalCode, global::Java.Lang.Integer? numberOfPackages, global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality? quality, global::Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit, string? ssccCode, string? gsOneCode, global::Org.Zaldaza.Sdk.Model.Params.Goods.TransferenceType? transferenceType)
		{
			// Copy takes the same ten parameters, in the same order and with the same JNI types,
			// as the constructor, and returns an AddRtiParam. Whether that result is a new Java
			// object is decided by the Java method, not by this wrapper.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lorg/zaldaza/sdk/model/params/goods/Quality;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			// Arguments are marshalled exactly as in the constructor. Strings become local
			// references freed below, and objects pass their Handle or IntPtr.Zero.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_shortName = JNIEnv.NewString (shortName);
			IntPtr native_internalCode = JNIEnv.NewString (internalCode);
			IntPtr native_ssccCode = JNIEnv.NewString (ssccCode);
			IntPtr native_gsOneCode = JNIEnv.NewString (gsOneCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_shortName);
				__args [2] = new JniArgumentValue (native_internalCode);
				__args [3] = new JniArgumentValue ((numberOfPackages == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfPackages).Handle);
				__args [4] = new JniArgumentValue ((quality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quality).Handle);
				__args [5] = new JniArgumentValue ((netWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeight).Handle);
				__args [6] = new JniArgumentValue ((netWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeightUnit).Handle);
				__args [7] = new JniArgumentValue (native_ssccCode);
				__args [8] = new JniArgumentValue (native_gsOneCode);
				__args [9] = new JniArgumentValue ((transferenceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transferenceType).Handle);
				// Unlike the constructor, this is an ordinary instance call on the existing Java
				// object. It needs this wrapper's Handle to still refer to a live Java object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is wrapped as AddRtiParam with TransferLocalRef, so
				// the resulting wrapper owns it. A Java null result yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These deletions run after the Java call has returned and its result has been
				// wrapped, so Java is done with the strings by then.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_internalCode);
				JNIEnv.DeleteLocalRef (native_ssccCode);
				JNIEnv.DeleteLocalRef (native_gsOneCode);
				// The five object arguments are held until after the call, for the same reason as
				// in the constructor.
				GC.KeepAlive (numberOfPackages);
				GC.KeepAlive (quality);
				GC.KeepAlive (netWeight);
				GC.KeepAlive (netWeightUnit);
				GC.KeepAlive (transferenceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='gsOneCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("gsOneCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? InvokeGsOneCode (string? gsOneCode)
		{
			// The Invoke methods call Java methods named after single values, such as gsOneCode,
			// which take that value and return an AddRtiParam. C# cannot have a method named
			// GsOneCode beside the GsOneCode property, hence the Invoke prefix.
			const string __id = "gsOneCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			IntPtr native_gsOneCode = JNIEnv.NewString (gsOneCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_gsOneCode);
				// The only argument is the string's local reference, and a null gsOneCode reaches
				// Java as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The wrapper returned may be this object's own wrapper or a different one,
				// depending on which Java object the method returns. GetObject works that out from
				// the returned handle.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_gsOneCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='internalCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("internalCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? InvokeInternalCode (string? internalCode)
		{
			const string __id = "internalCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			IntPtr native_internalCode = JNIEnv.NewString (internalCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_internalCode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_internalCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='netWeight' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='org.zaldaza.sdk.model.params.goods.WeightUnit']]"
		[Register ("netWeight", "(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? InvokeNetWeight (global::Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit)
		{
			// Sets the BigDecimal and its WeightUnit together in one call, matching the
			// two-parameter signature. Both are object references, so there is nothing to delete,
			// only two values to keep alive.
			const string __id = "netWeight.(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((netWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeight).Handle);
				__args [1] = new JniArgumentValue ((netWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeightUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the call that reads their handles has
				// returned.
				GC.KeepAlive (netWeight);
				GC.KeepAlive (netWeightUnit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='numberOfPackages' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("numberOfPackages", "(I)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? InvokeNumberOfPackages (int numberOfPackages)
		{
			// The signature "(I)" takes a primitive Java int, so the argument is copied by value
			// into the slot. No handle, local reference or KeepAlive is involved, and null cannot
			// be passed, unlike the NumberOfPackages setter. For example,
			// InvokeNumberOfPackages(3) hands Java the int 3 directly.
			const string __id = "numberOfPackages.(I)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numberOfPackages);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='quality' and count(parameter)=1 and parameter[1][@type='org.zaldaza.sdk.model.params.goods.Quality']]"
		[Register ("quality", "(Lorg/zaldaza/sdk/model/params/goods/Quality;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? InvokeQuality (global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality? quality)
		{
			// The Quality handle, or IntPtr.Zero for null, is the only argument. quality is kept
			// alive in the finally block until the call returns.
			const string __id = "quality.(Lorg/zaldaza/sdk/model/params/goods/Quality;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((quality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quality).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (quality);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='shortName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("shortName", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? InvokeShortName (string? shortName)
		{
			// Same string pattern as InvokeGsOneCode: one local reference is created, passed and
			// deleted in finally.
			const string __id = "shortName.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			IntPtr native_shortName = JNIEnv.NewString (shortName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shortName);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_shortName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='ssccCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ssccCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? InvokeSsccCode (string? ssccCode)
		{
			const string __id = "ssccCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			IntPtr native_ssccCode = JNIEnv.NewString (ssccCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ssccCode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted even if the Java call throws, so repeated calls do not build up local
				// references.
				JNIEnv.DeleteLocalRef (native_ssccCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddRtiParam']/method[@name='transferenceType' and count(parameter)=1 and parameter[1][@type='org.zaldaza.sdk.model.params.goods.TransferenceType']]"
		[Register ("transferenceType", "(Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? InvokeTransferenceType (global::Org.Zaldaza.Sdk.Model.Params.Goods.TransferenceType? transferenceType)
		{
			// One object argument and no strings to free. The returned reference is wrapped the
			// same way as in the other Invoke methods.
			const string __id = "transferenceType.(Lorg/zaldaza/sdk/model/params/goods/TransferenceType;)Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transferenceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transferenceType).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps transferenceType reachable until the JNI call that reads its handle has
				// returned.
				GC.KeepAlive (transferenceType);
			}
		}
	}
}
