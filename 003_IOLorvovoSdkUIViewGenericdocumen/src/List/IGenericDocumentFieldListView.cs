/*
 * Binds a Java view interface that also extends IStatelessView and exposes one call for attaching
 * a listener that receives the field list's clear, submit and details events.
 */
using Android.Runtime;
using IO.Lorvovo.Sdk.UI.Utils;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List
{
    [Register("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView", "", "IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewInvoker")]
    public interface IGenericDocumentFieldListView : IDisposable, IJavaObject, IJavaPeerable, IStatelessView
    {

        /// <summary>
        /// The JNI signature takes the nested Listener type and returns void.
        /// </summary>
        [Register("setListener", "(Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewInvoker, Lorvovo.GenericDocument.UI")]
        void SetListener(IGenericDocumentFieldListViewListener listener);

    }
}
