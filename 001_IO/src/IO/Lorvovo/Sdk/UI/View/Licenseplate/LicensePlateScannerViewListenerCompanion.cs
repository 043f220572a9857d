/*
 * Wraps the Java nested Listener$Companion object of the scanner view. Its one member, NULL,
 * returns a listener wrapper obtained from a direct getNULL call. The only constructor takes an
 * existing Java reference and is internal, so instances come only from wrapping Java objects.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate {
	/// <summary>
	/// Binds this managed name to the nested Java class path, which uses "$" between the nested
	/// class names.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$Listener$Companion", DoNotGenerateAcw=true)]
	public sealed class LicensePlateScannerViewListenerCompanion : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LicensePlateScannerViewListenerCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read calls Java again and adopts the returned local reference. A Java null yields a
		/// null wrapper.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListener NULL {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='ILicensePlateScannerView.Listener.Companion']/method[@name='getNULL' and count(parameter)=0]"
			[Register ("getNULL", "()Lio/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$Listener;", "")]
			get {
				const string __id = "getNULL.()Lio/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$Listener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the handle and method lookups for the nested Java class that NULL is read from.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$Listener$Companion", typeof (LicensePlateScannerViewListenerCompanion));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	}
}
