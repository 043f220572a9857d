using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List
{
    /// <summary>
    /// Every method here binds a no-argument, void Java callback ("()V"). The connector string
    /// names the handler getter on the invoker type in the Lorvovo.GenericDocument.UI assembly, so
    /// renaming that assembly breaks dispatch.
    /// </summary>
    [Register("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListenerInvoker")]
    public interface IGenericDocumentFieldListViewListener : IDisposable, IJavaObject, IJavaPeerable
    {

        [Register("clearClick", "()V", "GetClearClickHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void ClearClick();

        [Register("detailsClosed", "()V", "GetDetailsClosedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void DetailsClosed();

        [Register("detailsOpened", "()V", "GetDetailsOpenedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void DetailsOpened();

        [Register("submitButtonClick", "()V", "GetSubmitButtonClickHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void SubmitButtonClick();

    }
}
