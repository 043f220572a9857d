/*
 * Wraps a Java state object made of three RxJava BehaviorProcessor values, for documents, scanning
 * step and average confidence, and exposes them to managed code. It can be created empty through
 * the parameterless Java constructor or from three processors. After that, the getters, the three
 * positional componentN accessors and Copy each make a call into the Java object. No value is
 * stored on the managed side: every read crosses JNI and wraps the reference that comes back. The
 * processors have no element type in these signatures, so callers handle them as plain
 * BehaviorProcessor values.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/class[@name='IGenericDocumentFieldListView.State']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$State", DoNotGenerateAcw=true)]
	public sealed class GenericDocumentFieldListViewState : global::Java.Lang.Object {

		/// <summary>
		/// Ties this wrapper to the Java class by its JNI name. The managed class name differs from
		/// the Java nested name State, so only this string decides which Java class is bound.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$State", typeof (GenericDocumentFieldListViewState));

		/// <summary>
		/// Raw JNI handle of the Java State class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static lookup cache used by every instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, for use by the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with that Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java state; transfer decides who owns the given reference.
		/// </summary>
		internal GenericDocumentFieldListViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java state through its no-argument constructor; what the three processors hold
		/// afterwards is decided in Java.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GenericDocumentFieldListViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object exists, so creation is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// There are no arguments, so null is passed as the argument array to both creation
			// steps.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Creates a Java state from three processors in the order documents, scanning step,
		/// average confidence, matching the JNI signature. All three share one type, so swapping
		/// two of them would compile but bind each value to the wrong property.
		/// </summary>
		[Register (".ctor", "(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", "")]
		public unsafe GenericDocumentFieldListViewState (global::ReactiveX.Processors.BehaviorProcessor documents, global::ReactiveX.Processors.BehaviorProcessor scanningStep, global::ReactiveX.Processors.BehaviorProcessor averageConfidence) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null processor is sent as a Java null; a non-null one must be a
				// Java.Lang.Object to supply a handle.
				__args [0] = new JniArgumentValue ((documents == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documents).Handle);
				__args [1] = new JniArgumentValue ((scanningStep == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningStep).Handle);
				__args [2] = new JniArgumentValue ((averageConfidence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) averageConfidence).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps every processor reachable until the Java constructor has finished using
				// its handle.
				global::System.GC.KeepAlive (documents);
				global::System.GC.KeepAlive (scanningStep);
				global::System.GC.KeepAlive (averageConfidence);
			}
		}

		/// <summary>
		/// Each getter calls its Java getter nonvirtually and wraps the result with GetObject,
		/// which takes ownership of the local reference; a Java null comes back as null.
		/// </summary>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor AverageConfidence {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/class[@name='IGenericDocumentFieldListView.State']/method[@name='getAverageConfidence' and count(parameter)=0]"
			[Register ("getAverageConfidence", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getAverageConfidence.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the documents processor from the Java state.
		/// </summary>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Documents {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/class[@name='IGenericDocumentFieldListView.State']/method[@name='getDocuments' and count(parameter)=0]"
			[Register ("getDocuments", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getDocuments.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the scanning step processor from the Java state.
		/// </summary>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor ScanningStep {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/class[@name='IGenericDocumentFieldListView.State']/method[@name='getScanningStep' and count(parameter)=0]"
			[Register ("getScanningStep", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getScanningStep.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// component1 to component3 are positional Java accessors that return the same type as the
		/// getters. Which getter each one matches is set by the Java class, not here.
		/// </summary>
		[Register ("component1", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component1 ()
		{
			const string __id = "component1.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component2 ()
		{
			const string __id = "component2.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component3", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component3 ()
		{
			const string __id = "component3.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks Java for a new state built from the three given processors, in the same order as
		/// the constructor, and wraps the returned object.
		/// </summary>
		[Register ("copy", "(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$State;", "")]
		public unsafe GenericDocumentFieldListViewState Copy (global::ReactiveX.Processors.BehaviorProcessor documents, global::ReactiveX.Processors.BehaviorProcessor scanningStep, global::ReactiveX.Processors.BehaviorProcessor averageConfidence)
		{
			const string __id = "copy.(Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$State;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((documents == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documents).Handle);
				__args [1] = new JniArgumentValue ((scanningStep == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningStep).Handle);
				__args [2] = new JniArgumentValue ((averageConfidence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) averageConfidence).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference passes to the new wrapper, so it is not freed here.
				return global::Java.Lang.Object.GetObject<GenericDocumentFieldListViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the arguments alive until the Java copy call has returned.
				global::System.GC.KeepAlive (documents);
				global::System.GC.KeepAlive (scanningStep);
				global::System.GC.KeepAlive (averageConfidence);
			}
		}
	}
}
