/*
 * Wraps a Java enum so managed code can read its constants and look them up by name. Each constant
 * property reads a static field of the Java class through JNI and returns a managed wrapper for
 * that object. ValueOf and Values call the Java enum's static valueOf and values methods. Every
 * member goes through the shared _members table, which ties the JNI class name to this managed
 * type. The lookup strings pair a member name with its JNI signature and must match the Java
 * declarations exactly, or the call fails at runtime.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IO.Lorvovo.Dcscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateInsuredPersonType']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType", DoNotGenerateAcw=true)]
	public sealed class DisabilityCertificateInsuredPersonType : global::Java.Lang.Enum {


		/// <summary>
		/// Created once when the type is initialised and shared by all members; the class name uses
		/// slashes, the JNI form of the Java package path, so every lookup resolves against that
		/// exact class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType", typeof (DisabilityCertificateInsuredPersonType));
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateInsuredPersonType']/field[@name='CertificateInsuredPersonTypeAdult']"
		[Register ("CertificateInsuredPersonTypeAdult")]
		public static global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType CertificateInsuredPersonTypeAdult {
			get {
				// The id is the field name, a dot, then the field's JNI type descriptor; here the
				// descriptor is this enum's own class, because each constant is a static field
				// holding an instance of the enum.
				const string __id = "CertificateInsuredPersonTypeAdult.Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which takes over releasing it, so the caller never deletes it separately.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateInsuredPersonType']/field[@name='CertificateInsuredPersonTypeChild']"
		[Register ("CertificateInsuredPersonTypeChild")]
		public static global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType CertificateInsuredPersonTypeChild {
			get {
				const string __id = "CertificateInsuredPersonTypeChild.Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateInsuredPersonType']/field[@name='CertificateInsuredPersonTypeUnknown']"
		[Register ("CertificateInsuredPersonTypeUnknown")]
		public static global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType CertificateInsuredPersonTypeUnknown {
			get {
				const string __id = "CertificateInsuredPersonTypeUnknown.Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;";
		// Same read as the other constants; only the field name in the id differs, and it must
		// name a field that exists on the Java class.
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class, owned by _members; callers use it without deleting it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType let the base Java.Lang.Object compare an instance's
			// runtime type with this binding type when it decides how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, and transfer says whether the
		/// wrapper takes ownership of it; there is no public constructor, so managed code cannot
		/// create new constants.
		/// </summary>
		internal DisabilityCertificateInsuredPersonType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateInsuredPersonType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType ValueOf (string p0)
		{
			// NewString creates a Java string local reference for the argument; the finally block
			// deletes it whether valueOf returns or throws.
			var p0_ = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				// Java's Enum.valueOf matches the exact constant name and throws
				// IllegalArgumentException when none matches; for example
				// "CertificateInsuredPersonTypeChild" yields the same Java constant that the
				// CertificateInsuredPersonTypeChild property reads.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateInsuredPersonType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType[] Values ()
		{
			// values() returns a fresh Java array in declaration order; GetArray converts it into
			// a managed array of wrappers and takes over the returned local reference.
			return (global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType));
		}

	}
}
#pragma warning restore 1591
