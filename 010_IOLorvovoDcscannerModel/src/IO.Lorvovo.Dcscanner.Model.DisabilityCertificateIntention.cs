/*
 * Wraps a Java enum whose constants are reached as static properties, each reading one static
 * field through JNI and wrapping the result as a managed peer. ValueOf maps a constant name to its
 * constant, and Values returns them all, both by calling the Java enum's static methods. All
 * lookups share one _members table bound to the JNI class name. The name-plus-signature strings
 * are matched against the Java class at runtime, so a renamed Java member breaks only the member
 * that names it.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IO.Lorvovo.Dcscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateIntention']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DisabilityCertificateIntention", DoNotGenerateAcw=true)]
	public sealed class DisabilityCertificateIntention : global::Java.Lang.Enum {


		/// <summary>
		/// One lookup table for the type, built at type initialisation; field and method ids below
		/// are resolved through it against the Java class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/dcscanner/model/DisabilityCertificateIntention", typeof (DisabilityCertificateIntention));
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateIntention']/field[@name='CertificateIntentionEmployer']"
		[Register ("CertificateIntentionEmployer")]
		public static global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention CertificateIntentionEmployer {
			get {
				// Field name, a dot, then the JNI descriptor of the field type, which is this enum
				// class itself since every constant is a static instance.
				const string __id = "CertificateIntentionEmployer.Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject receives ownership of the local reference through TransferLocalRef and
				// releases it, so repeated reads do not accumulate references.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateIntention']/field[@name='CertificateIntentionInsuranceCompany']"
		[Register ("CertificateIntentionInsuranceCompany")]
		public static global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention CertificateIntentionInsuranceCompany {
			get {
				const string __id = "CertificateIntentionInsuranceCompany.Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateIntention']/field[@name='CertificateIntentionInsuredPerson']"
		[Register ("CertificateIntentionInsuredPerson")]
		public static global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention CertificateIntentionInsuredPerson {
			get {
				const string __id = "CertificateIntentionInsuredPerson.Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateIntention']/field[@name='CertificateIntentionUnknown']"
		[Register ("CertificateIntentionUnknown")]
		public static global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention CertificateIntentionUnknown {
			get {
				const string __id = "CertificateIntentionUnknown.Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				// Reads CertificateIntentionUnknown the same way as the other constants; the id
				// must stay in step with the Java field name.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class held by _members; it is shared, so nothing here deletes it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table lets base-class calls on an instance resolve members
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, gives the base class the Java class and managed type it
			// compares an instance against when choosing how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only by the runtime to wrap a Java reference it already has; transfer decides
		/// whether this wrapper owns and later releases that reference.
		/// </summary>
		internal DisabilityCertificateIntention (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateIntention']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention ValueOf (string p0)
		{
			// The managed string is copied into a Java string local reference, which the finally
			// block frees even if the call throws.
			var p0_ = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				// Java's Enum.valueOf needs the exact constant name:
				// "CertificateIntentionEmployer" returns the constant behind the
				// CertificateIntentionEmployer property, while an unmatched name makes Java throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateIntention']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention[] Values ()
		{
			// Passing null as the argument list calls the parameterless values(); the returned
			// Java array is copied into a managed array of wrappers, and its local reference is
			// handed over with TransferLocalRef.
			return (global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention));
		}

	}
}
#pragma warning restore 1591
