/*
 * Wraps a Java Parcelable that carries a recognition result: a success flag, an info box, lists of
 * checkboxes, dates and patient info fields, three enum values and a debug bitmap. Each property
 * reads or writes the matching Java instance field through JNI, so the data lives in the Java
 * object and every access crosses into Java. Two constructors create the Java object, one taking
 * the three enum values as ints plus a bitmap, the other taking enum wrappers and no bitmap.
 * DescribeContents and WriteToParcel forward to the Java Parcelable methods, and Creator exposes
 * the Java factory that rebuilds instances from a Parcel.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IO.Lorvovo.Dcscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo", DoNotGenerateAcw=true)]
	public sealed class DisabilityCertificateRecognizerResultInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Shared lookup table for this Java class; every field id, constructor signature and
		/// method id below is resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo", typeof (DisabilityCertificateRecognizerResultInfo));
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// CREATOR is the static field Android's Parcelable contract requires; the
				// descriptor writes the nested Creator interface with a $, and the getter wraps
				// the object as IParcelableCreator.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='checkboxes']"
		[Register ("checkboxes")]
		public global::System.Collections.IList Checkboxes {
			// Each get reads the field and wraps the Java list as an untyped IList; per the
			// constructor signatures its elements are DisabilityCertificateInfoBox objects, so
			// callers must cast them.
			get {
				const string __id = "checkboxes.Ljava/util/List;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "checkboxes.Ljava/util/List;";
				// ToLocalJniHandle makes a Java list local reference from the managed list;
				// SetValue stores it in the field, which keeps its own reference, and the finally
				// block deletes the local one even if the store throws.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='dates']"
		[Register ("dates")]
		public global::System.Collections.IList Dates {
			// Elements are DateRecord objects according to the constructor signatures; the list
			// type itself is untyped here.
			get {
				const string __id = "dates.Ljava/util/List;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dates.Ljava/util/List;";
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='dcFormType']"
		[Register ("dcFormType")]
		public global::IO.Lorvovo.Dcscanner.Model.DCFormType DcFormType {
			// The field holds a DCFormType constant; the eight-argument constructor sets it from a
			// DCFormType wrapper, while the nine-argument one passes an int instead.
			get {
				const string __id = "dcFormType.Lio/lorvovo/dcscanner/model/DCFormType;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DCFormType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dcFormType.Lio/lorvovo/dcscanner/model/DCFormType;";
				// JNIEnv.ToLocalJniHandle makes a local reference to the wrapper's Java object for
				// SetValue; it is deleted in the finally block after the field has been written.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='debugImage']"
		[Register ("debugImage")]
		public global::Android.Graphics.Bitmap DebugImage {
			// Only the nine-argument constructor takes a bitmap; after the eight-argument
			// constructor the field holds whatever the Java constructor leaves there.
			get {
				const string __id = "debugImage.Landroid/graphics/Bitmap;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "debugImage.Landroid/graphics/Bitmap;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='insuredPersonType']"
		[Register ("insuredPersonType")]
		public global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType InsuredPersonType {
			// Read and write follow the same local-reference pattern as DcFormType, using this
			// enum's descriptor in the id.
			get {
				const string __id = "insuredPersonType.Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "insuredPersonType.Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='intention']"
		[Register ("intention")]
		public global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention Intention {
			get {
				const string __id = "intention.Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "intention.Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='patientInfoBox']"
		[Register ("patientInfoBox")]
		public global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInfoBox PatientInfoBox {
			// A single DisabilityCertificateInfoBox, distinct from the Checkboxes list that holds
			// several of the same type.
			get {
				const string __id = "patientInfoBox.Lio/lorvovo/dcscanner/model/DisabilityCertificateInfoBox;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInfoBox> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "patientInfoBox.Lio/lorvovo/dcscanner/model/DisabilityCertificateInfoBox;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='patientInfoFields']"
		[Register ("patientInfoFields")]
		public global::System.Collections.IList PatientInfoFields {
			// Elements are DCPatientInfoField objects according to the constructor signatures.
			get {
				const string __id = "patientInfoFields.Ljava/util/List;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "patientInfoFields.Ljava/util/List;";
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/field[@name='recognitionSuccessful']"
		[Register ("recognitionSuccessful")]
		public bool RecognitionSuccessful {
			// Z is the JNI descriptor for boolean; as a primitive it needs no reference handling,
			// so unlike the object properties there is no finally cleanup.
			get {
				const string __id = "recognitionSuccessful.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "recognitionSuccessful.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Class handle owned by _members; shared, never deleted by callers.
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
			// ThresholdClass and ThresholdType give the base class the Java class and managed type
			// it checks an instance's runtime type against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference, with transfer deciding who
		/// releases it.
		/// </summary>
		internal DisabilityCertificateRecognizerResultInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/constructor[@name='DisabilityCertificateRecognizerResultInfo' and count(parameter)=9 and parameter[1][@type='boolean'] and parameter[2][@type='io.lorvovo.dcscanner.model.DisabilityCertificateInfoBox'] and parameter[3][@type='java.util.List&lt;io.lorvovo.dcscanner.model.DisabilityCertificateInfoBox&gt;'] and parameter[4][@type='java.util.List&lt;io.lorvovo.dcscanner.model.DateRecord&gt;'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.util.List&lt;io.lorvovo.dcscanner.model.DCPatientInfoField&gt;'] and parameter[8][@type='int'] and parameter[9][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(ZLio/lorvovo/dcscanner/model/DisabilityCertificateInfoBox;Ljava/util/List;Ljava/util/List;IILjava/util/List;ILandroid/graphics/Bitmap;)V", "")]
		public unsafe DisabilityCertificateRecognizerResultInfo (bool recognitionSuccessful, global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInfoBox? patientInfoBox, global::System.Collections.Generic.IList<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInfoBox>? checkboxes, global::System.Collections.Generic.IList<global::IO.Lorvovo.Dcscanner.Model.DateRecord>? dates, int intention, int insuredPersonType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoField>? patientInfoFields, int dcFormType, global::Android.Graphics.Bitmap? debugImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here; a nonzero handle
			// means a Java instance is already attached to this peer, and creating another would
			// replace it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The three managed lists are converted into Java list local references before the
			// try; all three are freed in the finally block.
			IntPtr native_checkboxes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInfoBox>.ToLocalJniHandle (checkboxes);IntPtr native_dates = global::Android.Runtime.JavaList<global::IO.Lorvovo.Dcscanner.Model.DateRecord>.ToLocalJniHandle (dates);IntPtr native_patientInfoFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoField>.ToLocalJniHandle (patientInfoFields);try {
				// Nine slots whose order must match the JNI signature: boolean, info box, two
				// lists, two ints, a list, an int, then the bitmap.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [9];
				__args [0] = new global::Java.Interop.JniArgumentValue (recognitionSuccessful);
				// A null info box is passed as a null reference, so the Java constructor receives
				// null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((patientInfoBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) patientInfoBox).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_checkboxes);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_dates);
				// Unlike the eight-argument constructor, intention, insuredPersonType and
				// dcFormType go to Java as plain ints, and the Java constructor decides what they
				// become.
				__args [4] = new global::Java.Interop.JniArgumentValue (intention);
				__args [5] = new global::Java.Interop.JniArgumentValue (insuredPersonType);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_patientInfoFields);
				__args [7] = new global::Java.Interop.JniArgumentValue (dcFormType);
				// A null bitmap is passed as a null reference in the same way as the info box.
				__args [8] = new global::Java.Interop.JniArgumentValue ((debugImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) debugImage).Handle);
				// StartCreateInstance allocates the Java object for the constructor with this
				// signature, using the runtime type of this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLio/lorvovo/dcscanner/model/DisabilityCertificateInfoBox;Ljava/util/List;Ljava/util/List;IILjava/util/List;ILandroid/graphics/Bitmap;)V", this.GetType (), __args);
				// Binding the handle before FinishCreateInstance means the managed peer is already
				// attached when the Java constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(ZLio/lorvovo/dcscanner/model/DisabilityCertificateInfoBox;Ljava/util/List;Ljava/util/List;IILjava/util/List;ILandroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// The temporary list references were only needed for the call, so they are freed
				// whether construction succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checkboxes);global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dates);global::Android.Runtime.JNIEnv.DeleteLocalRef (native_patientInfoFields);
				// KeepAlive keeps the wrappers, and so their Java objects, reachable until this
				// point, because only their raw handles were stored in __args.
				GC.KeepAlive (patientInfoBox);
				GC.KeepAlive (checkboxes);
				GC.KeepAlive (dates);
				GC.KeepAlive (patientInfoFields);
				GC.KeepAlive (debugImage);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/constructor[@name='DisabilityCertificateRecognizerResultInfo' and count(parameter)=8 and parameter[1][@type='boolean'] and parameter[2][@type='io.lorvovo.dcscanner.model.DisabilityCertificateInfoBox'] and parameter[3][@type='java.util.List&lt;io.lorvovo.dcscanner.model.DisabilityCertificateInfoBox&gt;'] and parameter[4][@type='java.util.List&lt;io.lorvovo.dcscanner.model.DateRecord&gt;'] and parameter[5][@type='io.lorvovo.dcscanner.model.DisabilityCertificateIntention'] and parameter[6][@type='io.lorvovo.dcscanner.model.DisabilityCertificateInsuredPersonType'] and parameter[7][@type='java.util.List&lt;io.lorvovo.dcscanner.model.DCPatientInfoField&gt;'] and parameter[8][@type='io.lorvovo.dcscanner.model.DCFormType']]"
		[Register (".ctor", "(ZLio/lorvovo/dcscanner/model/DisabilityCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/dcscanner/model/DCFormType;)V", "")]
		public unsafe DisabilityCertificateRecognizerResultInfo (bool recognitionSuccessful, global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInfoBox? patientInfoBox, global::System.Collections.Generic.IList<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInfoBox>? checkboxes, global::System.Collections.Generic.IList<global::IO.Lorvovo.Dcscanner.Model.DateRecord>? dates, global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateIntention? intention, global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInsuredPersonType? insuredPersonType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoField>? patientInfoFields, global::IO.Lorvovo.Dcscanner.Model.DCFormType? dcFormType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the nine-argument constructor: only a peer with no Java object yet
			// creates one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			IntPtr native_checkboxes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateInfoBox>.ToLocalJniHandle (checkboxes);IntPtr native_dates = global::Android.Runtime.JavaList<global::IO.Lorvovo.Dcscanner.Model.DateRecord>.ToLocalJniHandle (dates);IntPtr native_patientInfoFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoField>.ToLocalJniHandle (patientInfoFields);try {
				// Eight slots; here the three enum arguments are object handles and no bitmap is
				// passed.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (recognitionSuccessful);
				__args [1] = new global::Java.Interop.JniArgumentValue ((patientInfoBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) patientInfoBox).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_checkboxes);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_dates);
				// A null enum wrapper becomes a null reference, so Java receives null rather than
				// a default constant.
				__args [4] = new global::Java.Interop.JniArgumentValue ((intention == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intention).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((insuredPersonType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insuredPersonType).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_patientInfoFields);
				__args [7] = new global::Java.Interop.JniArgumentValue ((dcFormType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dcFormType).Handle);
				// The signature string must match the Java constructor exactly and is repeated
				// unchanged in FinishCreateInstance below.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLio/lorvovo/dcscanner/model/DisabilityCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/dcscanner/model/DCFormType;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLio/lorvovo/dcscanner/model/DisabilityCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/dcscanner/model/DisabilityCertificateIntention;Lio/lorvovo/dcscanner/model/DisabilityCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/dcscanner/model/DCFormType;)V", this, __args);
			} finally {
				// Frees the three list local references made before the try, on success or
				// failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checkboxes);global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dates);global::Android.Runtime.JNIEnv.DeleteLocalRef (native_patientInfoFields);
				// Keeps every object argument alive until after the Java call, since only raw
				// handles were placed in __args.
				GC.KeepAlive (patientInfoBox);
				GC.KeepAlive (checkboxes);
				GC.KeepAlive (dates);
				GC.KeepAlive (intention);
				GC.KeepAlive (insuredPersonType);
				GC.KeepAlive (patientInfoFields);
				GC.KeepAlive (dcFormType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Calls the Java describeContents on this object and returns its int unchanged; no
			// arguments are passed.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null parcel is passed as a null reference, so the Java method decides how to
				// handle it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// ParcelableWriteFlags is sent as its int value, the type of the second parameter
				// in the JNI signature.
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) flags);
				// The Java writeToParcel writes the object's fields into the parcel; the managed
				// side adds nothing.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the call returns, because only its
				// handle went into __args.
				GC.KeepAlive (parcel);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateRecognizerResultInfo.Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {


			/// <summary>
			/// The $ in the JNI name marks Companion as a class nested inside
			/// DisabilityCertificateRecognizerResultInfo on the Java side; it has its own lookup
			/// table, separate from the outer class's.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo$Companion", typeof (Companion));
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor, used by the runtime to wrap an existing Java Companion
			/// reference; managed code cannot create one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
#pragma warning restore 1591
