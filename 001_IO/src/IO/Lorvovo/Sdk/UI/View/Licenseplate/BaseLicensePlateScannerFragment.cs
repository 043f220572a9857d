/*
 * Lets managed code use a Java scanner fragment and subclass it. Property accessors and methods
 * call their Java getters, setters and methods nonvirtually through the shared _members table,
 * passing a null argument as a Java null. Navigator is the only member with a Java callback
 * handler, so a managed subclass can override it and Java's getNavigator calls reach that
 * override. The class has no abstract members, so its invoker adds only the peer plumbing.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate {
	/// <summary>
	/// Binds this managed type to the existing Java fragment class and asks for no separate Java
	/// wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment", DoNotGenerateAcw=true)]
	public abstract class BaseLicensePlateScannerFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable {

		/// <summary>
		/// Returns the JNI class handle for the fragment class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses these two values to tell an exact instance from a managed subclass when
		/// it dispatches the virtual getNavigator call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment. The transfer flag says who owns the reference
		/// afterwards.
		/// </summary>
		protected BaseLicensePlateScannerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/constructor"
		[Register (".ctor", "()V", "")]
		public unsafe BaseLicensePlateScannerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle was already set during activation from Java, so a
			// second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type and adopts its local reference before
			// FinishCreateInstance runs the Java no-argument constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/field[@name='CONFIRMATION_DIALOG_TAG']"
		[Register ("CONFIRMATION_DIALOG_TAG")]
		public const string ConfirmationDialogTag = (string) "LicensePlateConfirmationFragmentTAG";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/field[@name='CUSTOM_CONFIGURATION']"
		[Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/field[@name='PERMISSIONS_REQUEST_CAMERA']"
		[Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = (int) 2726;

		/// <summary>
		/// Each get and set is a direct Java call, so the value always comes from the Java object
		/// and no managed copy is kept.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/method[@name='getCheckCameraPermissionUseCase' and count(parameter)=0]"
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				// The getter adopts the returned local reference; a Java null comes back as a null
				// wrapper.
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/method[@name='setCheckCameraPermissionUseCase' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.interactor.CheckCameraPermissionUseCase']]"
			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				// The setter passes the wrapper's handle, or IntPtr.Zero for null, to the Java
				// setter.
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value alive until the Java setter returns, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The property type is the managed interface for the Java scanner type. Get and set use
		/// the same direct-call pattern as CheckCameraPermissionUseCase.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner LicensePlateScanner {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/method[@name='getLicensePlateScanner' and count(parameter)=0]"
			[Register ("getLicensePlateScanner", "()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;", "")]
			get {
				const string __id = "getLicensePlateScanner.()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned reference is wrapped as the interface type and the local reference
				// is adopted.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/method[@name='setLicensePlateScanner' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.licenseplate.LicensePlateScanner']]"
			[Register ("setLicensePlateScanner", "(Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;)V", "")]
			set {
				const string __id = "setLicensePlateScanner.(Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Sends the scanner's handle, or a Java null, to the Java setter.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate that lets Java's getNavigator reach a managed override. It is built on
		/// the first request.
		/// </summary>
		static Delegate cb_getNavigator;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Navigator getter. Once created, the same delegate
		/// is returned on every later call.
		/// </summary>
		static Delegate GetGetNavigatorHandler ()
		{
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNavigator);
			return cb_getNavigator;
		}

		/// <summary>
		/// Java's getNavigator enters managed code here. The fragment is wrapped without taking
		/// ownership, and the navigator from the managed getter is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerFragment __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Navigator);
		}
#pragma warning restore 0169

		/// <summary>
		/// The only virtual member of this class. A managed subclass may override the getter, and
		/// Java callers then reach that override through n_GetNavigator.
		/// </summary>
		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/method[@name='getNavigator' and count(parameter)=0]"
			[Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler")]
			get {
				const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
				// Dispatches virtually for an exact instance. For a managed subclass calling the
				// base getter, it calls the Java implementation of this class directly, so the
				// call does not recurse through the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/method[@name='processScannedResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.licenseplate.entity.LicensePlateScannerResult']]"
		[Register ("processScannedResult", "(Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;)V", "")]
		public unsafe void ProcessScannedResult (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult result)
		{
			// A direct Java call. A null result is passed as a Java null, and the result wrapper
			// is kept alive until the call returns.
			const string __id = "processScannedResult.(Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Calls the Java requestCameraPermission directly, with no arguments.
			const string __id = "requestCameraPermission.()V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']/method[@name='retryScanningProcess' and count(parameter)=0]"
		[Register ("retryScanningProcess", "()V", "")]
		public unsafe void RetryScanningProcess ()
		{
			// Calls the Java retryScanningProcess directly. It takes no arguments and returns
			// nothing.
			const string __id = "retryScanningProcess.()V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Shared by all fragment instances. Every Java method and property accessor above is
		/// looked up through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment", typeof (BaseLicensePlateScannerFragment));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps the Java nested Companion of the fragment. It can only be built from an existing
		/// Java reference and exposes no members of its own.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The lookup table for the nested Companion Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment$Companion", typeof (Companion));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerFragment']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment", DoNotGenerateAcw=true)]
	internal class BaseLicensePlateScannerFragmentInvoker : BaseLicensePlateScannerFragment {

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java fragment whose declared managed
		/// type is the abstract base class.
		/// </summary>
		public BaseLicensePlateScannerFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Same Java class as the base table, but records the invoker as the managed type that
		/// ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment", typeof (BaseLicensePlateScannerFragmentInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
