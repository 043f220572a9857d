/*
 * Implements the listener interface as a Java-visible object that turns each of its four callbacks
 * into a managed EventHandler call. The base constructor call creates the Java instance under its
 * registered JNI name before the body runs. The body then completes construction and stores the
 * sender that every handler receives.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/interface[@name='IGenericDocumentFieldListView.Listener']"
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView_ListenerImplementor")]
	internal sealed class IGenericDocumentFieldListViewListenerImplementor : global::Java.Lang.Object, IGenericDocumentFieldListViewListener {

		/// <summary>
		/// Passed as the sender argument to every handler, together with new empty EventArgs.
		/// </summary>
		object sender;

		public IGenericDocumentFieldListViewListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView_ListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// These handler fields are public and may be null; a null field makes the matching
		/// callback do nothing.
		/// </summary>
		public global::System.EventHandler ClearClickHandler;

		public global::System.EventHandler DetailsClosedHandler;

		public global::System.EventHandler DetailsOpenedHandler;

		public global::System.EventHandler SubmitButtonClickHandler;
		
				public void ClearClick ()
		{
			// Copies the field into a local before the null check, so a handler cleared between
			// the check and the call cannot cause a null invocation.
			var __h = ClearClickHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		
				public void DetailsClosed ()
		{
			// Same local-copy check as ClearClick.
			var __h = DetailsClosedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		
				public void DetailsOpened ()
		{
			var __h = DetailsOpenedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		
				public void SubmitButtonClick ()
		{
			var __h = SubmitButtonClickHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when all four handler fields are null, meaning no callback on this object
		/// would reach any managed code.
		/// </summary>
		internal static bool __IsEmpty (IGenericDocumentFieldListViewListenerImplementor value)
		{
			return value.ClearClickHandler == null && value.DetailsClosedHandler == null && value.DetailsOpenedHandler == null && value.SubmitButtonClickHandler == null;
		}
	}

}
