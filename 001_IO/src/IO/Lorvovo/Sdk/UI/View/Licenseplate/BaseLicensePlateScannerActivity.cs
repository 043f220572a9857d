/*
 * Lets managed code use a Java activity class and subclass it. Each managed call builds a JNI
 * argument array and forwards it through the static _members table, which finds the Java method
 * from the "name.signature" string held in __id. Java may call three methods back into managed
 * code: createFragment, onLicensePlateConfirmed and onLicensePlateRejected. For each, the Register
 * attribute names a static handler that lazily caches a delegate, and Java calls land in an n_
 * method that finds the managed peer and runs its override. When Java hands over an instance whose
 * managed type is abstract, the invoker class wraps it and sends CreateFragment back to Java.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate {

	/// <summary>
	/// Binds this managed type to the Java class name. DoNotGenerateAcw means no Java-side wrapper
	/// class is created for this type itself, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity", DoNotGenerateAcw=true)]
	public abstract class BaseLicensePlateScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity, global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog.ILicensePlateConfirmationDialogInterface {

		/// <summary>
		/// Returns the JNI class handle held by _members, so other wrappers can pass this Java
		/// class where a jclass is needed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime compares the instance against ThresholdClass and ThresholdType to tell an
		/// exact instance of this type from a managed subclass. That choice decides whether virtual
		/// Java calls dispatch virtually or go straight to this class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. The transfer flag says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BaseLicensePlateScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/constructor"
		[Register (".ctor", "()V", "")]
		public unsafe BaseLicensePlateScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime activates this peer from Java, the handle is already set, so
			// creating a second Java object here would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets its own registered Java class. SetHandle has to adopt the returned local
			// reference before FinishCreateInstance runs the Java "()V" constructor on that same
			// object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the createFragment callback. It stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_createFragment_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateFragment. The runtime calls it when binding
		/// native methods for a managed subclass, and once the delegate exists every later call
		/// returns that same cached delegate.
		/// </summary>
		static Delegate GetCreateFragment_Ljava_util_Map_Handler ()
		{
			if (cb_createFragment_Ljava_util_Map_ == null)
				cb_createFragment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFragment_Ljava_util_Map_);
			return cb_createFragment_Ljava_util_Map_;
		}

		/// <summary>
		/// Java's createFragment enters managed code here. The Java Map is viewed as an IDictionary
		/// without taking ownership of its reference, and the fragment returned by the override
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateFragment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerConfiguration)
		{
			global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (native_scannerConfiguration, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateFragment (scannerConfiguration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.io.Serializable&gt;']]"
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public abstract global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='onCancelScanninLicenseInvalid' and count(parameter)=0]"
		[Register ("onCancelScanninLicenseInvalid", "()V", "")]
		public unsafe void OnCancelScanninLicenseInvalid ()
		{
			// Calls the Java onCancelScanninLicenseInvalid nonvirtually, so a Java override is
			// bypassed. The zero-length stackalloc gives an empty argument list for a method with
			// no parameters.
			const string __id = "onCancelScanninLicenseInvalid.()V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='onCancelScanning' and count(parameter)=0]"
		[Register ("onCancelScanning", "()V", "")]
		public unsafe void OnCancelScanning ()
		{
			// Same pattern as above: a nonvirtual call of the no-argument Java onCancelScanning.
			const string __id = "onCancelScanning.()V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onLicensePlateConfirmed callback. It is filled on the first
		/// handler request and reused after that.
		/// </summary>
		static Delegate cb_onLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnLicensePlateConfirmed, so the runtime can route
		/// Java calls to a managed override.
		/// </summary>
		static Delegate GetOnLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_Handler ()
		{
			if (cb_onLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_ == null)
				cb_onLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_);
			return cb_onLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_;
		}

		/// <summary>
		/// Both the activity and the result are wrapped without taking ownership of their
		/// references, because Java still owns them for the duration of the callback.
		/// </summary>
		static void n_OnLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnLicensePlateConfirmed (result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='onLicensePlateConfirmed' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.licenseplate.entity.LicensePlateScannerResult']]"
		[Register ("onLicensePlateConfirmed", "(Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;)V", "GetOnLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_Handler")]
		public virtual unsafe void OnLicensePlateConfirmed (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult result)
		{
			// InvokeVirtualVoidMethod dispatches virtually only for an exact instance of this
			// type. For a managed subclass calling base, it calls the Java implementation of this
			// class directly, which avoids looping back into the managed override.
			const string __id = "onLicensePlateConfirmed.(Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is passed to Java as a null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the result wrapper reachable until the Java call returns, so its handle
				// cannot be released while the call is still using it.
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Cached delegate for the onLicensePlateRejected callback.
		/// </summary>
		static Delegate cb_onLicensePlateRejected;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnLicensePlateRejected. The delegate is built on the
		/// first request and reused after that.
		/// </summary>
		static Delegate GetOnLicensePlateRejectedHandler ()
		{
			if (cb_onLicensePlateRejected == null)
				cb_onLicensePlateRejected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLicensePlateRejected);
			return cb_onLicensePlateRejected;
		}

		/// <summary>
		/// Finds the managed activity for the Java caller without taking ownership of the
		/// reference, then runs its OnLicensePlateRejected override.
		/// </summary>
		static void n_OnLicensePlateRejected (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLicensePlateRejected ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='onLicensePlateRejected' and count(parameter)=0]"
		[Register ("onLicensePlateRejected", "()V", "GetOnLicensePlateRejectedHandler")]
		public virtual unsafe void OnLicensePlateRejected ()
		{
			// Same dispatch rule as OnLicensePlateConfirmed: virtual for an exact instance, direct
			// for a managed subclass calling base.
			const string __id = "onLicensePlateRejected.()V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='processScannedResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.licenseplate.entity.LicensePlateScannerResult']]"
		[Register ("processScannedResult", "(Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;)V", "")]
		public unsafe void ProcessScannedResult (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult result)
		{
			// A nonvirtual call, so the Java processScannedResult of this class runs even if a
			// Java subclass overrides it. A null result is sent as a Java null.
			const string __id = "processScannedResult.(Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Calls the Java requestCameraPermission directly, with no arguments and no result.
			const string __id = "requestCameraPermission.()V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/field[@name='CUSTOM_CONFIGURATION']"
		[Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/field[@name='EXTRACTED_FIELDS_EXTRA']"
		[Register ("EXTRACTED_FIELDS_EXTRA")]
		public const string ExtractedFieldsExtra = (string) "extractedFields";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/field[@name='PACKAGE_SCHEME']"
		[Register ("PACKAGE_SCHEME")]
		public const string PackageScheme = (string) "package";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/field[@name='RESULT_LICENSE_INVALID']"
		[Register ("RESULT_LICENSE_INVALID")]
		public const int ResultLicenseInvalid = (int) 501;
		/// <summary>
		/// Shared by every instance for handle, type and method lookups. It is keyed on both the
		/// Java class name and the managed type, which ThresholdClass and ThresholdType read back.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity", typeof (BaseLicensePlateScannerActivity));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps the Java nested Companion class. It has only an internal handle constructor, so
		/// instances come from wrapping existing Java objects, and it exposes no members beyond
		/// peer plumbing.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity$Companion", DoNotGenerateAcw=true)]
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
			/// A separate lookup table for the nested Java class, kept apart from the outer
			/// _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity$Companion", typeof (Companion));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity", DoNotGenerateAcw=true)]
	internal class BaseLicensePlateScannerActivityInvoker : BaseLicensePlateScannerActivity {

		/// <summary>
		/// The runtime builds this concrete type when it must wrap a Java object whose declared
		/// managed type is the abstract activity.
		/// </summary>
		public BaseLicensePlateScannerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points at the same Java class as the base table but records the invoker as the managed
		/// type. This makes ThresholdType report the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity", typeof (BaseLicensePlateScannerActivityInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.io.Serializable&gt;']]"
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration)
		{
			// The dictionary becomes a local Java Map reference, and createFragment is called
			// abstractly so that the Java object's own implementation runs. The returned local
			// reference is adopted by the wrapper. The finally block deletes the Map reference and
			// keeps the dictionary alive until the call returns.
			const string __id = "createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerFragment;";
			IntPtr native_scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (scannerConfiguration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerConfiguration);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scannerConfiguration);
				global::System.GC.KeepAlive (scannerConfiguration);
			}
		}

	}
}
