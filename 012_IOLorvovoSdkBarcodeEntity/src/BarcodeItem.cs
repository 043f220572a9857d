/*
 * Wraps a Java barcode result object so .NET code can construct it, read its fields and pass it
 * through Android parcels. Every member goes through the shared static _members table, which finds
 * Java constructors, methods and the CREATOR field by JNI name and signature strings. Each
 * constructor turns its managed arguments into JNI values, allocates the Java object, attaches the
 * handle to this wrapper and then runs the Java constructor. Getters and setters call Java methods
 * on that handle and convert the returned references back into managed objects. Arrays passed in
 * are copied to Java and copied back after each call, and managed arguments stay reachable until
 * the call ends.
 */
using System;
using System.ComponentModel;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Graphics;
using Android.Views;
using IO.Lorvovo.Barcodescanner.Model;
using Java.Interop;
using BarCodeFormattedResult = IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult;


namespace IO.Lorvovo.Sdk.Barcode.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']"
    [global::Android.Runtime.Register("io/lorvovo/sdk/barcode/entity/BarcodeItem", DoNotGenerateAcw=true)]
    public sealed partial class BarcodeItem : global::Java.Lang.Object, global::Android.OS.IParcelable {
        /// <summary>
        /// Single lookup table shared by all instances; it ties the managed type to the Java class
        /// named here, and every constructor, property and method below passes its JNI signature
        /// string through it. The strings are only resolved at run time, so a signature that
        /// doesn't match the Java class exactly fails when that member is first called, not when
        /// the code compiles.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/entity/BarcodeItem", typeof (BarcodeItem));

        /// <summary>
        /// Raw JNI class reference for the Java class, read from _members on every access; the
        /// reference belongs to _members, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the Java class's static CREATOR field, the Parcelable creator that Android uses
        /// to rebuild instances from a Parcel written by WriteToParcel.
        /// </summary>
        [Android.Runtime.Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                // Reading the field yields a local reference; TransferLocalRef hands it to the
                // returned wrapper, which releases it. Each read of Creator fetches the field
                // again rather than caching it.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lets the base Java.Lang.Object machinery use this type's member table, not its own, when
        /// it invokes Java members on this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the Java class handle for this type, the same value class_ref
        /// returns; the base class uses it when it dispatches calls for this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base class the managed type recorded in _members, paired with the class handle
        /// above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle without running any Java constructor; transfer
        /// tells the wrapper whether it takes over the reference or leaves it with the caller.
        /// </summary>
        internal BarcodeItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/constructor[@name='BarcodeItem' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeItem'] and parameter[2][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormattedData']]"
        [Register (".ctor", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", "")]
        public unsafe BarcodeItem (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem? item, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormattedData? formattedData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor starts with no handle, so a non-zero handle here means a Java
            // object is already attached; returning avoids building a second Java object for the
            // same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two stack slots, one per Java parameter in signature order; a null wrapper
                // becomes IntPtr.Zero, which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
                __args [1] = new JniArgumentValue ((formattedData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formattedData).Handle);
                // Allocates the Java object without running its constructor yet; the returned
                // local reference has to be attached before FinishCreateInstance, which needs this
                // wrapper's handle.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", GetType (), __args);
                // TransferLocalRef gives the local reference to this wrapper, which manages the
                // object's lifetime from here on, so the caller must not delete it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the allocated object, using the same signature
                // string and argument slots as the allocation step.
                _members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", this, __args);
            } finally {
                // Keeps both wrappers reachable until the Java call returns, so their handles
                // can't be released while Java still reads them; this runs even when construction
                // throws.
                GC.KeepAlive (item);
                GC.KeepAlive (formattedData);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/constructor[@name='BarcodeItem' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]'] and parameter[5][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormat'] and parameter[6][@type='io.lorvovo.barcodescanner.model.BarCodeFormattedResult'] and parameter[7][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormattedData']]"
        [Register (".ctor", "(Ljava/lang/String;[BI[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", "")]
        public unsafe BarcodeItem (string? text, byte[]? rawBytes, int numBits, global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]? resultPoints, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat? barcodeFormat, global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult? formattedResult, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormattedData? formattedData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as every public constructor: if a handle is already attached,
            // construction ends here.
            if (Handle != IntPtr.Zero)
                return;

            // The string and both arrays need new Java objects, created before the try; their
            // local references are released in finally, whatever happens inside.
            IntPtr native_text = JNIEnv.NewString (text);
            IntPtr native_rawBytes = JNIEnv.NewArray (rawBytes);
            IntPtr native_resultPoints = JNIEnv.NewArray (resultPoints);
            try {
                // Seven slots match the seven parameters in the signature. For example,
                // "(Ljava/lang/String;[BI[L..." puts String at 0, byte[] at 1, the int numBits at
                // 2 and the ResultPoint array at 3.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (native_rawBytes);
                __args [2] = new JniArgumentValue (numBits);
                __args [3] = new JniArgumentValue (native_resultPoints);
                __args [4] = new JniArgumentValue ((barcodeFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeFormat).Handle);
                __args [5] = new JniArgumentValue ((formattedResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formattedResult).Handle);
                __args [6] = new JniArgumentValue ((formattedData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formattedData).Handle);
                // The order allocate, attach with SetHandle, then run the constructor is the same
                // in every constructor; swapping the last two would run the Java constructor on a
                // wrapper without a handle.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[BI[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[BI[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", this, __args);
            } finally {
                // The string's local reference is deleted without a check, while each array is
                // handled only when the managed array passed in was not null.
                JNIEnv.DeleteLocalRef (native_text);
                if (rawBytes != null) {
                    // Copies the Java array's contents back into the caller's byte array, so any
                    // byte the Java constructor changed shows up in rawBytes. The local reference
                    // is deleted after the copy because the copy reads through it.
                    JNIEnv.CopyArray (native_rawBytes, rawBytes);
                    JNIEnv.DeleteLocalRef (native_rawBytes);
                }
                if (resultPoints != null) {
                    // Same copy-back for the points. If Java replaced element 1 of its array,
                    // resultPoints[1] holds a wrapper for the new Java object after return.
                    JNIEnv.CopyArray (native_resultPoints, resultPoints);
                    JNIEnv.DeleteLocalRef (native_resultPoints);
                }
                // Only managed objects are kept alive. text needs no keep-alive because its
                // contents were already turned into a separate Java string.
                GC.KeepAlive (rawBytes);
                GC.KeepAlive (resultPoints);
                GC.KeepAlive (barcodeFormat);
                GC.KeepAlive (formattedResult);
                GC.KeepAlive (formattedData);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/constructor[@name='BarcodeItem' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]'] and parameter[5][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormat'] and parameter[6][@type='io.lorvovo.barcodescanner.model.BarCodeFormattedResult'] and parameter[7][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormattedData'] and parameter[8][@type='android.graphics.Bitmap']]"
        [Register (".ctor", "(Ljava/lang/String;[BI[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;Landroid/graphics/Bitmap;)V", "")]
        public unsafe BarcodeItem (string? text, byte[]? rawBytes, int numBits, global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]? resultPoints, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat? barcodeFormat, global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult? barcodeDocumentFormat, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormattedData? formattedData, global::Android.Graphics.Bitmap? image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached, as the other constructors do.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_text = JNIEnv.NewString (text);
            IntPtr native_rawBytes = JNIEnv.NewArray (rawBytes);
            IntPtr native_resultPoints = JNIEnv.NewArray (resultPoints);
            try {
                // Eight slots: the same layout as the seven-argument constructor with numBits,
                // plus the Bitmap at index 7.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (native_rawBytes);
                __args [2] = new JniArgumentValue (numBits);
                __args [3] = new JniArgumentValue (native_resultPoints);
                __args [4] = new JniArgumentValue ((barcodeFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeFormat).Handle);
                // barcodeDocumentFormat fills the slot that the other numBits constructor fills
                // with formattedResult; the signature gives both the same Java type.
                __args [5] = new JniArgumentValue ((barcodeDocumentFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeDocumentFormat).Handle);
                __args [6] = new JniArgumentValue ((formattedData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formattedData).Handle);
                // A null image becomes a Java null, like every other object argument.
                __args [7] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
                // Only the trailing Bitmap parameter in this signature string tells this
                // constructor apart from the seven-argument one with numBits.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[BI[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;Landroid/graphics/Bitmap;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[BI[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;Landroid/graphics/Bitmap;)V", this, __args);
            } finally {
                // The cleanup matches the other constructors: the string is always deleted, and
                // each array is copied back and deleted only when it was passed in.
                JNIEnv.DeleteLocalRef (native_text);
                if (rawBytes != null) {
                    JNIEnv.CopyArray (native_rawBytes, rawBytes);
                    JNIEnv.DeleteLocalRef (native_rawBytes);
                }
                if (resultPoints != null) {
                    JNIEnv.CopyArray (native_resultPoints, resultPoints);
                    JNIEnv.DeleteLocalRef (native_resultPoints);
                }
                GC.KeepAlive (rawBytes);
                GC.KeepAlive (resultPoints);
                GC.KeepAlive (barcodeFormat);
                GC.KeepAlive (barcodeDocumentFormat);
                GC.KeepAlive (formattedData);
                // image is kept alive as well, because its handle is what Java received in slot 7.
                GC.KeepAlive (image);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/constructor[@name='BarcodeItem' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]'] and parameter[4][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormat']]"
        [Register (".ctor", "(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;)V", "")]
        public unsafe BarcodeItem (string? text, byte[]? rawBytes, global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]? resultPoints, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat? format) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Shortest public form, with no numBits, formatted objects or image.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_text = JNIEnv.NewString (text);
            IntPtr native_rawBytes = JNIEnv.NewArray (rawBytes);
            IntPtr native_resultPoints = JNIEnv.NewArray (resultPoints);
            try {
                // Four slots. With no int in this signature, "[B" runs straight into the
                // ResultPoint array, so the points sit at index 2 and format at index 3, not 3 and
                // 4 as in the numBits constructors.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (native_rawBytes);
                __args [2] = new JniArgumentValue (native_resultPoints);
                __args [3] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
                // Allocation uses this four-parameter signature; FinishCreateInstance below must
                // pass the identical string or the Java constructor won't be found.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;)V", this, __args);
            } finally {
                // Cleanup has the same shape as the longer constructors, so the caller's arrays
                // pick up any changes Java made during construction.
                JNIEnv.DeleteLocalRef (native_text);
                if (rawBytes != null) {
                    JNIEnv.CopyArray (native_rawBytes, rawBytes);
                    JNIEnv.DeleteLocalRef (native_rawBytes);
                }
                if (resultPoints != null) {
                    JNIEnv.CopyArray (native_resultPoints, resultPoints);
                    JNIEnv.DeleteLocalRef (native_resultPoints);
                }
                GC.KeepAlive (rawBytes);
                GC.KeepAlive (resultPoints);
                // format is kept alive because Java read its handle from slot 3.
                GC.KeepAlive (format);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/constructor[@name='BarcodeItem' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]'] and parameter[4][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormat'] and parameter[5][@type='io.lorvovo.barcodescanner.model.BarCodeFormattedResult']]"
        [Register (".ctor", "(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;)V", "")]
        public unsafe BarcodeItem (string? text, byte[]? rawBytes, global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]? resultPoints, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat? format, global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult? documentFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_text = JNIEnv.NewString (text);
            IntPtr native_rawBytes = JNIEnv.NewArray (rawBytes);
            IntPtr native_resultPoints = JNIEnv.NewArray (resultPoints);
            try {
                // Five slots: the four-argument layout with documentFormat appended at index 4.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (native_rawBytes);
                __args [2] = new JniArgumentValue (native_resultPoints);
                __args [3] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
                // A null documentFormat is passed to Java as null, not left out; the slot count
                // has to match the signature either way.
                __args [4] = new JniArgumentValue ((documentFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentFormat).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
                if (rawBytes != null) {
                    JNIEnv.CopyArray (native_rawBytes, rawBytes);
                    JNIEnv.DeleteLocalRef (native_rawBytes);
                }
                if (resultPoints != null) {
                    JNIEnv.CopyArray (native_resultPoints, resultPoints);
                    JNIEnv.DeleteLocalRef (native_resultPoints);
                }
                GC.KeepAlive (rawBytes);
                GC.KeepAlive (resultPoints);
                GC.KeepAlive (format);
                // Both object arguments stay reachable until the Java constructor has finished
                // with their handles.
                GC.KeepAlive (documentFormat);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/constructor[@name='BarcodeItem' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]'] and parameter[4][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormat'] and parameter[5][@type='io.lorvovo.barcodescanner.model.BarCodeFormattedResult'] and parameter[6][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormattedData']]"
        [Register (".ctor", "(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", "")]
        public unsafe BarcodeItem (string? text, byte[]? rawBytes, global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]? resultPoints, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat? format, global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult? documentFormat, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormattedData? formattedData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_text = JNIEnv.NewString (text);
            IntPtr native_rawBytes = JNIEnv.NewArray (rawBytes);
            IntPtr native_resultPoints = JNIEnv.NewArray (resultPoints);
            try {
                // Six slots: the five-argument layout with formattedData added at index 5.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (native_rawBytes);
                __args [2] = new JniArgumentValue (native_resultPoints);
                __args [3] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
                __args [4] = new JniArgumentValue ((documentFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentFormat).Handle);
                // formattedData takes the last slot, matching the final parameter type in the
                // signature string.
                __args [5] = new JniArgumentValue ((formattedData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formattedData).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
                if (rawBytes != null) {
                    JNIEnv.CopyArray (native_rawBytes, rawBytes);
                    JNIEnv.DeleteLocalRef (native_rawBytes);
                }
                if (resultPoints != null) {
                    JNIEnv.CopyArray (native_resultPoints, resultPoints);
                    JNIEnv.DeleteLocalRef (native_resultPoints);
                }
                GC.KeepAlive (rawBytes);
                GC.KeepAlive (resultPoints);
                GC.KeepAlive (format);
                GC.KeepAlive (documentFormat);
                // Every object argument passed by handle is kept alive here, three of them in this
                // constructor.
                GC.KeepAlive (formattedData);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/constructor[@name='BarcodeItem' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]'] and parameter[4][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormat'] and parameter[5][@type='io.lorvovo.barcodescanner.model.BarCodeFormattedResult'] and parameter[6][@type='io.lorvovo.sdk.barcode.entity.BarcodeFormattedData'] and parameter[7][@type='android.graphics.Bitmap']]"
        [Register (".ctor", "(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;Landroid/graphics/Bitmap;)V", "")]
        public unsafe BarcodeItem (string? text, byte[]? rawBytes, global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]? resultPoints, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat? format, global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult? documentFormat, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormattedData? formattedData, global::Android.Graphics.Bitmap? image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_text = JNIEnv.NewString (text);
            IntPtr native_rawBytes = JNIEnv.NewArray (rawBytes);
            IntPtr native_resultPoints = JNIEnv.NewArray (resultPoints);
            try {
                // Seven slots, like the numBits constructor but laid out differently. With no int,
                // image lands at index 6, and the two seven-parameter constructors are told apart
                // only by their signature strings.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (native_rawBytes);
                __args [2] = new JniArgumentValue (native_resultPoints);
                __args [3] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
                __args [4] = new JniArgumentValue ((documentFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentFormat).Handle);
                __args [5] = new JniArgumentValue ((formattedData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formattedData).Handle);
                // image is the last argument, matching the trailing Bitmap type in the signature.
                __args [6] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;Landroid/graphics/Bitmap;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[B[Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;Landroid/graphics/Bitmap;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
                if (rawBytes != null) {
                    JNIEnv.CopyArray (native_rawBytes, rawBytes);
                    JNIEnv.DeleteLocalRef (native_rawBytes);
                }
                if (resultPoints != null) {
                    JNIEnv.CopyArray (native_resultPoints, resultPoints);
                    JNIEnv.DeleteLocalRef (native_resultPoints);
                }
                GC.KeepAlive (rawBytes);
                GC.KeepAlive (resultPoints);
                GC.KeepAlive (format);
                GC.KeepAlive (documentFormat);
                GC.KeepAlive (formattedData);
                // All four object arguments stay reachable until the Java constructor returns.
                GC.KeepAlive (image);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='getBarcodeFormat' and count(parameter)=0]"
        public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat? BarcodeFormat {
            // Calls the Java getter nonvirtually on this object; GetObject wraps the returned
            // local reference and takes ownership of it, and a Java null comes back as null.
            [Register ("getBarcodeFormat", "()Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;", "")] get {
                const string __id = "getBarcodeFormat.()Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;";
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='getFormattedData' and count(parameter)=0]"
        public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormattedData? FormattedData {
            // Same pattern as BarcodeFormat. Every read crosses JNI again, since nothing is cached
            // on the managed side.
            [Register ("getFormattedData", "()Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;", "")] get {
                const string __id = "getFormattedData.()Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;";
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormattedData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='getFormattedResult' and count(parameter)=0]"
        public unsafe global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult? FormattedResult {
            // Returns the object typed in the model package; its Java type differs from
            // FormattedData's, so the two properties are not interchangeable.
            [Register ("getFormattedResult", "()Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;", "")] get {
                const string __id = "getFormattedResult.()Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;";
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='getImage' and count(parameter)=0]"
        public unsafe global::Android.Graphics.Bitmap? Image {
            // Reads the Bitmap through JNI and wraps it; a Java null becomes null.
            [Register ("getImage", "()Landroid/graphics/Bitmap;", "")] get {
                const string __id = "getImage.()Landroid/graphics/Bitmap;";
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Passes the bitmap's handle to the Java setter, or Java null when value is null.
            [Register ("setImage", "(Landroid/graphics/Bitmap;)V", "")] set {
                const string __id = "setImage.(Landroid/graphics/Bitmap;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the bitmap wrapper reachable until the setter returns, so its handle
                    // stays valid during the call.
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='getNumBits' and count(parameter)=0]"
        public unsafe int NumBits {
            // A primitive int result needs no wrapping and no reference release.
            [Register ("getNumBits", "()I", "")] get {
                const string __id = "getNumBits.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='getText' and count(parameter)=0]"
        public unsafe string? Text {
            // JNIEnv.GetString copies the Java string into a .NET string and, under
            // TransferLocalRef, releases the local reference.
            [Register ("getText", "()Ljava/lang/String;", "")] get {
                const string __id = "getText.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='addResultPoints' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]']]"
        [Register ("addResultPoints", "([Lio/lorvovo/sdk/barcode/entity/ResultPoint;)V", "")]
        public unsafe void AddResultPoints (global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]? newPoints)
        {
            // Builds a Java array from newPoints, calls the Java method with it, then copies the
            // array back into newPoints.
            const string __id = "addResultPoints.([Lio/lorvovo/sdk/barcode/entity/ResultPoint;)V";
            // The Java array is a separate copy, so changes made to newPoints after this call
            // don't reach Java through it.
            IntPtr native_newPoints = JNIEnv.NewArray (newPoints);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_newPoints);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Copy-back and release run only for a non-null array, and in finally, so they
                // also run when the Java method throws.
                if (newPoints != null) {
                    JNIEnv.CopyArray (native_newPoints, newPoints);
                    JNIEnv.DeleteLocalRef (native_newPoints);
                }
                GC.KeepAlive (newPoints);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='describeContents' and count(parameter)=0]"
        [Register ("describeContents", "()I", "")]
        public unsafe int DescribeContents ()
        {
            const string __id = "describeContents.()I";
            // Dispatches through the Java object's own method rather than nonvirtually like the
            // getters, so the Java class's implementation answers the Parcelable query.
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='getRawBytes' and count(parameter)=0]"
        [Register ("getRawBytes", "()[B", "")]
        public unsafe byte[] GetRawBytes ()
        {
            const string __id = "getRawBytes.()[B";
            // The Java byte array comes back as a local reference; GetArray copies it into a new
            // managed array and releases the reference, so writing to the result does not change
            // the item's bytes.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='getResultPoints' and count(parameter)=0]"
        [Register ("getResultPoints", "()[Lio/lorvovo/sdk/barcode/entity/ResultPoint;", "")]
        public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[] GetResultPoints ()
        {
            const string __id = "getResultPoints.()[Lio/lorvovo/sdk/barcode/entity/ResultPoint;";
            // Each element is wrapped as a ResultPoint. The managed array is new on every call, so
            // replacing an element in it does not change the item; SetResultPoints writes an array
            // back.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return (global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='setResultPoints' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]']]"
        [Register ("setResultPoints", "([Lio/lorvovo/sdk/barcode/entity/ResultPoint;)V", "")]
        public unsafe void SetResultPoints (global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint[]? value)
        {
            const string __id = "setResultPoints.([Lio/lorvovo/sdk/barcode/entity/ResultPoint;)V";
            // Converts value into a new Java array and passes it to the Java setter; as in
            // AddResultPoints, the contents are copied back and the local reference released
            // afterwards.
            IntPtr native_value = JNIEnv.NewArray (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Skipped for a null array; the Java setter then received null in its only slot.
                if (value != null) {
                    JNIEnv.CopyArray (native_value, value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
                GC.KeepAlive (value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeItem']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            // Writes this item into parcel on the Java side; CREATOR is what reads it back.
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
                // The flags enum is passed as its int value; ParcelableWriteFlags.ReturnValue, for
                // example, goes over as 1.
                __args [1] = new JniArgumentValue ((int) flags);
                // Virtual dispatch, as in DescribeContents, so the Java class's own writeToParcel
                // runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the parcel wrapper reachable until the write returns, so Java writes into
                // a live Parcel handle.
                GC.KeepAlive (parcel);
            }
        }

    }
}
