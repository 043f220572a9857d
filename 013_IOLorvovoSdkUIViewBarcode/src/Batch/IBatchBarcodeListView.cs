/*
 * Declares the managed side of a Java batch-barcode list view and the listener it reports to, so
 * .NET code can call into the Java view and receive its callbacks. Each Register attribute ties a
 * member to a Java name and JNI signature and names the invoker type whose handler bridges calls
 * between the two runtimes.
 */
using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Barcode.Entity;
using IO.Lorvovo.Sdk.UI.Utils;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch {
	
	
	/// <summary>
	/// Binds to the Java interface of the same path, and calls on Java objects that have no managed
	/// class go through the named invoker type.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView", "", "IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewInvoker")]
	public interface IBatchBarcodeListView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, IJavaObject, IDisposable, IJavaPeerable {
		
		
		/// <summary>
		/// The signature "(L...$Listener;)V" takes one Java listener object and returns nothing, so
		/// any implementation passed here must be a Java-peered object.
		/// </summary>
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewInvoker, Lorvovo.Barcode.UI")]
		void SetListener (IBatchBarcodeListViewListener listener);
	}
	
	/// <summary>
	/// Callback contract the list view raises; Java invokes these methods through the handler
	/// methods that each connector string names.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker")]
	public interface IBatchBarcodeListViewListener : IJavaObject, IDisposable, IJavaPeerable {
		
		
		[Register ("clearClick", "()V", "GetClearClickHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI")]
		void ClearClick ();
		
		/// <summary>
		/// Receives the specific BarcodeItem the user removed, as a Java entity object, rather than
		/// an index into the list.
		/// </summary>
		[Register ("deleteScannedBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)V", "GetDeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI")]
		void DeleteScannedBarcode (BarcodeItem barcodeItem);
		
		[Register ("detailsClosed", "()V", "GetDetailsClosedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI")]
		void DetailsClosed ();
		
		[Register ("detailsOpened", "()V", "GetDetailsOpenedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI")]
		void DetailsOpened ();
		
		[Register ("submitButtonClick", "()V", "GetSubmitButtonClickHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListenerInvoker, Lorvovo.Barcode.UI")]
		void SubmitButtonClick ();
	}
}
