/*
 * Gives .NET code access to a Java parameter object for a structured good through JNI. It covers
 * product and internal codes, package count, gross and net weight, volume, commercial value and a
 * custom measurement. Each property, and each Invoke, Component and Copy method, calls the Java
 * method with the same registered name and signature through the one static _members table.
 * Strings are converted to and from Java strings; every other value is passed as the handle of its
 * Java peer. The Java object holds all field state, and the managed instance keeps only the handle
 * that a constructor attaches once. Copy, the 13-argument constructor and the Component methods
 * all use one fixed positional order of thirteen values, while the Invoke methods set a value, or
 * a value with its unit, and return a wrapper for the Java result.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params.Goods {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam", DoNotGenerateAcw=true)]
	public sealed partial class UpdateStructuredGoodParam : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getCommercialValue' and count(parameter)=0]"
		public unsafe global::Java.Math.BigDecimal CommercialValue {
			// Calls the Java getter nonvirtually by name and JNI signature, so an override in a
			// Java subclass is bypassed. The result is a local reference that is handed over with
			// TransferLocalRef, so the wrapper returned below owns it and nothing here deletes it.
			[Register ("getCommercialValue", "()Ljava/math/BigDecimal;", "")] get {
				// The id joins the Java method name and its JNI signature with a dot. _members
				// resolves the method from this id, so both parts must match the Java declaration
				// exactly or the lookup fails at run time instead of at build time.
				const string __id = "getCommercialValue.()Ljava/math/BigDecimal;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject finds or creates the managed BigDecimal wrapper for the returned
				// handle. A null Java result has a zero handle and comes back as null, so callers
				// must allow for an unset value.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// No conversion happens on the managed side: the setter passes the handle of the
			// existing Java BigDecimal that the managed wrapper already stands for.
			[Register ("setCommercialValue", "(Ljava/math/BigDecimal;)V", "")] set {
				const string __id = "setCommercialValue.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, which JNI delivers to the Java setter as
					// null. Any other value passes the peer handle unchanged.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps the managed wrapper reachable until the Java call has
					// returned. Without it the collector could finalize value during the call and
					// release the Java reference whose handle still sits in __args.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getCurrency' and count(parameter)=0]"
		public unsafe string Currency {
			// Same nonvirtual read as CommercialValue, but the result is a java.lang.String, so it
			// is converted instead of wrapped.
			[Register ("getCurrency", "()Ljava/lang/String;", "")] get {
				const string __id = "getCurrency.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a new .NET string and, because
				// ownership is transferred, releases the local reference. A null Java string
				// yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setCurrency", "(Ljava/lang/String;)V", "")] set {
				const string __id = "setCurrency.(Ljava/lang/String;)V";
				// The Java string is created before the try, so the finally block below can free
				// it whether or not the call throws. A null value gives a zero handle, which
				// reaches Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot holds the new string's local reference. No KeepAlive is needed
					// because that reference belongs to this method, not to a managed wrapper.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference here, on success or failure, stops repeated
					// sets from filling the thread's JNI local reference table, which has a fixed
					// capacity.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getCustomMeasurementQuantity' and count(parameter)=0]"
		public unsafe global::Java.Math.BigDecimal CustomMeasurementQuantity {
			// Reads the quantity half of the custom measurement as a BigDecimal wrapper. It is
			// fetched separately from CustomMeasurementUnit, so the two reads are two Java calls.
			[Register ("getCustomMeasurementQuantity", "()Ljava/math/BigDecimal;", "")] get {
				const string __id = "getCustomMeasurementQuantity.()Ljava/math/BigDecimal;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Sets only the quantity. InvokeCustomMeasurementQuantity sets the quantity and the
			// unit string together in one Java call.
			[Register ("setCustomMeasurementQuantity", "(Ljava/math/BigDecimal;)V", "")] set {
				const string __id = "setCustomMeasurementQuantity.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the BigDecimal wrapper alive across the JNI call, as in the other
					// object-valued setters.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getCustomMeasurementUnit' and count(parameter)=0]"
		public unsafe string CustomMeasurementUnit {
			// Reads the unit string of the custom measurement; a null Java value becomes a null
			// .NET string.
			[Register ("getCustomMeasurementUnit", "()Ljava/lang/String;", "")] get {
				const string __id = "getCustomMeasurementUnit.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setCustomMeasurementUnit", "(Ljava/lang/String;)V", "")] set {
				const string __id = "setCustomMeasurementUnit.(Ljava/lang/String;)V";
				// Converts the .NET string to a Java string local reference that this setter owns
				// and must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getGrossWeight' and count(parameter)=0]"
		public unsafe global::Java.Math.BigDecimal GrossWeight {
			// Reads gross weight without its unit; GrossWeightUnit is a separate property and a
			// separate Java call.
			[Register ("getGrossWeight", "()Ljava/math/BigDecimal;", "")] get {
				const string __id = "getGrossWeight.()Ljava/math/BigDecimal;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Sets gross weight alone. Use InvokeGrossWeight to pass the weight and its WeightUnit
			// in one Java call.
			[Register ("setGrossWeight", "(Ljava/math/BigDecimal;)V", "")] set {
				const string __id = "setGrossWeight.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getGrossWeightUnit' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit GrossWeightUnit {
			// The unit comes back as the managed WeightUnit binding type, which wraps the Java
			// object behind the returned handle.
			[Register ("getGrossWeightUnit", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")] get {
				const string __id = "getGrossWeightUnit.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// WeightUnit is a Java object, so it is passed by handle like BigDecimal, with null
			// sent as a zero handle.
			[Register ("setGrossWeightUnit", "(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V", "")] set {
				const string __id = "setGrossWeightUnit.(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the WeightUnit wrapper alive until Java has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getInternalCode' and count(parameter)=0]"
		public unsafe string InternalCode {
			// Reads the internal code as a .NET string copied out of the Java string.
			[Register ("getInternalCode", "()Ljava/lang/String;", "")] get {
				const string __id = "getInternalCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Same string-conversion pattern as Currency: create the Java string, pass it, then
			// delete it in finally.
			[Register ("setInternalCode", "(Ljava/lang/String;)V", "")] set {
				const string __id = "setInternalCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string created for this call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getNetWeight' and count(parameter)=0]"
		public unsafe global::Java.Math.BigDecimal NetWeight {
			// Reads net weight as a BigDecimal wrapper, or null when the Java value is null.
			[Register ("getNetWeight", "()Ljava/math/BigDecimal;", "")] get {
				const string __id = "getNetWeight.()Ljava/math/BigDecimal;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Sets net weight alone; NetWeightUnit is unaffected by this call.
			[Register ("setNetWeight", "(Ljava/math/BigDecimal;)V", "")] set {
				const string __id = "setNetWeight.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getNetWeightUnit' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit NetWeightUnit {
			// Returns the managed WeightUnit wrapper for the net weight's unit.
			[Register ("getNetWeightUnit", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")] get {
				const string __id = "getNetWeightUnit.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Passes the unit object's handle; InvokeNetWeight sets the weight and its unit
			// together.
			[Register ("setNetWeightUnit", "(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V", "")] set {
				const string __id = "setNetWeightUnit.(Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getNumberOfPackages' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer NumberOfPackages {
			// Uses the boxed java.lang.Integer rather than int, so an unset count can be
			// represented: a zero handle reads back as null instead of as 0.
			[Register ("getNumberOfPackages", "()Ljava/lang/Integer;", "")] get {
				const string __id = "getNumberOfPackages.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Because the parameter is a boxed Integer, assigning null is allowed here, unlike
			// InvokeNumberOfPackages, which takes a primitive int.
			[Register ("setNumberOfPackages", "(Ljava/lang/Integer;)V", "")] set {
				const string __id = "setNumberOfPackages.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Integer's peer handle is passed; a managed Integer wrapping 5 sends the
					// handle of that Java Integer, not the number 5 itself.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getProductId' and count(parameter)=0]"
		public unsafe string ProductId {
			// Reads the product id, converting the Java string into a .NET string.
			[Register ("getProductId", "()Ljava/lang/String;", "")] get {
				const string __id = "getProductId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Converts and passes the product id, releasing the Java string afterwards.
			[Register ("setProductId", "(Ljava/lang/String;)V", "")] set {
				const string __id = "setProductId.(Ljava/lang/String;)V";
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

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getVolume' and count(parameter)=0]"
		public unsafe global::Java.Math.BigDecimal Volume {
			// Reads volume without its unit as a BigDecimal wrapper.
			[Register ("getVolume", "()Ljava/math/BigDecimal;", "")] get {
				const string __id = "getVolume.()Ljava/math/BigDecimal;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Sets volume alone; VolumeUnit is a separate property and a separate call.
			[Register ("setVolume", "(Ljava/math/BigDecimal;)V", "")] set {
				const string __id = "setVolume.(Ljava/math/BigDecimal;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='getVolumeUnit' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit VolumeUnit {
			// The unit is returned as the managed VolumeUnit binding type, which is distinct from
			// WeightUnit.
			[Register ("getVolumeUnit", "()Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;", "")] get {
				const string __id = "getVolumeUnit.()Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Passes the VolumeUnit handle; InvokeVolume sets the volume and its unit in a single
			// call.
			[Register ("setVolumeUnit", "(Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;)V", "")] set {
				const string __id = "setVolumeUnit.(Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// One static lookup table shared by every member and every instance. It binds the JNI
		/// class name to this managed type and resolves the name-and-signature ids used throughout.
		/// As a static readonly field it is initialized once with the type, and every property,
		/// method and constructor depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam", typeof (UpdateStructuredGoodParam));

		/// <summary>
		/// Exposes the JNI class handle held by the shared table. new hides the base class member
		/// of the same name, so code that uses class_ref inside this type refers to this Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to _members; callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger views and editor completion; the attributes do not change
		/// behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object the same table, so code in the base class resolves
			// members against this Java class rather than its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle to the base class, taken from the same
			// shared table as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered with _members, which is
			// UpdateStructuredGoodParam itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, so no Java constructor runs. transfer says
		/// whether the new wrapper takes over the given reference; with TransferLocalRef it becomes
		/// the owner of that local reference.
		/// </summary>
		internal UpdateStructuredGoodParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/constructor[@name='UpdateStructuredGoodParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UpdateStructuredGoodParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means one was attached before this body ran, for example when the
			// instance is created for an existing Java object. In that case no second Java object
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for this instance's runtime type. Because the class is
			// sealed, that type is always UpdateStructuredGoodParam.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle must come before FinishCreateInstance so that the wrapper already owns the
			// new object's reference while the Java constructor runs. TransferLocalRef hands the
			// local reference over to the wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, passing the
			// same signature so the matching constructor is chosen.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/constructor[@name='UpdateStructuredGoodParam' and count(parameter)=13]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;)V", "")]
		public unsafe UpdateStructuredGoodParam (string? productId, string? internalCode, global::Java.Lang.Integer? numberOfPackages, global::Java.Math.BigDecimal? grossWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? grossWeightUnit, global::Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit, global::Java.Math.BigDecimal? volume, global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit? volumeUnit, global::Java.Math.BigDecimal? commercialValue, string? currency, global::Java.Math.BigDecimal? customMeasurementQuantity, string? customMeasurementUnit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: if a handle is already attached, none of
			// the conversions below run and no local references are created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The four strings are converted before the try, so the finally block frees each one.
			// The other nine arguments are already Java objects and pass their own handles.
			IntPtr native_productId = JNIEnv.NewString (productId);
			IntPtr native_internalCode = JNIEnv.NewString (internalCode);
			IntPtr native_currency = JNIEnv.NewString (currency);
			IntPtr native_customMeasurementUnit = JNIEnv.NewString (customMeasurementUnit);
			try {
				// Slots 0 to 12 must follow the JNI signature's parameter order exactly, because
				// JNI matches arguments by position only. For example, putting volume where
				// volumeUnit belongs would hand a BigDecimal to a VolumeUnit parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_internalCode);
				// numberOfPackages is a boxed Integer here, so null is allowed and becomes a zero
				// handle.
				__args [2] = new JniArgumentValue ((numberOfPackages == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfPackages).Handle);
				__args [3] = new JniArgumentValue ((grossWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) grossWeight).Handle);
				__args [4] = new JniArgumentValue ((grossWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) grossWeightUnit).Handle);
				__args [5] = new JniArgumentValue ((netWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeight).Handle);
				__args [6] = new JniArgumentValue ((netWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeightUnit).Handle);
				__args [7] = new JniArgumentValue ((volume == null) ? IntPtr.Zero : ((global::Java.Lang.Object) volume).Handle);
				__args [8] = new JniArgumentValue ((volumeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) volumeUnit).Handle);
				__args [9] = new JniArgumentValue ((commercialValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commercialValue).Handle);
				// currency sits at slot 10, between commercialValue and customMeasurementQuantity,
				// matching its place in the signature rather than its place among the string
				// conversions.
				__args [10] = new JniArgumentValue (native_currency);
				__args [11] = new JniArgumentValue ((customMeasurementQuantity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customMeasurementQuantity).Handle);
				// The last slot, 12, is the custom measurement unit string, which closes the 13
				// parameters.
				__args [12] = new JniArgumentValue (native_customMeasurementUnit);
				// The same signature string goes to both StartCreateInstance and
				// FinishCreateInstance, so both steps target the 13-argument Java constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Attaches the new object's reference before the Java constructor body runs, as in
				// the no-argument constructor.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each string local reference is deleted whether construction succeeded or threw;
				// a zero handle from a null string is also passed here.
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_internalCode);
				JNIEnv.DeleteLocalRef (native_currency);
				JNIEnv.DeleteLocalRef (native_customMeasurementUnit);
				// The nine reference arguments stay reachable until the Java constructor has
				// returned, so none of their handles in __args can be released mid-call.
				global::System.GC.KeepAlive (numberOfPackages);
				global::System.GC.KeepAlive (grossWeight);
				global::System.GC.KeepAlive (grossWeightUnit);
				global::System.GC.KeepAlive (netWeight);
				global::System.GC.KeepAlive (netWeightUnit);
				global::System.GC.KeepAlive (volume);
				global::System.GC.KeepAlive (volumeUnit);
				global::System.GC.KeepAlive (commercialValue);
				global::System.GC.KeepAlive (customMeasurementQuantity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='commercialValue' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='java.lang.String']]"
		[Register ("commercialValue", "(Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam InvokeCommercialValue (global::Java.Math.BigDecimal? commercialValue, string? currency)
		{
			// Sends the value and its currency in one Java call and returns a wrapper for the
			// object that method returns. Whether that is this same Java object or another one is
			// decided by the Java method.
			IntPtr native_currency = JNIEnv.NewString (currency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null commercialValue is sent as a zero handle; currency is already a Java
				// string reference.
				__args [0] = new JniArgumentValue ((commercialValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commercialValue).Handle);
				__args [1] = new JniArgumentValue (native_currency);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("commercialValue.(Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
				// The returned local reference is transferred into a new or existing wrapper; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the currency string and keeps the BigDecimal wrapper alive until Java has
				// returned.
				JNIEnv.DeleteLocalRef (native_currency);
				global::System.GC.KeepAlive (commercialValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// The return type matches the first parameter of the 13-argument constructor, a
			// string. Each ComponentN return type matches the Nth constructor parameter and the
			// Nth parameter of Copy.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Copies the Java string into .NET and releases the local reference; a null Java value
			// gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Ljava/math/BigDecimal;", "")]
		public unsafe global::Java.Math.BigDecimal Component10 ()
		{
			// Position 10 in the constructor order is commercialValue, a BigDecimal, which is the
			// type returned here.
			const string __id = "component10.()Ljava/math/BigDecimal;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/lang/String;", "")]
		public unsafe string Component11 ()
		{
			// Position 11 is currency, so this returns a string like Component1 and Component2.
			const string __id = "component11.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Ljava/math/BigDecimal;", "")]
		public unsafe global::Java.Math.BigDecimal Component12 ()
		{
			// Position 12 is customMeasurementQuantity, returned as a BigDecimal wrapper.
			const string __id = "component12.()Ljava/math/BigDecimal;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Ljava/lang/String;", "")]
		public unsafe string Component13 ()
		{
			// Position 13, the last one, is customMeasurementUnit, returned as a string.
			const string __id = "component13.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Position 2 is internalCode; the string is converted the same way as in Component1.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer Component3 ()
		{
			// Position 3 is the boxed Integer package count, so a null Java value reads back as
			// null, not 0.
			const string __id = "component3.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/math/BigDecimal;", "")]
		public unsafe global::Java.Math.BigDecimal Component4 ()
		{
			// Position 4 is grossWeight, a BigDecimal.
			const string __id = "component4.()Ljava/math/BigDecimal;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit Component5 ()
		{
			// Position 5 is grossWeightUnit, returned as the managed WeightUnit type.
			const string __id = "component5.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/math/BigDecimal;", "")]
		public unsafe global::Java.Math.BigDecimal Component6 ()
		{
			// Position 6 is netWeight, a BigDecimal.
			const string __id = "component6.()Ljava/math/BigDecimal;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit Component7 ()
		{
			// Position 7 is netWeightUnit, also a WeightUnit, so Component5 and Component7 share a
			// type and differ only by position.
			const string __id = "component7.()Lorg/zaldaza/sdk/model/params/goods/WeightUnit;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/math/BigDecimal;", "")]
		public unsafe global::Java.Math.BigDecimal Component8 ()
		{
			// Position 8 is volume, a BigDecimal.
			const string __id = "component8.()Ljava/math/BigDecimal;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit Component9 ()
		{
			// Position 9 is volumeUnit, the only position typed VolumeUnit.
			const string __id = "component9.()Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='copy' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.math.BigDecimal'] and parameter[5][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[6][@type='java.math.BigDecimal'] and parameter[7][@type='org.zaldaza.sdk.model.params.goods.WeightUnit'] and parameter[8][@type='java.math.BigDecimal'] and parameter[9][@type='org.zaldaza.sdk.model.params.goods.VolumeUnit'] and parameter[10][@type='java.math.BigDecimal'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.math.BigDecimal'] and parameter[13][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam Copy (string? productId, string? internalCode, global::Java.Lang.Integer? numberOfPackages, global::Java.Math.BigDecimal? grossWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? grossWeightUnit, global::Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit, global::Java.Math.BigDecimal? volume, global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit? volumeUnit, global::Java.Math.BigDecimal? commercialValue, string? currency, global::Java.Math.BigDecimal? customMeasurementQuantity, string? customMeasurementUnit)
		{
			// Takes all thirteen values in constructor order and calls the Java copy method on
			// this instance, returning a wrapper for its result. Arguments are converted, passed
			// and released exactly as in the 13-argument constructor.
			IntPtr native_productId = JNIEnv.NewString (productId);
			IntPtr native_internalCode = JNIEnv.NewString (internalCode);
			IntPtr native_currency = JNIEnv.NewString (currency);
			IntPtr native_customMeasurementUnit = JNIEnv.NewString (customMeasurementUnit);
			try {
				// Thirteen slots, one per Java parameter, filled in signature order; the positions
				// are the same as the ComponentN numbering minus one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_internalCode);
				__args [2] = new JniArgumentValue ((numberOfPackages == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfPackages).Handle);
				__args [3] = new JniArgumentValue ((grossWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) grossWeight).Handle);
				__args [4] = new JniArgumentValue ((grossWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) grossWeightUnit).Handle);
				__args [5] = new JniArgumentValue ((netWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeight).Handle);
				__args [6] = new JniArgumentValue ((netWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeightUnit).Handle);
				__args [7] = new JniArgumentValue ((volume == null) ? IntPtr.Zero : ((global::Java.Lang.Object) volume).Handle);
				__args [8] = new JniArgumentValue ((volumeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) volumeUnit).Handle);
				__args [9] = new JniArgumentValue ((commercialValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commercialValue).Handle);
				__args [10] = new JniArgumentValue (native_currency);
				__args [11] = new JniArgumentValue ((customMeasurementQuantity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customMeasurementQuantity).Handle);
				__args [12] = new JniArgumentValue (native_customMeasurementUnit);
				// This is an ordinary nonvirtual call on the existing object, not a construction,
				// so this instance's handle is the target and the result comes back as a separate
				// local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;Ljava/math/BigDecimal;Ljava/lang/String;Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
				// The result is wrapped with ownership transferred; it is not assumed to be the
				// same managed object as this.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as the constructor: four strings freed, then nine wrappers kept
				// alive past the Java call.
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_internalCode);
				JNIEnv.DeleteLocalRef (native_currency);
				JNIEnv.DeleteLocalRef (native_customMeasurementUnit);
				global::System.GC.KeepAlive (numberOfPackages);
				global::System.GC.KeepAlive (grossWeight);
				global::System.GC.KeepAlive (grossWeightUnit);
				global::System.GC.KeepAlive (netWeight);
				global::System.GC.KeepAlive (netWeightUnit);
				global::System.GC.KeepAlive (volume);
				global::System.GC.KeepAlive (volumeUnit);
				global::System.GC.KeepAlive (commercialValue);
				global::System.GC.KeepAlive (customMeasurementQuantity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='customMeasurementQuantity' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='java.lang.String']]"
		[Register ("customMeasurementQuantity", "(Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam InvokeCustomMeasurementQuantity (global::Java.Math.BigDecimal? customMeasurementQuantity, string? customMeasurementUnit)
		{
			// Converts the unit string first so the finally block can delete it; the quantity is
			// passed by its BigDecimal handle.
			IntPtr native_customMeasurementUnit = JNIEnv.NewString (customMeasurementUnit);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null quantity becomes a zero handle and reaches the Java method as null.
				__args [0] = new JniArgumentValue ((customMeasurementQuantity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customMeasurementQuantity).Handle);
				__args [1] = new JniArgumentValue (native_customMeasurementUnit);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("customMeasurementQuantity.(Ljava/math/BigDecimal;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
				// Wraps the returned UpdateStructuredGoodParam reference, taking ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the unit string and keeps the quantity wrapper alive until after the
				// call.
				JNIEnv.DeleteLocalRef (native_customMeasurementUnit);
				global::System.GC.KeepAlive (customMeasurementQuantity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='grossWeight' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='org.zaldaza.sdk.model.params.goods.WeightUnit']]"
		[Register ("grossWeight", "(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam InvokeGrossWeight (global::Java.Math.BigDecimal? grossWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? grossWeightUnit)
		{
			// No strings are involved, so nothing needs deleting; the try exists only so the
			// finally keeps both wrappers alive until Java has returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((grossWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) grossWeight).Handle);
				// The weight unit goes in slot 1, after the weight, matching the Java parameter
				// order.
				__args [1] = new JniArgumentValue ((grossWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) grossWeightUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("grossWeight.(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
				// Returns the wrapper for whatever object the Java grossWeight method returns.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (grossWeight);
				global::System.GC.KeepAlive (grossWeightUnit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='internalCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("internalCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam InvokeInternalCode (string? internalCode)
		{
			// A one-argument variant: only the string needs converting and freeing, and there are
			// no wrappers to keep alive.
			IntPtr native_internalCode = JNIEnv.NewString (internalCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_internalCode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("internalCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
				// The result is wrapped from a transferred local reference, as in the other Invoke
				// methods.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java string even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_internalCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='netWeight' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='org.zaldaza.sdk.model.params.goods.WeightUnit']]"
		[Register ("netWeight", "(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam InvokeNetWeight (global::Java.Math.BigDecimal? netWeight, global::Org.Zaldaza.Sdk.Model.Params.Goods.WeightUnit? netWeightUnit)
		{
			// Same shape as InvokeGrossWeight: two object handles, no local references to free.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((netWeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeight).Handle);
				__args [1] = new JniArgumentValue ((netWeightUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netWeightUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("netWeight.(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/WeightUnit;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
				// Wraps the Java result; a null return from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both the weight and the unit wrappers reachable until the call completes.
				global::System.GC.KeepAlive (netWeight);
				global::System.GC.KeepAlive (netWeightUnit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='numberOfPackages' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("numberOfPackages", "(I)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam InvokeNumberOfPackages (int numberOfPackages)
		{
			// An int is copied by value into the slot, so there is no try/finally and no
			// KeepAlive. The Java parameter is a primitive, so this method cannot set the count to
			// null; the NumberOfPackages setter accepts null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numberOfPackages);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("numberOfPackages.(I)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
			// Wraps the returned object from its transferred local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='productId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("productId", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam InvokeProductId (string? productId)
		{
			// Converts the product id to a Java string that this method owns and deletes in
			// finally.
			IntPtr native_productId = JNIEnv.NewString (productId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_productId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("productId.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
				// Returns a wrapper for the Java method's result rather than assuming it is this
				// instance.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string on both success and failure.
				JNIEnv.DeleteLocalRef (native_productId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateStructuredGoodParam']/method[@name='volume' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='org.zaldaza.sdk.model.params.goods.VolumeUnit']]"
		[Register ("volume", "(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam InvokeVolume (global::Java.Math.BigDecimal? volume, global::Org.Zaldaza.Sdk.Model.Params.Goods.VolumeUnit? volumeUnit)
		{
			// Passes the volume and its VolumeUnit by handle; null for either becomes a zero
			// handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((volume == null) ? IntPtr.Zero : ((global::Java.Lang.Object) volume).Handle);
				__args [1] = new JniArgumentValue ((volumeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) volumeUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("volume.(Ljava/math/BigDecimal;Lorg/zaldaza/sdk/model/params/goods/VolumeUnit;)Lorg/zaldaza/sdk/model/params/goods/UpdateStructuredGoodParam;", this, __args);
				// Wraps the result with ownership transferred, like the other fluent calls.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateStructuredGoodParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers alive until Java has returned, so their handles stay valid
				// during the call.
				global::System.GC.KeepAlive (volume);
				global::System.GC.KeepAlive (volumeUnit);
			}
		}

	}
}
