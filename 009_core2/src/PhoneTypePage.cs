/*
 * A wizard step that lists the model's contact items. It lets the user choose a phone type from a
 * bottom sheet, and hands each choice other than the default value to the model.
 */
using core2;

class PhoneTypePage : WizardStepScreen<ContactEditScreenBase>, IPhoneTypeView, IVerifyExecuteView, IViewPresenter, IReloadable
{
    private ExpandableOptionsPage optionsPage;

    /// <summary>
    /// The phone types are offered in their order; the first, no type, goes back.
    /// </summary>
    public void OpenPhoneTypeChoiceBottomSheet()
    {
        PhoneTypeEnum[] types = (PhoneTypeEnum[])System.Enum.GetValues(typeof(PhoneTypeEnum));
        // Labels come from every PhoneTypeEnum value, in the ascending numeric order of
        // Enum.GetValues.
        optionsPage = new ExpandableOptionsPage(Activity, new Android.Widget.ArrayAdapter<string>(Activity, Resource.Layout.list_body_text_item, System.Array.ConvertAll(types, type => type.PhoneTypeLabel())), OnOptionSelected);
        optionsPage.Show();
    }

    public void ReloadData(AccountOrigin origin)
    {
        ItemAdapter.SetItems(Model.ContactItems);
    }

    private void OnOptionSelected(int rItemClicked)
    {
        // For an ArrayAdapter the item id is the row position, so the third row becomes value 2.
        int index = (int)optionsPage.GetItemIdAt(rItemClicked);
        var phoneType = (PhoneTypeEnum)index;

        if (phoneType == default(PhoneTypeEnum))
        {
            NavigateBack();
            return;
        }

        Model.SetPhoneType(phoneType);
    }

}
