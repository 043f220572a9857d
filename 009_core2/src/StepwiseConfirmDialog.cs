/*
 * Confirmation dialog that walks an IConfirmationDialog model through several steps while reusing
 * one dialog. OK advances the model and redraws the message and button labels while a step
 * remains, and runs the base action on the last step. Cancel advances only when a model that also
 * implements IConditionalConfirmation allows it. Such conditional models decide whether each
 * button advances, and they get the dismiss or cancel callback on every intermediate step.
 */
using System;
using core2;

internal sealed class StepwiseConfirmDialog : ConfirmDialog
{
    private IConfirmationDialog model;

    public override string ButtonTextYes => this.model.OkLabel;

    public override string ButtonTextNo => this.model.CancelLabel;

    internal StepwiseConfirmDialog(IConfirmationDialog pModel) : base(pModel.Message, pModel.OnSuccessAction, pModel.OnCancelAction)
    {
        this.model = pModel;
    }

    public override void OnOkClicked()
    {
        // When a conditional model refuses to advance, the base OK action runs and the model
        // stays on its current step.
        if ((this.model as IConditionalConfirmation)?.OkCanMoveToNext() == false)
        {
            base.OnOkClicked();
            return;
        }

        // The model advances first; if HasNext then reports more, the new step is shown, otherwise
        // the base OK action runs.
        this.model.MoveToNext();

        if (this.model.HasNext())
        {
            if (this.model is IConditionalConfirmation)
            {
                // A conditional model gets the dismiss callback before the next step is drawn.
                base.DismissCallback?.Invoke();
            }

            this.ShowCurrentStep();
            return;
        }

        base.OnOkClicked();
    }

    public override void OnKoClicked()
    {
        // Cancel advances only a conditional model that allows it; a plain model, or one that
        // refuses, runs the base cancel at once.
        if ((this.model as IConditionalConfirmation)?.KOCanMoveToNext() == true)
        {
            this.model.MoveToNext();
            if (this.model.HasNext())
            {
                if (this.model is IConditionalConfirmation)
                {
                    this.CancelAction?.Invoke();
                }

                this.ShowCurrentStep();
            }
            else
            {
                base.OnKoClicked();
            }
        }
        else
        {
            base.OnKoClicked();
        }
    }

    /// <summary>
    /// Shows the model's current step in place.
    /// </summary>
    private void ShowCurrentStep()
    {
        this.SetMessage(this.model.Message);
        this.View.FindViewById<Android.Widget.TextView>(Resource.Id.alert_question_b2_oui).Text = this.ButtonTextNo;
        // Only the OK label is put in upper case.
        this.View.FindViewById<Android.Widget.TextView>(Resource.Id.alert_question_b1_non).Text = this.ButtonTextYes.ToUpper();
    }

    private void MoveToNextOrRun(Action pFirstAction)
    {
        this.model.MoveToNext();
        if (this.model.HasNext())
        {
            if (this.model is IConditionalConfirmation)
            {
                this.CancelAction?.Invoke();
            }

            this.ShowCurrentStep();
        }
        else
        {
            pFirstAction();
        }
    }
}
