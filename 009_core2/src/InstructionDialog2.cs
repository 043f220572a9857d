using System;
using core2;
using Android.Content;
using Android.OS;

internal sealed class InstructionDialog2 : TypedControllerWrapper<awp>, OrderTypeModel, IViewPresenter
{
    public InstructionDialog2(string pTitle) : base(new awp(false), pTitle, false)
    {

    }

    public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
    {
        // The instruction is read before the base dialog is built so the dialog content can use
        // it.
        u = base.a.GetInstruction();

        Android.App.Dialog dialog = base.OnCreateDialog(savedInstanceState);

        a(base.a.a.d());

        return dialog;
    }

    public override void OnMenuSelected(object sender, EventArgs e)
    {
        base.OnMenuSelected(sender, e);
        // The base handler runs first, then the model is told the flow is done.
        base.a.a.Done();
    }
}
