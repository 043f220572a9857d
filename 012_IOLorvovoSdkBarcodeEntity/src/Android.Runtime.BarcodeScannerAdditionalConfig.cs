/*
 * Wraps a Java barcode-scanner configuration class, its companion object and a builder so .NET
 * code can create, read and copy that configuration. The object lives in the Java VM. Each wrapper
 * type owns a static `_members` table that resolves its Java class by name and looks up fields and
 * methods by "name.signature" strings. Constructors create the Java object and bind its handle to
 * the managed peer. Getters, `Copy` and the builder setters invoke Java methods nonvirtually and
 * wrap the returned references. Apart from the four C# constants, no value is held on the managed
 * side, so every property read crosses into Java.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;


namespace IO.Lorvovo.Sdk.Barcode.Entity {
	/// <summary>
	/// The Register attribute binds this type to the named Java class. DoNotGenerateAcw=true stops
	/// a Java callable wrapper being produced, because the Java class already exists and only needs
	/// a managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfig", DoNotGenerateAcw=true)]
	public sealed class BarcodeScannerAdditionalConfig : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle held by the shared `_members` table, so the Java class is
		/// resolved once per type rather than per call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's own member table, so inherited machinery
			// looks up methods on this Java class and not on java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares against this class and ThresholdType when deciding how to
			// dispatch members. Both come from `_members`, so they stay consistent with the
			// registered Java name.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type recorded in `_members`, which is
			// BarcodeScannerAdditionalConfig itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped, for example by GetObject. `transfer`
		/// decides whether this peer takes over, copies or leaves the incoming reference.
		/// </summary>
		internal BarcodeScannerAdditionalConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/field[@name='DEFAULT_GS1_DECODING_ENABLED']"
		[Register ("DEFAULT_GS1_DECODING_ENABLED")]
		public const bool DefaultGs1DecodingEnabled = (bool) true;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/field[@name='DEFAULT_MAX_TEXT_LENGTH']"
		[Register ("DEFAULT_MAX_TEXT_LENGTH")]
		public const int DefaultMaxTextLength = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/field[@name='DEFAULT_MIN_1D_QUIET_ZONE_SIZE']"
		[Register ("DEFAULT_MIN_1D_QUIET_ZONE_SIZE")]
		public const int DefaultMin1dQuietZoneSize = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/field[@name='DEFAULT_MIN_TEXT_LENGTH']"
		[Register ("DEFAULT_MIN_TEXT_LENGTH")]
		public const int DefaultMinTextLength = (int) 0;

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/constructor[@name='BarcodeScannerAdditionalConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeScannerAdditionalConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. A nonzero
			// handle means the peer was already bound to a Java instance, and returning avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature for the no-argument Java constructor; it must match the Register
			// attribute above.
			const string __id = "()V";
			// Creates or allocates the Java object for the runtime type of this instance; no
			// arguments are passed.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this peer and takes over the local reference. This must
			// happen before FinishCreateInstance, which acts on this peer's handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the bound handle using the same signature and argument
			// buffer as StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/constructor[@name='BarcodeScannerAdditionalConfig' and count(parameter)=5]"
		[Register (".ctor", "(IIIZLjava/util/EnumSet;)V", "")]
		public unsafe BarcodeScannerAdditionalConfig (int minimumTextLength, int maximumTextLength, int minimum1DQuietZoneSize, bool gs1DecodingEnabled, global::Java.Util.EnumSet msiPlesseyChecksumAlgorithms) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: skip creation when a Java instance is
			// already bound.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists only so that the EnumSet argument is kept alive through the
			// JNI calls, even if one of them throws.
			try {
				// Five slots on the stack, filled in the order of the signature
				// (IIIZLjava/util/EnumSet;)V: three ints, a boolean, then the EnumSet. Reordering
				// the slots would pass values to the wrong Java parameters.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (minimumTextLength);
				__args [1] = new JniArgumentValue (maximumTextLength);
				__args [2] = new JniArgumentValue (minimum1DQuietZoneSize);
				__args [3] = new JniArgumentValue (gs1DecodingEnabled);
				// A null EnumSet is sent as a null JNI reference (IntPtr.Zero), so the Java
				// constructor receives null rather than an empty set.
				__args [4] = new JniArgumentValue ((msiPlesseyChecksumAlgorithms == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msiPlesseyChecksumAlgorithms).Handle);
				// Must match both the Register attribute and the order of `__args`, or the Java
				// constructor lookup fails.
				var __id = "(IIIZLjava/util/EnumSet;)V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes over the local reference before FinishCreateInstance, exactly as in the
				// parameterless constructor.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed EnumSet wrapper reachable until the JNI calls have returned,
				// so its handle cannot be released while Java is still reading it.
				global::System.GC.KeepAlive (msiPlesseyChecksumAlgorithms);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/field[@name='DEFAULT_MSI_PLESSEY_CHECKSUM_ALGORITHMS']"
		public static unsafe global::Java.Util.EnumSet DEFAULT_MSI_PLESSEY_CHECKSUM_ALGORITHMS {
			// Registered as a getter, but the body reads the Java static field directly through
			// StaticFields rather than calling a method.
			[Register ("getDEFAULT_MSI_PLESSEY_CHECKSUM_ALGORITHMS", "()Ljava/util/EnumSet;", "")]
			get {
				// Static field ids use the form "FIELD_NAME.type-signature"; here the field's type
				// is java.util.EnumSet.
				const string __id = "DEFAULT_MSI_PLESSEY_CHECKSUM_ALGORITHMS.Ljava/util/EnumSet;";
				// Returns a local JNI reference to the field's current value; a new read is made
				// on every property access.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// Wraps the reference as a managed EnumSet and takes ownership of the local
				// reference. A null field value yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='getGs1DecodingEnabled' and count(parameter)=0]"
		public unsafe bool Gs1DecodingEnabled {
			// Each access calls the Java getter. Nothing is cached, so repeated reads in a loop
			// each cost a JNI transition.
			[Register ("getGs1DecodingEnabled", "()Z", "")]
			get {
				const string __id = "getGs1DecodingEnabled.()Z";
				// The call is nonvirtual, which is sound because the class is sealed and no
				// override can exist.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='getMaximumTextLength' and count(parameter)=0]"
		public unsafe int MaximumTextLength {
			[Register ("getMaximumTextLength", "()I", "")]
			get {
				const string __id = "getMaximumTextLength.()I";
				// Returns the Java int unchanged; no range check is done on the managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='getMinimum1DQuietZoneSize' and count(parameter)=0]"
		public unsafe int Minimum1DQuietZoneSize {
			[Register ("getMinimum1DQuietZoneSize", "()I", "")]
			get {
				const string __id = "getMinimum1DQuietZoneSize.()I";
				// Like the other int getters, this forwards the Java value as-is.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='getMinimumTextLength' and count(parameter)=0]"
		public unsafe int MinimumTextLength {
			[Register ("getMinimumTextLength", "()I", "")]
			get {
				const string __id = "getMinimumTextLength.()I";
				// Forwards the Java value without validation against MaximumTextLength.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='getMsiPlesseyChecksumAlgorithms' and count(parameter)=0]"
		public unsafe global::Java.Util.EnumSet MsiPlesseyChecksumAlgorithms {
			[Register ("getMsiPlesseyChecksumAlgorithms", "()Ljava/util/EnumSet;", "")]
			get {
				const string __id = "getMsiPlesseyChecksumAlgorithms.()Ljava/util/EnumSet;";
				// Each call wraps the returned reference and takes ownership of the local
				// reference; a null from Java becomes null here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Component1 through Component5 return an int, int, int, boolean and EnumSet, matching
			// the types and order of the five constructor parameters.
			const string __id = "component1.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			// Second int component, read from Java on each call.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			// Third int component, read from Java on each call.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			const string __id = "component4.()Z";
			// The only boolean component; its signature ends in Z.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/EnumSet;", "")]
		public unsafe global::Java.Util.EnumSet Component5 ()
		{
			const string __id = "component5.()Ljava/util/EnumSet;";
			// Wraps the returned EnumSet and takes ownership of the local reference, as
			// MsiPlesseyChecksumAlgorithms does.
			return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='java.util.EnumSet']]"
		[Register ("copy", "(IIIZLjava/util/EnumSet;)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfig;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfig Copy (int minimumTextLength, int maximumTextLength, int minimum1DQuietZoneSize, bool gs1DecodingEnabled, global::Java.Util.EnumSet msiPlesseyChecksumAlgorithms)
		{
			// All five values are required, because C# exposes no defaults for this call. To
			// change one field, pass the current values for the rest. For example,
			// `cfg.Copy(cfg.MinimumTextLength, 50, cfg.Minimum1DQuietZoneSize,
			// cfg.Gs1DecodingEnabled, cfg.MsiPlesseyChecksumAlgorithms)` changes only the maximum
			// text length.
			try {
				// Argument order matches the constructor's: three ints, a boolean, then the
				// EnumSet.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (minimumTextLength);
				__args [1] = new JniArgumentValue (maximumTextLength);
				__args [2] = new JniArgumentValue (minimum1DQuietZoneSize);
				__args [3] = new JniArgumentValue (gs1DecodingEnabled);
				// A null EnumSet is sent as a null reference, which the Java side receives as
				// null.
				__args [4] = new JniArgumentValue ((msiPlesseyChecksumAlgorithms == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msiPlesseyChecksumAlgorithms).Handle);
				const string __id = "copy.(IIIZLjava/util/EnumSet;)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfig;";
				// Wraps the configuration returned by Java as a managed peer and takes ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfig> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the EnumSet wrapper alive until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (msiPlesseyChecksumAlgorithms);
			}
		}

		/// <summary>
		/// One table per wrapper type, shared by all instances and static members. The class-name
		/// string must equal the Register attribute, or every lookup in this type fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfig", typeof (BarcodeScannerAdditionalConfig));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig.Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfig$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The nested Companion wrapper follows the same pattern, with its own `_members` table
			/// keyed by the `$Companion` Java class name.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the Companion's own table, not the outer class's, so lookups target the
				// `$Companion` Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Threshold values come from the Companion's table, just as the outer class uses
				// its own.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Returns the managed Companion type recorded in its own `_members` table.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor shown, and it is internal, so managed code gets a Companion
			/// only by wrapping a Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfig.Companion']/method[@name='getDEFAULT_MSI_PLESSEY_CHECKSUM_ALGORITHMS' and count(parameter)=0]"
			public unsafe global::Java.Util.EnumSet DEFAULT_MSI_PLESSEY_CHECKSUM_ALGORITHMS {
				// Unlike the outer class's static property, this is an instance getter that calls
				// a Java method rather than reading a field.
				[Register ("getDEFAULT_MSI_PLESSEY_CHECKSUM_ALGORITHMS", "()Ljava/util/EnumSet;", "")]
				get {
					const string __id = "getDEFAULT_MSI_PLESSEY_CHECKSUM_ALGORITHMS.()Ljava/util/EnumSet;";
					// Calls the Java getter on this companion instance and wraps the returned
					// EnumSet, taking ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java name uses `$` for the nested class; the runtime resolves the class by this
			/// exact string.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfig$Companion", typeof (Companion));
		}
	}
}


namespace IO.Lorvovo.Sdk.Barcode.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfigBuilder']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder", DoNotGenerateAcw=true)]
	public sealed class BarcodeScannerAdditionalConfigBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for the builder, taken from its own `_members` table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this builder's own member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Threshold values for the builder come from its own table, like the two classes
			// above.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returns the managed builder type recorded in `_members`.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only an internal wrapping constructor is shown, so a builder is obtained by wrapping an
		/// existing Java reference.
		/// </summary>
		internal BarcodeScannerAdditionalConfigBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfigBuilder']/method[@name='setGs1DecodingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setGs1DecodingEnabled", "(Z)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder SetGs1DecodingEnabled (bool enabled)
		{
			// A one-slot stack buffer holds the single argument. The method id is passed inline as
			// "name.signature".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// The result is whatever builder Java returns, wrapped as a managed peer. Chain on the
			// returned value rather than assuming the receiver was changed.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setGs1DecodingEnabled.(Z)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfigBuilder']/method[@name='setMaximumTextLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaximumTextLength", "(I)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder SetMaximumTextLength (int maximumTextLength)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maximumTextLength);
			// Passes the int to Java unchanged; any limits on the value are left to the Java side.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setMaximumTextLength.(I)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfigBuilder']/method[@name='setMinimum1DQuietZoneSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMinimum1DQuietZoneSize", "(I)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder SetMinimum1DQuietZoneSize (int minimum1DQuietZoneSize)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minimum1DQuietZoneSize);
			// Same one-argument pattern, forwarding the int and wrapping the returned builder.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setMinimum1DQuietZoneSize.(I)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfigBuilder']/method[@name='setMinimumTextLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMinimumTextLength", "(I)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder SetMinimumTextLength (int minimumTextLength)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minimumTextLength);
			// Forwards the int unchanged and wraps the returned builder. The value is not checked
			// against the maximum here.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setMinimumTextLength.(I)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeScannerAdditionalConfigBuilder']/method[@name='setMsiPlesseyChecksumAlgorithms' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
		[Register ("setMsiPlesseyChecksumAlgorithms", "(Ljava/util/EnumSet;)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder SetMsiPlesseyChecksumAlgorithms (global::Java.Util.EnumSet msiPlesseyChecksumAlgorithms)
		{
			// try/finally is used here, unlike the other setters, because this is the only one
			// that takes an object argument that must stay alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null set is sent as a null JNI reference; an empty EnumSet is not substituted.
				__args [0] = new JniArgumentValue ((msiPlesseyChecksumAlgorithms == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msiPlesseyChecksumAlgorithms).Handle);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScannerAdditionalConfigBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setMsiPlesseyChecksumAlgorithms.(Ljava/util/EnumSet;)Lio/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the EnumSet wrapper reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (msiPlesseyChecksumAlgorithms);
			}
		}

		/// <summary>
		/// Builder member table keyed by the Java class name in its Register attribute; shared by
		/// every builder instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/entity/BarcodeScannerAdditionalConfigBuilder", typeof (BarcodeScannerAdditionalConfigBuilder));
	}
}
