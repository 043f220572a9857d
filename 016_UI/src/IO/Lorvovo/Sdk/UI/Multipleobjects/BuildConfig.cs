/*
 * Exposes a Java class to .NET through the Android runtime binding: three constants copy its
 * BUILD_TYPE, DEBUG and LIBRARY_PACKAGE_NAME fields, and each JNI lookup goes through one shared
 * peer-members object. The public constructor creates a new Java instance when no handle exists
 * yet, while the internal constructor wraps an existing Java reference.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace IO.Lorvovo.Sdk.UI.Multipleobjects {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.multipleobjects']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/multipleobjects/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const global::System.String BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const global::System.String LibraryPackageName = "io.lorvovo.sdk.ui.multipleobjects";

		/// <summary>
		/// Binds the JNI class path to this managed type once; class_ref, ThresholdClass and the
		/// constructor all read the class handle from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/multipleobjects/BuildConfig", typeof (BuildConfig));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether to take
		/// ownership of the passed reference.
		/// </summary>
		internal BuildConfig (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
			const string signature = "()V";
			// A nonzero handle means a Java peer is already attached, so creating a second Java
			// object is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			// The local reference from StartCreateInstance is handed to this object, which takes
			// ownership of it, before FinishCreateInstance completes the pairing with the Java
			// object.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}
	}
}
