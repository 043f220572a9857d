/*
 * Attaches one binder per TextView that acts as its text watcher, editor-action listener and click
 * listener. Each callback is forwarded to a public delegate field when one is set. Binders live in
 * a static dictionary guarded by syncRoot: GetOrAttach creates and registers one on first use, and
 * Detach unregisters the listeners and drops the entry.
 */
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;

internal partial class TextViewListenerBinder : Java.Lang.Object, ITextWatcher, INoCopySpan, global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable, TextView.IOnEditorActionListener, View.IOnClickListener
{
    /// <summary>
    /// Holds each attached view and its binder until Detach removes them.
    /// </summary>
    private static Dictionary<TextView, TextViewListenerBinder> instances = new Dictionary<TextView, TextViewListenerBinder>();
    private static object syncRoot = new object();

    public Action<Java.Lang.ICharSequence, int, int, int> beforeTextChanged;

    public Action<object, TextChangedEventArgs> textChanged;

    public Action<object, AfterTextChangedEventArgs> afterTextChanged;

    public Action<object, TextView.EditorActionEventArgs> editorActionHandler;

    public Action<object, System.EventArgs> clickHandler;

    private TextView textView;

    private TextViewListenerBinder(TextView pView)
    {
        textView = pView;
        // Setting the editor-action and click listeners replaces any listener the view had before.
        pView.AddTextChangedListener(this);
        pView.SetOnEditorActionListener(this);
        pView.SetOnClickListener(this);
    }

    /// <summary>
    /// Unhooks the binder from its view.
    /// </summary>
    private void RemoveListeners()
    {
        textView.RemoveTextChangedListener(this);
        textView.SetOnEditorActionListener(null);
        textView.SetOnClickListener(null);
    }

    public static TextViewListenerBinder GetOrAttach(TextView pView)
    {
        lock (syncRoot)
        {
            // Later calls for the same view return the existing binder without registering its
            // listeners again.
            if (!instances.ContainsKey(pView))
                instances.Add(pView, new TextViewListenerBinder(pView));
        }

        return instances[pView];
    }

    /// <summary>
    /// Calls RemoveListeners() on the binder before removing it. Returns false for a view that was
    /// never attached.
    /// </summary>
    public static bool Detach(TextView pView)
    {
        lock (syncRoot)
        {
            if (instances.ContainsKey(pView))
            {
                instances[pView].RemoveListeners();

                // Returns the result of Dictionary.Remove, which is true here because the key was
                // just found.
                return instances.Remove(pView);
            }
        }

        return false;
    }

    public void AfterTextChanged(IEditable s)
    {
        AfterTextChangedEventArgs afterTextChangedEventArgs = new AfterTextChangedEventArgs(s);
        var sup = afterTextChanged;
        if (sup == null)
            return;
        // Handlers receive the text view as sender.
        sup(textView, afterTextChangedEventArgs);
    }

    public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
    {
        var sup = beforeTextChanged;
        if (sup == null)
            return;

        // Unlike the other callbacks, this one passes the raw arguments and no sender.
        sup(s, start, count, after);
    }

    public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
    {
        var sup = textChanged;
        if (sup == null)
            return;

        sup(textView, new TextChangedEventArgs(s, start, before, count));
    }

    public bool OnEditorAction(TextView v, 
      [global::Android.Runtime.GeneratedEnumAttribute] global::Android.Views.InputMethods.ImeAction actionId, 
      KeyEvent e)
    {
        if (editorActionHandler != null)
        {
            // The sender here is the binder, not the text view. The action is reported as consumed
            // only when a handler exists; otherwise false lets the view handle it.
            editorActionHandler(this, new TextView.EditorActionEventArgs(true, actionId, e));
            return true;
        }

        return false;
    }

    public void OnClick(View v)
    {
        Action<object, System.EventArgs> action = clickHandler;
        if (action == null)
            return;

        // Click handlers get the text view as sender and null event arguments.
        action(textView, null);
    }
}
