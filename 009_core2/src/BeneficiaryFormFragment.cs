/*
 * Edits a beneficiary's IBAN, name and four transfer text lines on top of BeneficiaryEditorBase,
 * and reports each edit to the owner through one of two callbacks. When a selected-callback is
 * given, the constructor snapshots the starting IBAN, name and text lines. HasChanges compares the
 * live inputs against that snapshot, and its result gates IsReadyForValidation and picks which
 * callback fires. If the IBAN is empty or fails its checksum on the keyboard's Next action,
 * IbanUtils is attached, and its callback recomputes readiness and notifies the owner.
 * UpdateInformations writes the four text lines back onto the same beneficiary object.
 */
using System;
using Android.OS;
using Android.Text;
using Android.Views;
using core2;
using Android.Widget;

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 0, 0, 0)]
internal sealed class BeneficiaryFormFragment : BeneficiaryEditorBase
{
    private const int DefaultMaxCommunicationCharCount = 35;
    private Action<Beneficiary> callbackUpdateUnSelected;
    private Action<Beneficiary> callbackUpdateSelected;
    private EditText[] edits = new EditText[4];
    private Beneficiary _saveInformation;

    public override bool HasScrollableContent
    {
        get { return true; }
    }

    protected override int Layout
    {
        get { return Resource.Layout.beneficiary_form_fragment; }
    }

    public BeneficiaryFormFragment(Action navTo, Action<bool> signalNavButtons, Action<Beneficiary> callbackUpdateSelected,
        Action<Beneficiary> callbackUpdateUnSelected, Beneficiary beneficiary)
        : base(navTo, signalNavButtons, beneficiary, 0)
    {
        // The name step is step 1, labelled with a string from the table translated through the
        // main dictionary.
        AccountNameStep =
            new Tuple<int, string>(1, TranslationExtensions.Translate(StringTable.GetString(94512), Dict.Main));
        this.callbackUpdateUnSelected = callbackUpdateUnSelected;
        this.callbackUpdateSelected = callbackUpdateSelected;
        // The snapshot exists only when a selected-callback was passed; without it HasChanges
        // always returns true.
        if (callbackUpdateSelected != null)
        {
            _saveInformation =
                new Beneficiary {iban = beneficiary.iban, name = beneficiary.name, defaultCommunication = beneficiary.defaultCommunication};
        }
    }

    /// <summary>
    /// The four transfer text lines, showing the saved text, are bound before the base's fields,
    /// whose listeners already read them.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        edits = new[] { v.FindViewById<EditText>(Resource.Id.communication_line1), v.FindViewById<EditText>(Resource.Id.communication_line2),
            v.FindViewById<EditText>(Resource.Id.communication_line3), v.FindViewById<EditText>(Resource.Id.communication_line4) };
        // Lines are filled only when a saved text exists; otherwise the four edits keep their
        // layout defaults.
        if (beneficiary.defaultCommunication != null)
            for (int line = 0; line < edits.Length; line++)
                edits[line].Text = beneficiary.defaultCommunication[line];
        base.PrepareView(inflater, v);
    }

    /// <summary>
    /// Reads the four edits that PrepareView binds.
    /// </summary>
    private Communication getCommunicationText()
    {
        return new Communication {
            communication1 = edits[0].Text,
            communication2 = edits[1].Text,
            communication3 = edits[2].Text,
            communication4 = edits[3].Text
        };
    }

    public override void OnIbanEditorAction(object sender, TextView.EditorActionEventArgs e)
    {
        base.OnIbanEditorAction(sender, e);
        // Only the Next action is handled here; any other action ends after the base handler.
        if (e.ActionId != Android.Views.InputMethods.ImeAction.Next)
        {
            return;
        }
        // An IBAN that is empty or fails the checksum keeps focus and gets IbanUtils attached;
        // only a valid one moves focus on.
        if (string.IsNullOrEmpty(Iban) || !iban.validateIBANCheckSum(Iban))
        {
            initiateIbanComputing(ibanInput);
            return;
        }

        // Focus moves to the view named as the IBAN input's next-focus-down target, if the content
        // view holds one.
        var nextEdit = ContentView.FindViewById(ibanInput.NextFocusDownId);
        if (nextEdit != null)
        {
            nextEdit.RequestFocus();
        }

    }

    public bool HasChanges()
    {
        if (_saveInformation == null)
        {
            return true;
        }
        // Any difference in IBAN or name counts as a change before the text lines are compared.
        if (!_saveInformation.iban.Equals(ibanInput.Text) || !_saveInformation.name.Equals(accountNameInput.Text))
        {
            return true;
        }
        // With no saved text lines in the snapshot, a matching IBAN and name mean no change.
        if (_saveInformation.defaultCommunication != null)
        {
            return _saveInformation.defaultCommunication.Equals(getCommunicationText()) == false;
        }
        return false;
    }

    public override bool IsReadyForValidation()
    {
        // Once a snapshot exists, a form equal to it is not ready, so the owner cannot validate an
        // unchanged beneficiary.
        return base.IsReadyForValidation() && HasChanges();
    }

    public override Beneficiary UpdateInformations()
    {
        var ret = base.UpdateInformations();
        // The base result is not used; the text lines are written onto the shared beneficiary,
        // which is what gets returned.
        beneficiary.defaultCommunication = getCommunicationText();
        return beneficiary;
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeBeneficiaryDetails, null);
    }

    void callUnSelected()
    {
        if (callbackUpdateUnSelected == null)
        {
            return;
        }
        callbackUpdateUnSelected(beneficiary);
    }

    void callSelected()
    {
        if (callbackUpdateSelected == null)
        {
            return;
        }
        callbackUpdateSelected(beneficiary);
    }

    private void initiateIbanComputing(EditText et)
    {
        // IbanUtils is handed the input, the text-line pattern from settings, and
        // updateIbanComputing as its callback.
        new IbanUtils(et, settings.COMMUNICATION_LINE_REGEX, updateIbanComputing);
        // From then on, each focus change on the input moves the cursor to the end of its text.
        et.FocusChange += this.onEditFocusChange;
    }

    private void updateIbanComputing(EditText editText)
    {
        // Readiness is pushed to the base first, and then the owner gets the beneficiary through
        // the matching callback.
        this.ReadinessChanged(IsReadyForValidation());
        this.savePreviousValues(editText);
    }

    /// <summary>
    /// Hands the beneficiary to the owner: as an update when the form differs from its starting
    /// values, otherwise as unchanged.
    /// </summary>
    private void savePreviousValues(EditText editText)
    {
        if (HasChanges())
            callSelected();
        else
            callUnSelected();
    }

    private void onEditFocusChange(object sender, View.FocusChangeEventArgs e)
    {
        this.PlaceCursorAtEnd(sender as EditText);
    }
}
