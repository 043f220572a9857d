/*
 * Exposes a Java State object to managed code through a peer wrapper that holds nine values: two
 * PublishProcessor values, a list of Page items and six BehaviorProcessor values. They go in
 * through the nine-parameter constructor or Copy and come back out through the properties and the
 * ComponentN methods. Every member finds its Java constructor or method through the shared static
 * _members table, using a string that joins the member name and its JNI signature. Each call turns
 * managed arguments into raw JNI handles, invokes the Java side, and wraps any returned local
 * reference with TransferLocalRef so the managed wrapper takes ownership of it.
 */
using Android.Runtime;
using IO.Lorvovo.Sdk.UI.View;
using Java.Interop;
using ReactiveX.Processors;
using System;
using System.Collections.Generic;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects
{
    /// <summary>
    /// State of the multiple objects detector view.
    /// </summary>
    [Register("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$State", DoNotGenerateAcw = true)]
    public sealed class MultipleObjectsDetectorViewState : Java.Lang.Object
    {
        /// <summary>The class reference for Android.</summary>
        internal static new nint class_ref { get => _members.JniPeerType.PeerReference.Handle; }

        /// <summary>
        /// Gives the base Java.Lang.Object the shared _members table, so base operations on this
        /// instance resolve members against the State class and not a parent class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
        /// managed type this binding stands for. Both values come from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the managed type registered with _members, which
        /// is this sealed class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType { get => _members.ManagedPeerType; }

        /// <summary>
        /// Wraps a Java State object that already exists. The transfer value decides whether this
        /// wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        internal MultipleObjectsDetectorViewState(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java State through its no-argument Java constructor, whose JNI signature
        /// is ()V.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe MultipleObjectsDetectorViewState() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this wrapper. Returning
            // here keeps the constructor from creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // StartCreateInstance uses the runtime type of this to pick the Java class to
                // instantiate. Because the class is sealed, that type is always
                // MultipleObjectsDetectorViewState, which maps to the class registered in
                // _members.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                // The wrapper takes over the returned local reference. This must run before
                // FinishCreateInstance, because that call reads the Java reference from this to
                // invoke the constructor on it.
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);


                // Runs the Java no-argument constructor on the object allocated above, which
                // completes construction.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Creates a Java State that holds the nine given values. Arguments are passed by position,
        /// so their order must match the JNI signature: cameraOpened, cameraClosed, snappedObjects,
        /// then the six BehaviorProcessor values.
        /// </summary>
        [Register(".ctor", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", "")]
        public unsafe MultipleObjectsDetectorViewState(global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor cameraClosed, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> snappedObjects, global::ReactiveX.Processors.BehaviorProcessor cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor flash, global::ReactiveX.Processors.BehaviorProcessor shutterSoundEnabled, global::ReactiveX.Processors.BehaviorProcessor pictureProcessing, global::ReactiveX.Processors.BehaviorProcessor batch, global::ReactiveX.Processors.BehaviorProcessor snappedObjectsCount) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the parameterless constructor: an attached handle means the Java
            // object already exists, so nothing is created.
            if (Handle != IntPtr.Zero)
                return;

            // The managed list becomes a local JNI list reference before the try block, so the
            // finally block can always release it. A list of three Page items, for example,
            // becomes one reference passed at argument index 2.
            IntPtr native_snappedObjects = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle(snappedObjects);
            try
            {
                // Allocates nine argument slots on the stack, one per parameter, so there is no
                // heap buffer to free. Indices 0 to 8 follow the parameter order of the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                // A null processor is passed as a zero handle, which JNI reads as Java null.
                // Otherwise only the raw handle is copied into the slot, which is why the finally
                // block calls GC.KeepAlive.
                __args[0] = new JniArgumentValue((cameraOpened == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraOpened).Handle);
                __args[1] = new JniArgumentValue((cameraClosed == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraClosed).Handle);
                // Index 2 takes the converted list handle instead of a wrapper's Handle, matching
                // the java.util.List slot of the signature.
                __args[2] = new JniArgumentValue(native_snappedObjects);
                __args[3] = new JniArgumentValue((cameraPermissionGranted == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraPermissionGranted).Handle);
                __args[4] = new JniArgumentValue((flash == null) ? IntPtr.Zero : ((global::Java.Lang.Object)flash).Handle);
                __args[5] = new JniArgumentValue((shutterSoundEnabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object)shutterSoundEnabled).Handle);
                __args[6] = new JniArgumentValue((pictureProcessing == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pictureProcessing).Handle);
                __args[7] = new JniArgumentValue((batch == null) ? IntPtr.Zero : ((global::Java.Lang.Object)batch).Handle);
                __args[8] = new JniArgumentValue((snappedObjectsCount == null) ? IntPtr.Zero : ((global::Java.Lang.Object)snappedObjectsCount).Handle);
                // The arguments also go to StartCreateInstance, and the full signature string
                // selects the nine-parameter Java constructor out of the overloads.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", ((object)this).GetType(), __args);
                // Ownership of the returned local reference moves to this wrapper before
                // FinishCreateInstance, which invokes the constructor on this.
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);

                // Runs the Java constructor with the same args array. The signature string must be
                // identical to the one given to StartCreateInstance, or a different or missing
                // constructor would be looked up.
                _members.InstanceMethods.FinishCreateInstance("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", this, __args);
            }
            finally
            {
                // Releases the temporary list reference whether the constructor succeeded or
                // threw. JNI local references are limited per frame, so each one created here is
                // freed here.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_snappedObjects);
                // Each KeepAlive keeps a managed argument reachable until this point. Without it,
                // a wrapper could be collected and its Java object released while its raw handle
                // still sits in the args array during the JNI call.
                global::System.GC.KeepAlive(cameraOpened);
                global::System.GC.KeepAlive(cameraClosed);
                global::System.GC.KeepAlive(snappedObjects);
                global::System.GC.KeepAlive(cameraPermissionGranted);
                global::System.GC.KeepAlive(flash);
                global::System.GC.KeepAlive(shutterSoundEnabled);
                global::System.GC.KeepAlive(pictureProcessing);
                global::System.GC.KeepAlive(batch);
                global::System.GC.KeepAlive(snappedObjectsCount);
            }
        }

        /// <summary>
        /// Shared JNI member table for the Java class named here. Every constructor, getter and
        /// method in this class looks up its JNI IDs through this table, keyed by its __id or
        /// signature string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$State", typeof(MultipleObjectsDetectorViewState));

        /// <summary>
        /// Reads the batch value from the Java object through getBatch. Each read makes a new JNI
        /// call and does not return a managed field.
        /// </summary>
        public unsafe global::ReactiveX.Processors.BehaviorProcessor Batch
        {
            [Register("getBatch", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
            get
            {
                // Key in name.signature form that _members uses to find and reuse the Java method
                // ID.
                const string __id = "getBatch.()Lio/reactivex/processors/BehaviorProcessor;";
                try
                {
                    // The non-virtual call runs exactly the State class's getter on this object,
                    // with no Java-side override dispatch.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    // GetObject wraps the returned local reference and takes ownership of it. A
                    // null Java result gives null.
                    return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the Java object's value from getCameraClosed, typed as PublishProcessor like the
        /// second constructor argument. It follows the same invoke-then-wrap pattern as Batch.
        /// </summary>
        public unsafe global::ReactiveX.Processors.PublishProcessor CameraClosed
        {
            [Register("getCameraClosed", "()Lio/reactivex/processors/PublishProcessor;", "")]
            get
            {
                const string __id = "getCameraClosed.()Lio/reactivex/processors/PublishProcessor;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the value from getCameraOpened, typed as PublishProcessor like the first
        /// constructor argument.
        /// </summary>
        public unsafe global::ReactiveX.Processors.PublishProcessor CameraOpened
        {
            [Register("getCameraOpened", "()Lio/reactivex/processors/PublishProcessor;", "")]
            get
            {
                const string __id = "getCameraOpened.()Lio/reactivex/processors/PublishProcessor;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the value from getCameraPermissionGranted as a BehaviorProcessor, through the
        /// same non-virtual call and GetObject wrapping.
        /// </summary>
        public unsafe global::ReactiveX.Processors.BehaviorProcessor CameraPermissionGranted
        {
            [Register("getCameraPermissionGranted", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
            get
            {
                const string __id = "getCameraPermissionGranted.()Lio/reactivex/processors/BehaviorProcessor;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the value from getFlash as a BehaviorProcessor. Every read calls into Java
        /// again.
        /// </summary>
        public unsafe global::ReactiveX.Processors.BehaviorProcessor Flash
        {
            [Register("getFlash", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
            get
            {
                const string __id = "getFlash.()Lio/reactivex/processors/BehaviorProcessor;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the value from getPictureProcessing as a BehaviorProcessor, wrapped with
        /// TransferLocalRef ownership.
        /// </summary>
        public unsafe global::ReactiveX.Processors.BehaviorProcessor PictureProcessing
        {
            [Register("getPictureProcessing", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
            get
            {
                const string __id = "getPictureProcessing.()Lio/reactivex/processors/BehaviorProcessor;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the value from getShutterSoundEnabled as a BehaviorProcessor, following the same
        /// pattern as the other processor getters.
        /// </summary>
        public unsafe global::ReactiveX.Processors.BehaviorProcessor ShutterSoundEnabled
        {
            [Register("getShutterSoundEnabled", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
            get
            {
                const string __id = "getShutterSoundEnabled.()Lio/reactivex/processors/BehaviorProcessor;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Unlike the processor getters, this one gets a java.util.List back and presents it as an
        /// IList of Page.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> SnappedObjects
        {
            [Register("getSnappedObjects", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getSnappedObjects.()Ljava/util/List;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    // FromJniHandle takes ownership of the local reference because of
                    // TransferLocalRef, so this getter needs no DeleteLocalRef.
                    return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the value from getSnappedObjectsCount as a BehaviorProcessor, read through a new
        /// JNI call each time.
        /// </summary>
        public unsafe global::ReactiveX.Processors.BehaviorProcessor SnappedObjectsCount
        {
            [Register("getSnappedObjectsCount", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
            get
            {
                const string __id = "getSnappedObjectsCount.()Lio/reactivex/processors/BehaviorProcessor;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Calls the Java method component1, which takes no arguments and returns a
        /// PublishProcessor. It uses the same lookup, non-virtual call and wrapping as the property
        /// getters.
        /// </summary>
        [Register("component1", "()Lio/reactivex/processors/PublishProcessor;", "")]
        public unsafe global::ReactiveX.Processors.PublishProcessor Component1()
        {
            const string __id = "component1.()Lio/reactivex/processors/PublishProcessor;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method component2, which also returns a PublishProcessor, by the same
        /// invoke-then-wrap steps.
        /// </summary>
        [Register("component2", "()Lio/reactivex/processors/PublishProcessor;", "")]
        public unsafe global::ReactiveX.Processors.PublishProcessor Component2()
        {
            const string __id = "component2.()Lio/reactivex/processors/PublishProcessor;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method component3, which returns a java.util.List. The result is turned
        /// into an IList of Page the same way SnappedObjects does it.
        /// </summary>
        [Register("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> Component3()
        {
            const string __id = "component3.()Ljava/util/List;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method component4 and wraps its BehaviorProcessor result. The __id must
        /// match the Java signature or the lookup fails.
        /// </summary>
        [Register("component4", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
        public unsafe global::ReactiveX.Processors.BehaviorProcessor Component4()
        {
            const string __id = "component4.()Lio/reactivex/processors/BehaviorProcessor;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method component5 and wraps its BehaviorProcessor result with
        /// TransferLocalRef ownership.
        /// </summary>
        [Register("component5", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
        public unsafe global::ReactiveX.Processors.BehaviorProcessor Component5()
        {
            const string __id = "component5.()Lio/reactivex/processors/BehaviorProcessor;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method component6 and returns its BehaviorProcessor, or null if Java
        /// returns null.
        /// </summary>
        [Register("component6", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
        public unsafe global::ReactiveX.Processors.BehaviorProcessor Component6()
        {
            const string __id = "component6.()Lio/reactivex/processors/BehaviorProcessor;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method component7 and wraps its BehaviorProcessor result the same way.
        /// </summary>
        [Register("component7", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
        public unsafe global::ReactiveX.Processors.BehaviorProcessor Component7()
        {
            const string __id = "component7.()Lio/reactivex/processors/BehaviorProcessor;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method component8 and wraps its BehaviorProcessor result the same way.
        /// </summary>
        [Register("component8", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
        public unsafe global::ReactiveX.Processors.BehaviorProcessor Component8()
        {
            const string __id = "component8.()Lio/reactivex/processors/BehaviorProcessor;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method component9, the last of the nine, and wraps its BehaviorProcessor
        /// result.
        /// </summary>
        [Register("component9", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
        public unsafe global::ReactiveX.Processors.BehaviorProcessor Component9()
        {
            const string __id = "component9.()Lio/reactivex/processors/BehaviorProcessor;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java method copy with nine values in the same order as the nine-parameter
        /// constructor and returns the State object it produces. Unlike the constructor, it calls a
        /// method on this existing object and does not use StartCreateInstance.
        /// </summary>
        [Register("copy", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$State;", "")]
        public unsafe global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorViewState Copy(global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor cameraClosed, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> snappedObjects, global::ReactiveX.Processors.BehaviorProcessor cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor flash, global::ReactiveX.Processors.BehaviorProcessor shutterSoundEnabled, global::ReactiveX.Processors.BehaviorProcessor pictureProcessing, global::ReactiveX.Processors.BehaviorProcessor batch, global::ReactiveX.Processors.BehaviorProcessor snappedObjectsCount)
        {
            const string __id = "copy.(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$State;";
            // The list is converted before the try block so the finally block can release it, as
            // in the constructor.
            IntPtr native_snappedObjects = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle(snappedObjects);
            try
            {
                // Same nine-slot stack layout as the constructor: index 2 holds the list handle,
                // and null processors become zero handles.
                JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                __args[0] = new JniArgumentValue((cameraOpened == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraOpened).Handle);
                __args[1] = new JniArgumentValue((cameraClosed == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraClosed).Handle);
                __args[2] = new JniArgumentValue(native_snappedObjects);
                __args[3] = new JniArgumentValue((cameraPermissionGranted == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraPermissionGranted).Handle);
                __args[4] = new JniArgumentValue((flash == null) ? IntPtr.Zero : ((global::Java.Lang.Object)flash).Handle);
                __args[5] = new JniArgumentValue((shutterSoundEnabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object)shutterSoundEnabled).Handle);
                __args[6] = new JniArgumentValue((pictureProcessing == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pictureProcessing).Handle);
                __args[7] = new JniArgumentValue((batch == null) ? IntPtr.Zero : ((global::Java.Lang.Object)batch).Handle);
                __args[8] = new JniArgumentValue((snappedObjectsCount == null) ? IntPtr.Zero : ((global::Java.Lang.Object)snappedObjectsCount).Handle);
                // Invokes copy non-virtually on this object. The result comes back as a local
                // reference to a State object.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // GetObject wraps the result as MultipleObjectsDetectorViewState and takes
                // ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorViewState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary list reference on both the success and the exception path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_snappedObjects);
                // Keeps each argument reachable until the JNI call has returned, since only raw
                // handles were placed in args.
                global::System.GC.KeepAlive(cameraOpened);
                global::System.GC.KeepAlive(cameraClosed);
                global::System.GC.KeepAlive(snappedObjects);
                global::System.GC.KeepAlive(cameraPermissionGranted);
                global::System.GC.KeepAlive(flash);
                global::System.GC.KeepAlive(shutterSoundEnabled);
                global::System.GC.KeepAlive(pictureProcessing);
                global::System.GC.KeepAlive(batch);
                global::System.GC.KeepAlive(snappedObjectsCount);
            }
        }
    }
}
