/*
 * Binds a set of Java Android classes for generic document scanning to managed C# types through
 * JNI. The partial __TypeRegistrations class gives the type manager a list of Java package names,
 * each paired with a lookup function. Each function turns a JNI class name into a managed Type,
 * using a table of "java:managed" name pairs that it builds the first time it runs. Each bound
 * class keeps a static JniPeerMembers that all its property and method wrappers go through, naming
 * Java members by "name.signature" strings. Calls into Java turn arguments into JNI handles and
 * free local references afterwards. The Invoker subclasses and the cached n_ callbacks let Java
 * hand out, and call into, objects of the abstract classes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	partial class __TypeRegistrations {


		/// <summary>
		/// Hands the type manager five Java package names and five converters, listed in the same
		/// order. Package names use '/' separators as in JNI class names. A new package would need
		/// a name in the first array and a converter at the same position in the second.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string [] {
						"io/lorvovo/sdk/ui/view/genericdocument",
						"io/lorvovo/sdk/ui/view/genericdocument/list",
						"io/lorvovo/sdk/ui/view/licenseplate",
						"io/lorvovo/sdk/businesscard",
						"io/lorvovo/sdk/process",
					},
					new System.Converter<string, Type>[] {
						new System.Converter<string, Type> (lookup_io_lorvovo_sdk_ui_view_genericdocument_package),
						new System.Converter<string, Type> (lookup_io_lorvovo_sdk_ui_view_genericdocument_list_package),
						new System.Converter<string, Type> (lookup_io_lorvovo_sdk_ui_view_licenseplate_package),
						new System.Converter<string, Type> (lookup_io_lorvovo_sdk_businesscard_package),
						new System.Converter<string, Type> (lookup_io_lorvovo_sdk_process_package),
					}
			);
		}

		/// <summary>
		/// Table for the genericdocument package. It stays null until the first lookup in that
		/// package fills it, and later lookups reuse it.
		/// </summary>
		static string[] package_io_lorvovo_sdk_ui_view_genericdocument_mappings;

		/// <summary>
		/// Shared by the per-package converters. It asks the type manager for the managed type name
		/// that mappings gives for javaType, then turns that name into a Type.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);

			// A Java class with no entry in the table is reported as unresolved by returning null,
			// not by throwing.
			if (managedType == null)
				return null;

			// The mapped names carry no assembly name, so Type.GetType searches only the calling
			// assembly and the core library, and returns null if the type is not found there.
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Converter for the genericdocument package. It receives a JNI class name, where nested
		/// classes are written with '$', and returns the managed type or null.
		/// </summary>
		static Type lookup_io_lorvovo_sdk_ui_view_genericdocument_package (string klass)
		{
			// The array is built on the first call only. Each entry is a JNI class name and a full
			// managed type name, joined by a colon.
			if (package_io_lorvovo_sdk_ui_view_genericdocument_mappings == null) {
				package_io_lorvovo_sdk_ui_view_genericdocument_mappings = new string[]{
					"io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$State:IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentCameraViewState",
				};
			}
			// Example: "io/.../genericdocument/IGenericDocumentCameraView$State" matches the one
			// entry and resolves to GenericDocumentCameraViewState. Any other class name passed
			// here gives null.
			return Lookup (package_io_lorvovo_sdk_ui_view_genericdocument_mappings, klass);
		}

		/// <summary>
		/// The list subpackage keeps its own table, so its converter searches only its own entries.
		/// </summary>
		static string[] package_io_lorvovo_sdk_ui_view_genericdocument_list_mappings;

		/// <summary>
		/// Converter for the list subpackage. It works like the genericdocument converter and maps
		/// the nested State class of IGenericDocumentFieldListView.
		/// </summary>
		static Type lookup_io_lorvovo_sdk_ui_view_genericdocument_list_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_genericdocument_list_mappings == null) {
				package_io_lorvovo_sdk_ui_view_genericdocument_list_mappings = new string[]{
					"io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$State:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.GenericDocumentFieldListViewState",
				};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_genericdocument_list_mappings, klass);
		}
	}
}

namespace IO.Lorvovo.Sdk.UI.Genericdocument {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.genericdocument']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/genericdocument/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.genericdocument']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.ui.genericdocument";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.genericdocument']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.genericdocument']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		/// <summary>
		/// JNI class reference for the Java BuildConfig class, taken from the shared peer-members
		/// object. It hides the inherited class_ref, so code in this type gets its own class rather
		/// than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base binding this class's peer-members object, so member lookups resolve
			// against the Java BuildConfig class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base binding which Java class and
			// managed type this level of the hierarchy stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the JNI class name to the managed type. The instance-method wrappers look up Java
		/// members through this object by "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/genericdocument/BuildConfig", typeof (global::IO.Lorvovo.Sdk.UI.Genericdocument.BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.genericdocument']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime runs this constructor for a Java object that
			// exists already. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// class rather than a plain BuildConfig. "()V" selects the constructor that takes no
			// arguments.
			var __this = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this wrapper before the Java constructor body
			// runs, so the Java object is already tied to this managed instance.
			SetHandle (__this.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentCameraFragment", DoNotGenerateAcw=true)]

	public abstract partial class BaseGenericDocumentCameraFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/field[@name='CUSTOM_CONFIGURATION']"
		[global::Android.Runtime.Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/field[@name='PERMISSIONS_REQUEST_CAMERA']"
		[global::Android.Runtime.Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = (int) 2726;
		/// <summary>
		/// Mirrors a Java static float field under its JNI name. As a C# const, the value is
		/// compiled into calling code, so a change on the Java side must be copied here by hand.
		/// </summary>
		[global::Android.Runtime.Register ("GENERIC_DOCUMENT_SCANNER_ACCEPTED_SHARPNESS_SCORE")]
		public const float GenericDocumentScannerAcceptedSharpnessScore = 80f;

		/// <summary>
		/// Class handle of the Java fragment class, read from this type's own peer-members object
		/// rather than from BaseFragment's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base machinery this class's member table, so Java fields and methods are
			// resolved on the fragment class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle that pairs with ThresholdType for this binding level.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that only subclasses, such as the invoker, can wrap an existing Java
		/// fragment handle.
		/// </summary>
		protected BaseGenericDocumentCameraFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// All property and method calls below resolve their Java members through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentCameraFragment", typeof (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentCameraFragment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/constructor[@name='BaseGenericDocumentCameraFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseGenericDocumentCameraFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a subclass's managed peer is being attached to a Java fragment that already
			// exists, the handle is set and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creates an instance of the Java class matching the runtime managed type, so a
			// subclass is not created as the abstract base.
			var __this = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Taking ownership of the local reference before the constructor runs lets Java
			// callbacks made during construction find this managed object.
			SetHandle (__this.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/method[@name='getCameraPresenter' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentCameraPresenter CameraPresenter {
			// The call is non-virtual, so this Java class's getCameraPresenter runs even if a Java
			// subclass overrides it. GetObject takes ownership of the returned local reference,
			// and a Java null comes back as null.
			[global::Android.Runtime.Register ("getCameraPresenter", "()Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentCameraPresenter;", "")]
			get {
				const string __id = "getCameraPresenter.()Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentCameraPresenter;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentCameraPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null value is sent as a zero handle, which Java reads as null. Any other value
			// passes the handle it already has, without creating a new reference.
			[global::Android.Runtime.Register ("setCameraPresenter", "(Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentCameraPresenter;)V", "")]
			set {
				const string __id = "setCameraPresenter.(Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentCameraPresenter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the Java call returns, so the garbage
					// collector cannot free its handle while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/method[@name='getCheckCameraPermissionUseCase' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			// Reads the permission use case from the Java fragment through a non-virtual call and
			// wraps the returned reference, giving null for a Java null.
			[global::Android.Runtime.Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Assigns the use case on the Java side. A null value becomes Java null.
			[global::Android.Runtime.Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/method[@name='getDocumentRecognizer' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer DocumentRecognizer {
			// The Java signature names the class GenericDocumentRecognizer, but the managed
			// property is typed as the interface IGenericDocumentRecognizer, so GetObject is asked
			// for that interface type.
			[global::Android.Runtime.Register ("getDocumentRecognizer", "()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;", "")]
			get {
				const string __id = "getDocumentRecognizer.()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDocumentRecognizer", "(Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;)V", "")]
			set {
				const string __id = "setDocumentRecognizer.(Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is cast to Java.Lang.Object to reach its Handle. An assigned
					// recognizer must therefore be a Java-backed object, or the cast throws
					// InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/method[@name='getFieldListPresenter' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.GenericDocumentFieldListPresenter FieldListPresenter {
			// Same non-virtual getter pattern, for the presenter of the extracted field list in
			// the list subpackage.
			[global::Android.Runtime.Register ("getFieldListPresenter", "()Lio/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter;", "")]
			get {
				const string __id = "getFieldListPresenter.()Lio/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.GenericDocumentFieldListPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFieldListPresenter", "(Lio/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter;)V", "")]
			set {
				const string __id = "setFieldListPresenter.(Lio/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter;)V";
				try {
					// One stack-allocated JNI argument carries the presenter handle, or zero for
					// null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/method[@name='getNavigator' and count(parameter)=0]"
		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			// Navigator is the only virtual member here. The third Register argument names the
			// handler through which Java overrides reach a managed override, and the getter uses a
			// virtual call so a Java subclass's getNavigator takes effect.
			[global::Android.Runtime.Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler")]
			get {
				const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/method[@name='finishWithResult' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("finishWithResult", "(Ljava/util/List;)V", "")]
		public unsafe void FinishWithResult (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper> resultDocumentIds)
		{
			// Copies the managed list into a new Java List and returns a local reference to it.
			// Each element is passed as a ResultWrapper.
			IntPtr native_resultDocumentIds = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.ToLocalJniHandle (resultDocumentIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resultDocumentIds);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("finishWithResult.(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the local reference made above, even if the Java call throws, so repeated
				// calls do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_resultDocumentIds);
				// Keeps the managed list reachable until the Java call has finished.
				global::System.GC.KeepAlive (resultDocumentIds);
			}
		}

		/// <summary>
		/// Delegate for calls from Java into getNavigator. It is created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getNavigator;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Navigator Register attribute. It wraps n_GetNavigator with
		/// JNINativeWrapper, so managed exceptions are caught at the JNI boundary instead of
		/// unwinding through native frames.
		/// </summary>
		static Delegate GetGetNavigatorHandler ()
		{
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNavigator);
			return cb_getNavigator;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer without taking ownership of native__this, so
		/// Java keeps its reference. It then reads Navigator, which may be a managed override, and
		/// returns a new local reference to Java.
		/// </summary>
		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentCameraFragment __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentCameraFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Navigator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/method[@name='onBackPressed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBackPressed", "()Z", "")]
		public unsafe bool OnBackPressed ()
		{
			// Calls the Java onBackPressed non-virtually and returns its boolean result unchanged.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("onBackPressed.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentCameraFragment']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Starts the Java side's camera permission request. No result comes back through this
			// call.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("requestCameraPermission.()V", this, null);
		}

	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentCameraFragment", DoNotGenerateAcw=true)]
	internal partial class BaseGenericDocumentCameraFragmentInvoker : BaseGenericDocumentCameraFragment {

		public BaseGenericDocumentCameraFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The invoker has its own member table, registered under the same JNI class name but
			// bound to the invoker type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, so this level of the hierarchy is seen as the invoker and
			// not as the abstract base.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class as the base, but the managed type is the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentCameraFragment", typeof (BaseGenericDocumentCameraFragmentInvoker));

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentRecognizerActivity", DoNotGenerateAcw=true)]
	public abstract partial class BaseGenericDocumentRecognizerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/field[@name='CUSTOM_CONFIGURATION']"
		[global::Android.Runtime.Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/field[@name='EXTRACTED_FIELDS_EXTRA']"
		[global::Android.Runtime.Register ("EXTRACTED_FIELDS_EXTRA")]
		public const string ExtractedFieldsExtra = (string) "extractedFields";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/field[@name='PACKAGE_SCHEME']"
		[global::Android.Runtime.Register ("PACKAGE_SCHEME")]
		public const string PackageScheme = (string) "package";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/field[@name='RESULT_LICENSE_INVALID']"
		[global::Android.Runtime.Register ("RESULT_LICENSE_INVALID")]
		public const int ResultLicenseInvalid = (int) 501;

		/// <summary>
		/// Class handle of the Java activity class, taken from this type's member table and hiding
		/// BaseActivity's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base binding the activity's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle that pairs with ThresholdType for this binding level.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor, reached from subclasses and from the activity invoker.
		/// </summary>
		protected BaseGenericDocumentRecognizerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The activity wrappers below resolve Java members by "name.signature" through this
		/// object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentRecognizerActivity", typeof (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentRecognizerActivity));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/constructor[@name='BaseGenericDocumentRecognizerActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseGenericDocumentRecognizerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java activity instance is already attached to this managed
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type decides which Java class is created, so a subclass gets an instance
			// of its own class.
			var __this = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__this.Handle, JniHandleOwnership.TransferLocalRef);
			// The no-argument Java constructor runs only after SetHandle has tied the object to
			// this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[global::Android.Runtime.Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentCameraFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public abstract global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable>? scannerConfiguration);

		/// <summary>
		/// Cached delegate for Java calls to createFragment. It is built once by the handler below.
		/// </summary>
		static Delegate cb_createFragment_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the CreateFragment Register attribute. It creates the wrapped delegate
		/// on the first call only.
		/// </summary>
		static Delegate GetCreateFragment_Ljava_util_Map_Handler ()
		{
			if (cb_createFragment_Ljava_util_Map_ == null)
				cb_createFragment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFragment_Ljava_util_Map_);
			return cb_createFragment_Ljava_util_Map_;
		}

		/// <summary>
		/// Called from Java. The Map is wrapped as a JavaDictionary without taking ownership, so
		/// Java's reference stays valid. The managed subclass's CreateFragment result goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateFragment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerConfiguration)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentRecognizerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentRecognizerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (native_scannerConfiguration, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateFragment (scannerConfiguration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/method[@name='finishWithResult' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("finishWithResult", "(Ljava/util/List;)V", "")]
		public unsafe void FinishWithResult (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper> resultDocumentIds)
		{
			// Copies the managed ResultWrapper list into a Java List and holds it through a local
			// reference.
			IntPtr native_resultDocumentIds = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.ToLocalJniHandle (resultDocumentIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resultDocumentIds);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("finishWithResult.(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the local list reference on success and on failure, then keeps the managed
				// list alive past the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_resultDocumentIds);
				global::System.GC.KeepAlive (resultDocumentIds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/method[@name='onCancelScanninLicenseInvalid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancelScanninLicenseInvalid", "()V", "")]
		public unsafe void OnCancelScanninLicenseInvalid ()
		{
			// Calls the Java method under its exact Java name, onCancelScanninLicenseInvalid,
			// non-virtually.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onCancelScanninLicenseInvalid.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/method[@name='onCancelScanning' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancelScanning", "()V", "")]
		public unsafe void OnCancelScanning ()
		{
			// Calls the Java onCancelScanning on this activity non-virtually. Nothing is returned.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onCancelScanning.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Calls the activity's Java requestCameraPermission non-virtually.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("requestCameraPermission.()V", this, null);
		}

	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentRecognizerActivity", DoNotGenerateAcw=true)]
	internal partial class BaseGenericDocumentRecognizerActivityInvoker : BaseGenericDocumentRecognizerActivity {

		/// <summary>
		/// Wraps a Java activity handle when no more specific managed subclass is known.
		/// </summary>
		public BaseGenericDocumentRecognizerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The invoker's member table is bound to the invoker type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registered under the activity's JNI name, so the invoker resolves the same Java members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentRecognizerActivity", typeof (BaseGenericDocumentRecognizerActivityInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='BaseGenericDocumentRecognizerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[global::Android.Runtime.Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentCameraFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable>? scannerConfiguration)
		{
			// The configuration may be null according to the signature. It is copied into a Java
			// Map held through a local reference.
			IntPtr native_scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (scannerConfiguration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerConfiguration);
				// The call uses abstract-method dispatch, so the Java object's own createFragment
				// runs. This is how a Java-created activity that is known only through this
				// invoker supplies its fragment.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentCameraFragment;", this, __args);
				// Wraps the returned fragment. If the exact type is unknown, this can itself
				// produce a BaseGenericDocumentCameraFragmentInvoker.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentCameraFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Map reference whether or not the Java call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scannerConfiguration);
				global::System.GC.KeepAlive (scannerConfiguration);
			}
		}

	}

}
