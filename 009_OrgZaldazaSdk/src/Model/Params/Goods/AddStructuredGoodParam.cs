/*
 * Wraps the Java class at the JNI path org/zaldaza/sdk/model/params/goods/AddStructuredGoodParam
 * so managed code can build, read, change and copy its eighteen values. Those values are text
 * fields, a nullable Integer count, BigDecimal amounts paired with WeightUnit or VolumeUnit
 * objects, a currency string, and a quantity with its unit string. Every member follows one path:
 * fill a stack-allocated JniArgumentValue array, look up the Java member in the shared _members
 * cache by its key string, call it non-virtually, then wrap whatever reference comes back. Strings
 * are turned into temporary local references that each member deletes in its finally block. Object
 * arguments pass their existing handles and are kept reachable with GC.KeepAlive until the call
 * returns. The class declares no instance fields, so every read goes back to the Java object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Math;
using System;

namespace Org.Zaldaza.Sdk.Model.Params.Goods {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute. DoNotGenerateAcw=true
	/// means no Android callable wrapper is produced for it, so the Java class must already be
	/// present at run time for any lookup here to succeed. The class is sealed, so the runtime type
	/// used during construction is always exactly AddStructuredGoodParam.
	/// </summary>
	[Register ("org/zaldaza/sdk/model/params/goods/AddStructuredGoodParam", DoNotGenerateAcw=true)]
	public sealed class AddStructuredGoodParam : Java.Lang.Object {
		/// <summary>
		/// One per-type cache of JNI class and member lookups, shared by every constructor,
		/// property and method below. Each member finds its Java target here through its __id key.
		/// That key must match the Java member's name and descriptor exactly, or the lookup for
		/// that member cannot resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/goods/AddStructuredGoodParam", typeof (AddStructuredGoodParam));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members cache rather than looked
		/// up again. Because it is internal, only code in this assembly can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same _members cache, so base-class work on this
		/// instance resolves against this Java class. The two attributes only hide the member from
		/// the debugger view and from editor completion. They do not change how it runs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base Java.Lang.Object. It comes from _members, like
		/// class_ref, so both always name the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type reported to the base class alongside ThresholdClass. It is taken from
		/// _members, so the pair always describes this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Path the runtime uses to wrap a Java object that already exists. javaReference is its
		/// JNI handle, and transfer says whether this wrapper takes over that reference or only
		/// borrows it. No Java constructor runs on this path, unlike the 18-argument constructor
		/// below.
		/// </summary>
		internal AddStructuredGoodParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/constructor[@name='AddStructuredGoodParam' and count(parameter)=18 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.math.BigDecimal'] and parameter[7][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[8][@type='java.math.BigDecimal'] and parameter[9][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[10][@type='java.math.BigDecimal'] and parameter[11][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[12][@type='java.math.BigDecimal'] and parameter[13][@type='org.zaldaza.sdk.model.params.goods.VolumeUnit'] and parameter[14][@type='java.math.BigDecimal'] and parameter[15][@type='java.lang.String'] and parameter[16][@type='java.math.BigDecimal'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AddStructuredGoodParam (string? name, string? shortName, string? internalCode, Java.Lang.Integer? numberOfPackages, string? methodOfPackaging, Java.Math.BigDecimal? grossWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? grossWeightUnit, Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit, Java.Math.BigDecimal? tareWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? tareWeightUnit, Java.Math.BigDecimal? volume, global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit? volumeUnit, Java.Math.BigDecimal? commercialValue, string? currency, Java.Math.BigDecimal? customMeasurementQuantity, string? customMeasurementUnit, string? ssccCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a non-zero Handle here means a Java peer was
			// already attached to this instance before the body ran. Returning early keeps a
			// second Java object from being created and bound to the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Each of the seven managed strings is copied into a new JNI local reference before
			// the try block is entered. The finally below deletes all seven whether the Java
			// constructor returns or throws, so building many instances does not pile up local
			// references in this native frame.
			var native_name = JNIEnv.NewString (name);
			var native_shortName = JNIEnv.NewString (shortName);
			var native_internalCode = JNIEnv.NewString (internalCode);
			var native_methodOfPackaging = JNIEnv.NewString (methodOfPackaging);
			var native_currency = JNIEnv.NewString (currency);
			var native_customMeasurementUnit = JNIEnv.NewString (customMeasurementUnit);
			var native_ssccCode = JNIEnv.NewString (ssccCode);
			// Key for the Java constructor: only a descriptor, with no name prefix. Its 18 type
			// descriptors must stay in the same order as the __args slots filled below, because
			// JNI matches arguments by position only. For example, swapping slots 5 and 6 would
			// hand a WeightUnit where Java expects the BigDecimal grossWeight.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Eighteen argument slots on the stack, one per descriptor in __id, indexed 0 to
				// 17. The array exists only while this constructor runs, so nothing may keep a
				// pointer to it afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_shortName);
				__args [2] = new JniArgumentValue (native_internalCode);
				// Java-object parameters reuse the handle their wrapper already owns, and no new
				// reference is made. A null argument becomes IntPtr.Zero, which Java receives as
				// null. For example, passing numberOfPackages as null sends null in slot 3, and
				// what that means is left to the Java constructor.
				__args [3] = new JniArgumentValue (numberOfPackages == null ? IntPtr.Zero : ((Java.Lang.Object) numberOfPackages).Handle);
				__args [4] = new JniArgumentValue (native_methodOfPackaging);
				__args [5] = new JniArgumentValue (grossWeight == null ? IntPtr.Zero : ((Java.Lang.Object) grossWeight).Handle);
				__args [6] = new JniArgumentValue (grossWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) grossWeightUnit).Handle);
				__args [7] = new JniArgumentValue (netWeight == null ? IntPtr.Zero : ((Java.Lang.Object) netWeight).Handle);
				__args [8] = new JniArgumentValue (netWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) netWeightUnit).Handle);
				__args [9] = new JniArgumentValue (tareWeight == null ? IntPtr.Zero : ((Java.Lang.Object) tareWeight).Handle);
				__args [10] = new JniArgumentValue (tareWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) tareWeightUnit).Handle);
				__args [11] = new JniArgumentValue (volume == null ? IntPtr.Zero : ((Java.Lang.Object) volume).Handle);
				__args [12] = new JniArgumentValue (volumeUnit == null ? IntPtr.Zero : ((Java.Lang.Object) volumeUnit).Handle);
				__args [13] = new JniArgumentValue (commercialValue == null ? IntPtr.Zero : ((Java.Lang.Object) commercialValue).Handle);
				// Slot 14 carries the currency string's temporary reference, right after
				// commercialValue in slot 13, matching the descriptor order in __id.
				__args [14] = new JniArgumentValue (native_currency);
				__args [15] = new JniArgumentValue (customMeasurementQuantity == null ? IntPtr.Zero : ((Java.Lang.Object) customMeasurementQuantity).Handle);
				__args [16] = new JniArgumentValue (native_customMeasurementUnit);
				__args [17] = new JniArgumentValue (native_ssccCode);
				// Obtains a Java instance for the descriptor, using the runtime type of this
				// wrapper. The class is sealed, so that type is always AddStructuredGoodParam.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper and takes ownership of the returned
				// local reference, which becomes the wrapper's own handle. This has to happen
				// before FinishCreateInstance, because that call receives this already-bound
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same key and argument array. The slots must
				// still hold live references here, which is why cleanup waits for the finally
				// block.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs on success and on failure. Deleting a local reference only releases this
				// frame's handle to the Java String. A string the Java constructor stored in a
				// field stays reachable through that field.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_internalCode);
				JNIEnv.DeleteLocalRef (native_methodOfPackaging);
				JNIEnv.DeleteLocalRef (native_currency);
				JNIEnv.DeleteLocalRef (native_customMeasurementUnit);
				JNIEnv.DeleteLocalRef (native_ssccCode);
				// Keeps each managed wrapper reachable until the JNI calls above have returned.
				// Their raw handles were copied into __args, so without this the collector could
				// finalize a wrapper early and release the Java reference while Java still reads
				// the slot. Strings need no KeepAlive, since their references were created and
				// deleted here.
				GC.KeepAlive (numberOfPackages);
				GC.KeepAlive (grossWeight);
				GC.KeepAlive (grossWeightUnit);
				GC.KeepAlive (netWeight);
				GC.KeepAlive (netWeightUnit);
				GC.KeepAlive (tareWeight);
				GC.KeepAlive (tareWeightUnit);
				GC.KeepAlive (volume);
				GC.KeepAlive (volumeUnit);
				GC.KeepAlive (commercialValue);
				GC.KeepAlive (customMeasurementQuantity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getCommercialValue' and count(parameter)=0]"
		public unsafe Java.Math.BigDecimal? CommercialValue {
			// Getter: calls the Java getter non-virtually with no arguments, so the Java class's
			// own implementation runs for this instance.
			[Register ("getCommercialValue", "()Ljava/math/BigDecimal;", "")]
			get {
				const string __id = "getCommercialValue.()Ljava/math/BigDecimal;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the returned local reference and yields a BigDecimal
					// wrapper, or null when Java returns null. Nothing is cached on the managed
					// side, so each read crosses JNI again and reflects the Java object's current
					// state.
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter: passes the wrapper's existing handle, or IntPtr.Zero for null, so the Java
			// setter decides what a null amount means.
			[Register ("setCommercialValue", "(Ljava/math/BigDecimal;)V", "")]
			set {
				const string __id = "setCommercialValue.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the BigDecimal wrapper reachable until the setter returns, because its
					// raw handle was copied into the argument slot.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getCurrency' and count(parameter)=0]"
		public unsafe string? Currency {
			// Getter for a String: the Java String comes back as a local reference.
			// JNIEnv.GetString converts it to a managed string and, with TransferLocalRef, takes
			// over that reference, so no other cleanup is needed.
			[Register ("getCurrency", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrency.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for a String: the value crosses as a temporary Java String rather than as a
			// handle the caller owns.
			[Register ("setCurrency", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setCurrency.(Ljava/lang/String;)V";
				// The Java String is created before try. The finally therefore only ever deletes a
				// reference that this setter made itself.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java String after the setter has returned. A value
					// the Java object kept in a field is reached through its own reference, not
					// through this one.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getCustomMeasurementQuantity' and count(parameter)=0]"
		public unsafe Java.Math.BigDecimal? CustomMeasurementQuantity {
			// Marshalled like CommercialValue. The getter wraps the returned BigDecimal, and the
			// setter passes the wrapper's handle or IntPtr.Zero and holds the wrapper alive across
			// the call.
			[Register ("getCustomMeasurementQuantity", "()Ljava/math/BigDecimal;", "")]
			get {
				const string __id = "getCustomMeasurementQuantity.()Ljava/math/BigDecimal;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes only the amount. The matching unit string travels through
			// CustomMeasurementUnit, or together with the amount through
			// InvokeCustomMeasurementQuantity.
			[Register ("setCustomMeasurementQuantity", "(Ljava/math/BigDecimal;)V", "")]
			set {
				const string __id = "setCustomMeasurementQuantity.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getCustomMeasurementUnit' and count(parameter)=0]"
		public unsafe string? CustomMeasurementUnit {
			// String property marshalled like Currency. The getter converts and takes over the
			// returned reference, and the setter creates a temporary Java String and deletes it
			// afterwards.
			[Register ("getCustomMeasurementUnit", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCustomMeasurementUnit.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCustomMeasurementUnit", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setCustomMeasurementUnit.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getGrossWeight' and count(parameter)=0]"
		public unsafe Java.Math.BigDecimal? GrossWeight {
			// Amount only. Its unit is a separate property, GrossWeightUnit. InvokeGrossWeight
			// sends both in one call, while this setter sends just the BigDecimal.
			[Register ("getGrossWeight", "()Ljava/math/BigDecimal;", "")]
			get {
				const string __id = "getGrossWeight.()Ljava/math/BigDecimal;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGrossWeight", "(Ljava/math/BigDecimal;)V", "")]
			set {
				const string __id = "setGrossWeight.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getGrossWeightUnit' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? GrossWeightUnit {
			// WeightUnit is a Java-backed wrapper type. The getter returns a wrapper via
			// GetObject, and the setter passes its handle, with null mapped to IntPtr.Zero as for
			// the other object properties.
			[Register ("getGrossWeightUnit", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
			get {
				const string __id = "getGrossWeightUnit.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends only the unit handle. Pairing it with an amount is left to the caller or to
			// InvokeGrossWeight.
			[Register ("setGrossWeightUnit", "(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V", "")]
			set {
				const string __id = "setGrossWeightUnit.(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getInternalCode' and count(parameter)=0]"
		public unsafe string? InternalCode {
			// String property marshalled like Currency. The value is also the sole argument of
			// InvokeInternalCode, which calls a different Java method.
			[Register ("getInternalCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getInternalCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setInternalCode", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setInternalCode.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getMethodOfPackaging' and count(parameter)=0]"
		public unsafe string? MethodOfPackaging {
			// String property. It is also sent together with a package count by
			// InvokeNumberOfPackages, which takes a primitive int instead of the nullable Integer
			// used by NumberOfPackages.
			[Register ("getMethodOfPackaging", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMethodOfPackaging.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMethodOfPackaging", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setMethodOfPackaging.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			// String property whose key ties it to the Java getName and setName pair. Its value is
			// the first constructor argument.
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getNetWeight' and count(parameter)=0]"
		public unsafe Java.Math.BigDecimal? NetWeight {
			// Amount only, marshalled like GrossWeight. Its unit is NetWeightUnit, and both go
			// together through InvokeNetWeight.
			[Register ("getNetWeight", "()Ljava/math/BigDecimal;", "")]
			get {
				const string __id = "getNetWeight.()Ljava/math/BigDecimal;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNetWeight", "(Ljava/math/BigDecimal;)V", "")]
			set {
				const string __id = "setNetWeight.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getNetWeightUnit' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? NetWeightUnit {
			// Unit for the net weight, marshalled like GrossWeightUnit. Null maps to IntPtr.Zero
			// on the way in and comes back as null on the way out.
			[Register ("getNetWeightUnit", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
			get {
				const string __id = "getNetWeightUnit.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNetWeightUnit", "(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V", "")]
			set {
				const string __id = "setNetWeightUnit.(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getNumberOfPackages' and count(parameter)=0]"
		public unsafe Java.Lang.Integer? NumberOfPackages {
			// Java.Lang.Integer rather than int, so the count can be null. Callers must check the
			// result before unwrapping it: calling IntValue() on a null result throws
			// NullReferenceException.
			[Register ("getNumberOfPackages", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getNumberOfPackages.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes the Integer wrapper's handle, or IntPtr.Zero for null, and keeps the wrapper
			// alive until the setter returns.
			[Register ("setNumberOfPackages", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setNumberOfPackages.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getShortName' and count(parameter)=0]"
		public unsafe string? ShortName {
			// String property marshalled like Currency. Its value is the second constructor
			// argument, sent on its own by InvokeShortName.
			[Register ("getShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShortName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setShortName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setShortName.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getSsccCode' and count(parameter)=0]"
		public unsafe string? SsccCode {
			// String property marshalled like Currency. Its value is the last constructor
			// argument, slot 17, and it is sent alone by InvokeSsccCode.
			[Register ("getSsccCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSsccCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSsccCode", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSsccCode.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getTareWeight' and count(parameter)=0]"
		public unsafe Java.Math.BigDecimal? TareWeight {
			// Amount only, marshalled like GrossWeight. Its unit is TareWeightUnit, and both
			// travel together through InvokeTareWeight.
			[Register ("getTareWeight", "()Ljava/math/BigDecimal;", "")]
			get {
				const string __id = "getTareWeight.()Ljava/math/BigDecimal;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTareWeight", "(Ljava/math/BigDecimal;)V", "")]
			set {
				const string __id = "setTareWeight.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getTareWeightUnit' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? TareWeightUnit {
			// Unit for the tare weight, a WeightUnit like the gross and net units. It is read and
			// written independently of the TareWeight amount.
			[Register ("getTareWeightUnit", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
			get {
				const string __id = "getTareWeightUnit.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTareWeightUnit", "(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V", "")]
			set {
				const string __id = "setTareWeightUnit.(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getVolume' and count(parameter)=0]"
		public unsafe Java.Math.BigDecimal? Volume {
			// Amount only, marshalled like the weights, but paired with a VolumeUnit rather than a
			// WeightUnit. InvokeVolume sends both.
			[Register ("getVolume", "()Ljava/math/BigDecimal;", "")]
			get {
				const string __id = "getVolume.()Ljava/math/BigDecimal;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVolume", "(Ljava/math/BigDecimal;)V", "")]
			set {
				const string __id = "setVolume.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='getVolumeUnit' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit? VolumeUnit {
			// VolumeUnit appears only here, in constructor and Copy slot 12, and in InvokeVolume.
			// Every other unit-typed slot uses WeightUnit, and JNI rejects nothing at compile
			// time, so the descriptors must stay in sync.
			[Register ("getVolumeUnit", "()Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;", "")]
			get {
				const string __id = "getVolumeUnit.()Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVolumeUnit", "(Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;)V", "")]
			set {
				const string __id = "setVolumeUnit.(Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='commercialValue' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='java.lang.String']]"
		[Register ("commercialValue", "(Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam InvokeCommercialValue (Java.Math.BigDecimal? commercialValue, string? currency)
		{
			// Sends an amount and a currency string to the Java commercialValue method and wraps
			// the AddStructuredGoodParam it returns. The wrapper makes no assumption about whether
			// that result is this same Java object or a different one.
			var native_currency = JNIEnv.NewString (currency);
			const string __id = "commercialValue.(Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (commercialValue == null ? IntPtr.Zero : ((Java.Lang.Object) commercialValue).Handle);
				__args [1] = new JniArgumentValue (native_currency);
				// Non-virtual call with the two-slot array. The currency reference and the
				// BigDecimal handle must stay valid until this returns, which the finally
				// guarantees.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The trailing ! adds no run-time check. If Java returns null, null is returned
				// despite the non-nullable declared type.
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both kinds of cleanup happen here: the temporary currency String is deleted, and
				// the caller's BigDecimal wrapper is kept alive up to this point.
				JNIEnv.DeleteLocalRef (native_currency);
				GC.KeepAlive (commercialValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Each componentN method takes no arguments and returns the same Java type as
			// constructor parameter N. Here that is a String, matching name. The read goes through
			// the same non-virtual call and wrapping as the properties, so the returned value is
			// never cached.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Ljava/math/BigDecimal;", "")]
		public unsafe Java.Math.BigDecimal? Component10 ()
		{
			// Returns a BigDecimal, the type of constructor parameter 10 (tareWeight). The methods
			// appear in text order 1, 10 to 18, then 2 to 9, not in numeric order.
			const string __id = "component10.()Ljava/math/BigDecimal;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? Component11 ()
		{
			// Returns a WeightUnit wrapper, matching the type of constructor parameter 11
			// (tareWeightUnit).
			const string __id = "component11.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Ljava/math/BigDecimal;", "")]
		public unsafe Java.Math.BigDecimal? Component12 ()
		{
			// Returns a BigDecimal, matching the type of constructor parameter 12 (volume).
			const string __id = "component12.()Ljava/math/BigDecimal;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit? Component13 ()
		{
			// Returns a VolumeUnit, the only componentN method with that type, matching
			// constructor parameter 13 (volumeUnit).
			const string __id = "component13.()Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component14' and count(parameter)=0]"
		[Register ("component14", "()Ljava/math/BigDecimal;", "")]
		public unsafe Java.Math.BigDecimal? Component14 ()
		{
			// Returns a BigDecimal, matching the type of constructor parameter 14
			// (commercialValue).
			const string __id = "component14.()Ljava/math/BigDecimal;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component15' and count(parameter)=0]"
		[Register ("component15", "()Ljava/lang/String;", "")]
		public unsafe string? Component15 ()
		{
			// Returns a String through GetString, which takes over the local reference. It matches
			// the type of parameter 15 (currency).
			const string __id = "component15.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component16' and count(parameter)=0]"
		[Register ("component16", "()Ljava/math/BigDecimal;", "")]
		public unsafe Java.Math.BigDecimal? Component16 ()
		{
			// Returns a BigDecimal, matching the type of constructor parameter 16
			// (customMeasurementQuantity).
			const string __id = "component16.()Ljava/math/BigDecimal;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component17' and count(parameter)=0]"
		[Register ("component17", "()Ljava/lang/String;", "")]
		public unsafe string? Component17 ()
		{
			// Returns a String, matching the type of constructor parameter 17
			// (customMeasurementUnit).
			const string __id = "component17.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component18' and count(parameter)=0]"
		[Register ("component18", "()Ljava/lang/String;", "")]
		public unsafe string? Component18 ()
		{
			// Returns a String, matching the type of the last constructor parameter, 18
			// (ssccCode).
			const string __id = "component18.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Returns a String, matching the type of constructor parameter 2 (shortName).
			const string __id = "component2.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Returns a String, matching the type of constructor parameter 3 (internalCode).
			const string __id = "component3.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/Integer;", "")]
		public unsafe Java.Lang.Integer? Component4 ()
		{
			// Returns a nullable Integer wrapper, matching the type of parameter 4
			// (numberOfPackages). A null result must be checked before unwrapping.
			const string __id = "component4.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// Returns a String, matching the type of constructor parameter 5 (methodOfPackaging).
			const string __id = "component5.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/math/BigDecimal;", "")]
		public unsafe Java.Math.BigDecimal? Component6 ()
		{
			// Returns a BigDecimal, matching the type of constructor parameter 6 (grossWeight).
			const string __id = "component6.()Ljava/math/BigDecimal;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? Component7 ()
		{
			// Returns a WeightUnit wrapper, matching the type of constructor parameter 7
			// (grossWeightUnit).
			const string __id = "component7.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/math/BigDecimal;", "")]
		public unsafe Java.Math.BigDecimal? Component8 ()
		{
			// Returns a BigDecimal, matching the type of constructor parameter 8 (netWeight).
			const string __id = "component8.()Ljava/math/BigDecimal;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? Component9 ()
		{
			// Returns a WeightUnit wrapper, matching the type of constructor parameter 9
			// (netWeightUnit).
			const string __id = "component9.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='copy' and count(parameter)=18 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.math.BigDecimal'] and parameter[7][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[8][@type='java.math.BigDecimal'] and parameter[9][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[10][@type='java.math.BigDecimal'] and parameter[11][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[12][@type='java.math.BigDecimal'] and parameter[13][@type='org.zaldaza.sdk.model.params.goods.VolumeUnit'] and parameter[14][@type='java.math.BigDecimal'] and parameter[15][@type='java.lang.String'] and parameter[16][@type='java.math.BigDecimal'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? Copy (string? name, string? shortName, string? internalCode, Java.Lang.Integer? numberOfPackages, string? methodOfPackaging, Java.Math.BigDecimal? grossWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? grossWeightUnit, Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit, Java.Math.BigDecimal? tareWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? tareWeightUnit, Java.Math.BigDecimal? volume, global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit? volumeUnit, Java.Math.BigDecimal? commercialValue, string? currency, Java.Math.BigDecimal? customMeasurementQuantity, string? customMeasurementUnit, string? ssccCode)
		{
			// Sends a full set of 18 values to the Java copy method and wraps its result. Nothing
			// on the managed side replaces a null with the current value. To keep a field
			// unchanged, read it first, for example through its property, and pass it back.
			var native_name = JNIEnv.NewString (name);
			var native_shortName = JNIEnv.NewString (shortName);
			var native_internalCode = JNIEnv.NewString (internalCode);
			var native_methodOfPackaging = JNIEnv.NewString (methodOfPackaging);
			var native_currency = JNIEnv.NewString (currency);
			var native_customMeasurementUnit = JNIEnv.NewString (customMeasurementUnit);
			var native_ssccCode = JNIEnv.NewString (ssccCode);
			// Key made of the method name copy and the same 18 descriptors as the constructor,
			// plus the return type. Slot order must match it position by position.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				// Eighteen stack slots, filled in the same order and with the same null handling
				// as in the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_shortName);
				__args [2] = new JniArgumentValue (native_internalCode);
				__args [3] = new JniArgumentValue (numberOfPackages == null ? IntPtr.Zero : ((Java.Lang.Object) numberOfPackages).Handle);
				__args [4] = new JniArgumentValue (native_methodOfPackaging);
				__args [5] = new JniArgumentValue (grossWeight == null ? IntPtr.Zero : ((Java.Lang.Object) grossWeight).Handle);
				__args [6] = new JniArgumentValue (grossWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) grossWeightUnit).Handle);
				__args [7] = new JniArgumentValue (netWeight == null ? IntPtr.Zero : ((Java.Lang.Object) netWeight).Handle);
				__args [8] = new JniArgumentValue (netWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) netWeightUnit).Handle);
				__args [9] = new JniArgumentValue (tareWeight == null ? IntPtr.Zero : ((Java.Lang.Object) tareWeight).Handle);
				__args [10] = new JniArgumentValue (tareWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) tareWeightUnit).Handle);
				__args [11] = new JniArgumentValue (volume == null ? IntPtr.Zero : ((Java.Lang.Object) volume).Handle);
				__args [12] = new JniArgumentValue (volumeUnit == null ? IntPtr.Zero : ((Java.Lang.Object) volumeUnit).Handle);
				__args [13] = new JniArgumentValue (commercialValue == null ? IntPtr.Zero : ((Java.Lang.Object) commercialValue).Handle);
				__args [14] = new JniArgumentValue (native_currency);
				__args [15] = new JniArgumentValue (customMeasurementQuantity == null ? IntPtr.Zero : ((Java.Lang.Object) customMeasurementQuantity).Handle);
				__args [16] = new JniArgumentValue (native_customMeasurementUnit);
				__args [17] = new JniArgumentValue (native_ssccCode);
				// An ordinary non-virtual call on this instance, rather than the create-instance
				// sequence. The Java method itself produces the returned object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference. The wrapper may be null, as
				// the declared return type allows.
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes all seven temporary strings whether copy returns or throws. Any strings
				// the new Java object kept remain reachable through its own fields.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_internalCode);
				JNIEnv.DeleteLocalRef (native_methodOfPackaging);
				JNIEnv.DeleteLocalRef (native_currency);
				JNIEnv.DeleteLocalRef (native_customMeasurementUnit);
				JNIEnv.DeleteLocalRef (native_ssccCode);
				// Keeps the eleven object-typed arguments reachable until copy has returned, since
				// only their raw handles were placed in the slots.
				GC.KeepAlive (numberOfPackages);
				GC.KeepAlive (grossWeight);
				GC.KeepAlive (grossWeightUnit);
				GC.KeepAlive (netWeight);
				GC.KeepAlive (netWeightUnit);
				GC.KeepAlive (tareWeight);
				GC.KeepAlive (tareWeightUnit);
				GC.KeepAlive (volume);
				GC.KeepAlive (volumeUnit);
				GC.KeepAlive (commercialValue);
				GC.KeepAlive (customMeasurementQuantity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='customMeasurementQuantity' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='java.lang.String']]"
		[Register ("customMeasurementQuantity", "(Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeCustomMeasurementQuantity (Java.Math.BigDecimal? customMeasurementQuantity, string? customMeasurementUnit)
		{
			// Sends a quantity and its unit string to the Java customMeasurementQuantity method
			// and wraps the AddStructuredGoodParam it returns. The unit string is created before
			// try, so the finally deletes only a reference made here.
			var native_customMeasurementUnit = JNIEnv.NewString (customMeasurementUnit);
			const string __id = "customMeasurementQuantity.(Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (customMeasurementQuantity == null ? IntPtr.Zero : ((Java.Lang.Object) customMeasurementQuantity).Handle);
				__args [1] = new JniArgumentValue (native_customMeasurementUnit);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// As in InvokeCommercialValue, the ! is not checked at run time, so a null Java
				// result comes back as null.
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_customMeasurementUnit);
				GC.KeepAlive (customMeasurementQuantity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='grossWeight' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='org.zaldaza.sdk.model.params.goods.WeightUnit']]"
		[Register ("grossWeight", "(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeGrossWeight (Java.Math.BigDecimal? grossWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? grossWeightUnit)
		{
			// Sends the gross weight amount and its WeightUnit in one call. No string is involved,
			// so there is no reference to delete, only two wrappers to keep alive.
			const string __id = "grossWeight.(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (grossWeight == null ? IntPtr.Zero : ((Java.Lang.Object) grossWeight).Handle);
				__args [1] = new JniArgumentValue (grossWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) grossWeightUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned object. The ! does not check for null.
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (grossWeight);
				GC.KeepAlive (grossWeightUnit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='internalCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("internalCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeInternalCode (string? internalCode)
		{
			// Passes one string to the Java internalCode method and wraps the result. The
			// temporary Java String is deleted in the finally after the call.
			var native_internalCode = JNIEnv.NewString (internalCode);
			const string __id = "internalCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_internalCode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_internalCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='netWeight' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='org.zaldaza.sdk.model.params.goods.WeightUnit']]"
		[Register ("netWeight", "(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeNetWeight (Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit)
		{
			// Net weight counterpart of InvokeGrossWeight: the amount handle in slot 0, the unit
			// handle in slot 1, with IntPtr.Zero for either when null.
			const string __id = "netWeight.(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (netWeight == null ? IntPtr.Zero : ((Java.Lang.Object) netWeight).Handle);
				__args [1] = new JniArgumentValue (netWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) netWeightUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both argument wrappers reachable until the call has returned.
				GC.KeepAlive (netWeight);
				GC.KeepAlive (netWeightUnit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='numberOfPackages' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("numberOfPackages", "(ILjava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeNumberOfPackages (int numberOfPackages, string? methodOfPackaging)
		{
			// The string half of this pair becomes a temporary Java String, deleted in the
			// finally. The count half needs no such handling.
			var native_methodOfPackaging = JNIEnv.NewString (methodOfPackaging);
			const string __id = "numberOfPackages.(ILjava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The count is copied by value as a jint, so there is no handle, no null and no
				// KeepAlive. For example, 3 goes straight into slot 0, whereas the constructor's
				// Integer slot needs a Java object.
				__args [0] = new JniArgumentValue (numberOfPackages);
				__args [1] = new JniArgumentValue (native_methodOfPackaging);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_methodOfPackaging);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='shortName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("shortName", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeShortName (string? shortName)
		{
			// Passes one string to the Java shortName method and wraps the returned object, which
			// may be null. The temporary String is deleted afterwards.
			var native_shortName = JNIEnv.NewString (shortName);
			const string __id = "shortName.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shortName);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_shortName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='ssccCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ssccCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeSsccCode (string? ssccCode)
		{
			// Passes one string to the Java ssccCode method and wraps the result. The temporary
			// Java String is released in the finally even if the call throws.
			var native_ssccCode = JNIEnv.NewString (ssccCode);
			const string __id = "ssccCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ssccCode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_ssccCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='tareWeight' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='org.zaldaza.sdk.model.params.goods.WeightUnit']]"
		[Register ("tareWeight", "(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeTareWeight (Java.Math.BigDecimal? tareWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? tareWeightUnit)
		{
			// Tare weight counterpart of InvokeGrossWeight. Its result is returned without the !
			// used there, so its nullable return type matches what can actually come back.
			const string __id = "tareWeight.(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tareWeight == null ? IntPtr.Zero : ((Java.Lang.Object) tareWeight).Handle);
				__args [1] = new JniArgumentValue (tareWeightUnit == null ? IntPtr.Zero : ((Java.Lang.Object) tareWeightUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument wrappers stay reachable until the Java method has returned.
				GC.KeepAlive (tareWeight);
				GC.KeepAlive (tareWeightUnit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='AddStructuredGoodParam']/method[@name='volume' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='org.zaldaza.sdk.model.params.goods.VolumeUnit']]"
		[Register ("volume", "(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? InvokeVolume (Java.Math.BigDecimal? volume, global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit? volumeUnit)
		{
			// Sends the volume amount with a VolumeUnit, the only pair of this kind, and wraps the
			// returned object. Null for either argument is sent as IntPtr.Zero.
			const string __id = "volume.(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;)Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (volume == null ? IntPtr.Zero : ((Java.Lang.Object) volume).Handle);
				__args [1] = new JniArgumentValue (volumeUnit == null ? IntPtr.Zero : ((Java.Lang.Object) volumeUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds both wrappers alive until the call has returned, since only their raw
				// handles were placed in the argument slots.
				GC.KeepAlive (volume);
				GC.KeepAlive (volumeUnit);
			}
		}
	}
}
