/*
 * Exposes the Java BuildConfig constants to managed code and wraps its Java instances. The three
 * constants are compile-time values, so reading them never calls into Java. Construction and class
 * lookup both go through the shared `_members` table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ehic {
	/// <java-name>
	/// io/lorvovo/sdk/ehic/BuildConfig
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ehic/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <java-name>
		/// BUILD_TYPE
		/// </java-name>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		/// <java-name>
		/// DEBUG
		/// </java-name>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		/// <java-name>
		/// LIBRARY_PACKAGE_NAME
		/// </java-name>
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.ehic";

		/// <summary>
		/// Resolves the Java class handle from `_members`, the same value `ThresholdClass` returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. `transfer` decides
		/// whether this wrapper takes over the reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Pairs the JNI class name with the managed type. Every member above reads through it, so
		/// it must match the `Register` attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ehic/BuildConfig", typeof (global::IO.Lorvovo.Sdk.Ehic.BuildConfig));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, the Java constructor is not run a
			// second time.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, adopts its local reference, then runs the `()V`
			// constructor. `SetHandle` must come between the two calls so `FinishCreateInstance`
			// sees a bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
