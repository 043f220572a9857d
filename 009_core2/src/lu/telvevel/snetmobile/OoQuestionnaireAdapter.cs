/*
 * Turns one OoQuestionViewModel into RecyclerView rows: row 0 is a header with the question label,
 * the count and an optional info icon, and row n shows Proposals[n - 1]. GetItemViewType picks a
 * view type from the proposal's class, OnCreateViewHolder inflates the matching layout and holder,
 * and OnBindViewHolder dispatches on the holder's type to a bind method for each kind. Edits are
 * written straight into the proposal models and then reported through onResponseChanged. Select
 * rows call navigateTo, and the info icon calls showInfo. Views that raise events carry their
 * proposal index in Tag, so handlers shared across recycled holders find the current model.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using System.Web;
using core2.publicapi;
using core2;
using Android.Text;
using Android.Content;
using System.Resources;
using Android.Graphics;
using Android.Text.Style;
using Android.Net;
using Android.Webkit;
using Newtonsoft.Json;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    #region OoQuestionnaireAdapter

    public class OoQuestionnaireAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// These layouts are inflated per view type. LayoutCountrySpinner is the row layout handed
        /// to the phone spinner's CountryArrayAdapter, not a RecyclerView row.
        /// </summary>
        private const int LayoutProgress = Resource.Layout.oo_question_progress;
        private const int LayoutDatePicker = Resource.Layout.oo_question_date_picker;
        private const int LayoutDocumentUpload = Resource.Layout.oo_question_document_upload;
        private const int LayoutPhoneNumber = Resource.Layout.oo_question_phone_number;
        private const int LayoutInputText = Resource.Layout.oo_question_input_text;
        private const int LayoutSelect = Resource.Layout.oo_question_select;
        private const int LayoutBinaryChoice = Resource.Layout.oo_question_binary_choice;
        private const int LayoutSelectableList = Resource.Layout.oo_question_selectable_list;
        private const int LayoutCountrySpinner = Resource.Layout.oo_question_country_spinner;

        /// <summary>
        /// These codes are returned by GetItemViewType and switched on by both OnCreateViewHolder
        /// and OnBindViewHolder, so they must stay distinct. Code 0 is reserved for the header row.
        /// </summary>
        private static class ViewItemType
        {
            public const int ProgressBar = 0;
            public const int DatePicker = 1;
            public const int DocumentUpload = 2;
            public const int PhoneNumber = 3;
            public const int InputText = 4;
            public const int SelectList = 5;
            public const int MultipleSelectList = 6;
            public const int BinaryChoice = 7;
            public const int SelectableList = 8;
        }

        private readonly Context mContext;
        private readonly OoQuestionViewModel mQuestion;
        /// <summary>
        /// Callbacks from the owner: onResponseChanged runs after any answer change, navigateTo
        /// runs when a select row is tapped, and showInfo receives the info text.
        /// </summary>
        private readonly Action onResponseChanged;
        private readonly Action<OoBaseSelectItem> navigateTo;
        private readonly Action<string> showInfo;
        /// <summary>
        /// Holds the date picker holders that already have their ValueChanged handler. HashSet.Add
        /// returns false for a holder that is bound again, which prevents a second subscription.
        /// </summary>
        private readonly HashSet<TitleValueHolder> mDatePickerHolders = new HashSet<TitleValueHolder>();

        /// <summary>
        /// The adapter keeps the OoQuestionViewModel reference and reads Proposals on every call
        /// rather than caching it.
        /// </summary>
        public OoQuestionnaireAdapter(Context pContext, OoQuestionViewModel pQuestion, Action pOnResponseChanged, Action<OoBaseSelectItem> pNavigateTo, Action<string> pShowInfo)
        {
            mQuestion = pQuestion;
            mContext = pContext;

            onResponseChanged = pOnResponseChanged;
            navigateTo = pNavigateTo;
            showInfo = pShowInfo;
        }

        /// <summary>
        /// The extra row is the header. Example: 3 proposals give 4 rows, and row 2 shows
        /// Proposals[1].
        /// </summary>
        public override int ItemCount => mQuestion.Proposals.Count + 1;

        private bool IsProgressBar(int pIndex) => pIndex == 0;

        /// <summary>
        /// These tests index Proposals[pIndex - 1], so they only hold for pIndex &gt;= 1.
        /// GetItemViewType calls them only after ruling out row 0.
        /// </summary>
        private bool IsDatePicker(int pIndex) => mQuestion.Proposals[pIndex - 1] is OoDatePickerItem;

        private bool IsDocumentUpload(int pIndex) => mQuestion.Proposals[pIndex - 1] is OoDocumentItem;

        private bool IsPhoneNumber(int pIndex) => mQuestion.Proposals[pIndex - 1] is OoPhoneItem;

        private bool IsInputText(int pIndex) => mQuestion.Proposals[pIndex - 1] is OoInputItem;

        private bool IsSelectList(int pIndex) => mQuestion.Proposals[pIndex - 1] is OoSelectItem && !((OoSelectItem)mQuestion.Proposals[pIndex - 1]).Outspread;

        private bool IsMultipleSelectList(int pIndex) => mQuestion.Proposals[pIndex - 1] is OoMultipleSelectItem && !((OoMultipleSelectItem)mQuestion.Proposals[pIndex - 1]).Outspread;

        private bool IsSelectableList(int pIndex) => mQuestion.Proposals[pIndex - 1] is OoBaseSelectItem;

        private bool IsBinaryChoice(int pIndex) => mQuestion.Proposals[pIndex - 1] is OoBinaryChoiceList;

        /// <summary>
        /// Order matters here. Select and multiple-select items that are not Outspread are caught
        /// before the final OoBaseSelectItem test, so any OoBaseSelectItem that reaches that test
        /// becomes a SelectableList row. A proposal that matches no test yields -1, and
        /// OnCreateViewHolder returns null for that value.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (IsProgressBar(position)) return ViewItemType.ProgressBar;

            if (IsDatePicker(position)) return ViewItemType.DatePicker;

            if (IsDocumentUpload(position)) return ViewItemType.DocumentUpload;

            if (IsPhoneNumber(position)) return ViewItemType.PhoneNumber;

            if (IsInputText(position)) return ViewItemType.InputText;

            if (IsSelectList(position)) return ViewItemType.SelectList;

            if (IsMultipleSelectList(position)) return ViewItemType.MultipleSelectList;

            if (IsBinaryChoice(position)) return ViewItemType.BinaryChoice;

            if (IsSelectableList(position)) return ViewItemType.SelectableList;

            return -1;
        }
        
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each layout is inflated without attaching it to parent, because RecyclerView
            // attaches rows itself.
            switch (viewType)
            {
                case ViewItemType.ProgressBar:
                    var view1 = LayoutInflater.From(parent.Context).Inflate(LayoutProgress, parent, false);
                    return new TitleSubtitleImageHolder(view1);

                case ViewItemType.DatePicker:
                    var view = LayoutInflater.From(parent.Context).Inflate(LayoutDatePicker, parent, false);
                    return new TitleValueHolder(view);

                case ViewItemType.DocumentUpload:
                    var view2 = LayoutInflater.From(parent.Context).Inflate(LayoutDocumentUpload, parent, false);
                    return new TitleIconValueHolder(view2);

                case ViewItemType.PhoneNumber:
                    var view3 = LayoutInflater.From(parent.Context).Inflate(LayoutPhoneNumber, parent, false);
                    return new SpinnerInputHolder(view3);

                case ViewItemType.InputText:
                    var view4 = LayoutInflater.From(parent.Context).Inflate(LayoutInputText, parent, false);
                    return new InputDividerHolder(view4);

                // Both select kinds share one layout and one holder class. OnBindViewHolder still
                // tells them apart through holder.ItemViewType.
                case ViewItemType.SelectList:
                case ViewItemType.MultipleSelectList:
                    var view5 = LayoutInflater.From(parent.Context).Inflate(LayoutSelect, parent, false);
                    return new TitleSubtitleIconHolder2(view5);

                case ViewItemType.BinaryChoice:
                    var view6 = LayoutInflater.From(parent.Context).Inflate(LayoutBinaryChoice, parent, false);
                    return new GridViewHolder(view6);

                case ViewItemType.SelectableList:
                    var view7 = LayoutInflater.From(parent.Context).Inflate(LayoutSelectableList, parent, false);
                    return new OoSelectItemListViewHolder(view7);

                default:
                    return null;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Dispatches on the type recorded when the holder was created, not on a fresh check of
            // the model.
            switch (holder.ItemViewType)
            {
                case ViewItemType.ProgressBar:
                    OnBindProgressBar(holder);
                    break;
                case ViewItemType.DatePicker:
                    OnBindDatePicker(holder, position);
                    break;
                case ViewItemType.DocumentUpload:
                    OnBindDocumentUpload(holder, position);
                    break;
                case ViewItemType.PhoneNumber:
                    OnBindPhoneNumber(holder, position);
                    break;
                case ViewItemType.InputText:
                    OnBindInputText(holder, position);
                    break;
                case ViewItemType.SelectList:
                    OnBindSelectList(holder, position);
                    break;
                case ViewItemType.MultipleSelectList:
                    OnBindMultipleSelectList(holder, position);
                    break;
                case ViewItemType.BinaryChoice:
                    OnBindBinaryChoice(holder, position);
                    break;
                case ViewItemType.SelectableList:
                    OnBindSelectableList(holder, position);
                    break;
            }
        }

        /// <summary>
        /// Bind the ProgressBar - display and hide info icon
        /// </summary>
        private void OnBindProgressBar(RecyclerView.ViewHolder holder)
        {
            var viewHolder = holder as TitleSubtitleImageHolder;

            viewHolder.SubtitleLabel.Text = mQuestion.Label.Translate(Dict.Main);

            // The title is set only for a non-null Count; otherwise the holder keeps whatever text
            // it already had.
            if (mQuestion.Count != null) viewHolder.TitleLabel.Text = mQuestion.Count.GetString();

            // Without info text the icon is hidden, and the click setup below is skipped.
            if (string.IsNullOrEmpty(mQuestion.InfoBulletText))
            {
                viewHolder.Icon.Visibility = ViewStates.Gone;
                return;
            }

            viewHolder.Icon.Visibility = ViewStates.Visible;

            // A recycled header may already carry InfoClick, so the handler is attached only when
            // the icon has no listener. InfoClick reads mQuestion at tap time.
            if (!viewHolder.Icon.HasOnClickListeners)
            {
                viewHolder.Icon.Click += InfoClick;
            }
        }

        /// <summary>
        /// Binds the binary choice grid
        /// </summary>
        private void OnBindBinaryChoice(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as GridViewHolder;

            OoBinaryChoiceList question = mQuestion.Proposals[position - 1] as OoBinaryChoiceList;

            // A new grid adapter is built on each bind from the current choices, and it reports
            // changes through onResponseChanged.
            viewHolder.gridView.Adapter = new OoBinaryChoiceGridAdapter(question.Choices, onResponseChanged);

        }

        #region Select Item LIst

        /// <summary>
        /// Binds the selectable item list
        /// </summary>
        private void OnBindSelectableList(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as OoSelectItemListViewHolder;

            // The proposal index, not the adapter position, is given to the nested adapter, and it
            // comes back as the first callback argument.
            int questionPosition = position - 1;
            OoBaseSelectItem question = mQuestion.Proposals[questionPosition] as OoBaseSelectItem;

            viewHolder.recycler.HasFixedSize = true;
            // Nested scrolling is off, so the inner list moves with the outer RecyclerView instead
            // of scrolling on its own.
            viewHolder.recycler.NestedScrollingEnabled = false;

            viewHolder.recycler.SetAdapter(new OoItemSelectListAdapter(question.SelectableList, (ItemPosition, selectedPosition) =>
            {
                OnSelectableListSelectionChanged(ItemPosition, selectedPosition);
            }, questionPosition));
        }

        /// <summary>
        /// Item list item selected
        /// </summary>
        private void OnSelectableListSelectionChanged(int position, int selectedPosition)
        {
            // position is already a proposal index here, and selectedPosition indexes
            // question.SelectableList, the same list the nested adapter shows.
            OoBaseSelectItem question = mQuestion.Proposals[position] as OoBaseSelectItem;

            question.SelectElement(question.SelectableList[selectedPosition]);
            onResponseChanged();
        }

        #endregion

        #region Simple Select List

        /// <summary>
        /// Bind any select item (view and multiple layout are the same)
        /// </summary>
        private void OnBindSelectItemComplete(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as TitleSubtitleIconHolder2;

            OoBaseSelectItem model = mQuestion.Proposals[position - 1] as OoBaseSelectItem;

            viewHolder.TitleLabel.Text = model.Label.Translate(Dict.Main);

            // Tag holds the proposal index that OnSelectItemClick reads back. Example: the row at
            // adapter position 3 stores 2.
            viewHolder.ItemView.Tag = position - 1;

            // Removing the handler before adding it keeps exactly one subscription when a recycled
            // holder is bound again.
            viewHolder.ItemView.Click -= OnSelectItemClick;
            viewHolder.ItemView.Click += OnSelectItemClick;

            // Invisible rather than Gone keeps the icon's space in the layout when the row is not
            // clickable.
            viewHolder.Icon.Visibility = model.Clickable ? ViewStates.Visible : ViewStates.Invisible;
            viewHolder.ItemView.Clickable = model.Clickable;
        }

        /// <summary>
        /// Bind the select list
        /// </summary>
        private void OnBindSelectList(RecyclerView.ViewHolder holder, int position)
        {
            OnBindSelectItemComplete(holder, position);

            var viewHolder = holder as TitleSubtitleIconHolder2;
            OoSelectItem model = mQuestion.Proposals[position - 1] as OoSelectItem;

            // Country lists show the selected element's identifier, and other lists show its value
            // label. A null selection or empty text falls back to PlaceHolder.
            if (model.ListType == OoSelectItemListTypeMenu.Country)
                viewHolder.SubtitleLabel.Text = string.IsNullOrEmpty(model.SelectedElement?.GetIdentifier()) ? model.PlaceHolder : model.SelectedElement.GetIdentifier();
            else
                viewHolder.SubtitleLabel.Text = string.IsNullOrEmpty(model.SelectedElement?.GetValueLabel()) ? model.PlaceHolder : model.SelectedElement.GetValueLabel();
        }

        /// <summary>
        /// Bind the multiple select list
        /// </summary>
        private void OnBindMultipleSelectList(RecyclerView.ViewHolder holder, int position)
        {
            OnBindSelectItemComplete(holder, position);

            var viewHolder = holder as TitleSubtitleIconHolder2;

            OoMultipleSelectItem question = mQuestion.Proposals[position - 1] as OoMultipleSelectItem;

            // An empty or null combined response text shows PlaceHolder instead.
            viewHolder.SubtitleLabel.Text = (string.IsNullOrEmpty(question.GetResponsesText())) ?
                question.PlaceHolder : question.GetResponsesText();

        }

        #endregion

        #region Phone Number

        /// <summary>
        /// Bind view for the OoPhoneItem
        /// </summary>
        private void OnBindPhoneNumber(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as SpinnerInputHolder;
            var model = mQuestion.Proposals[position - 1] as OoPhoneItem;

            viewHolder.TitleLabel.Text = model.Label.Translate(Dict.Main);

            var spinnerAdapter = new CountryArrayAdapter(mContext, LayoutCountrySpinner, model.CountryList);
            // Both handlers are removed while the holder is refilled and added back at the end.
            // This keeps the Text assignment from running ContentChanged, which would write the
            // shown value back into a model and call onResponseChanged.
            viewHolder.TypeSpinner.ItemSelected -= SpinnerItemSelected;
            viewHolder.TypeSpinner.Adapter = spinnerAdapter;
            // The spinner starts on the country whose phone code matches the model's Prefix.
            viewHolder.TypeSpinner.SetSelection(spinnerAdapter.IndexOfPhoneCode(model.Prefix));

            viewHolder.ValueInput.SetFilters(new IInputFilter[] { new EmojiInputFilter() });
            viewHolder.ValueInput.AfterTextChanged -= ContentChanged;
            viewHolder.ValueInput.Hint = model.PlaceHolder.Translate(Dict.Main);
            viewHolder.ValueInput.Text = model.Value;
            // Both views carry the proposal index, so SpinnerItemSelected and ContentChanged can
            // find the OoPhoneItem.
            viewHolder.ValueInput.Tag = viewHolder.TypeSpinner.Tag = position - 1;

            viewHolder.TypeSpinner.ItemSelected += SpinnerItemSelected;
            viewHolder.ValueInput.AfterTextChanged += ContentChanged;
        }
        
        private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = sender as Spinner;
            // Tag is the proposal index that OnBindPhoneNumber stored.
            int ItemIndex = (int)spinner.Tag;

            var model = mQuestion.Proposals[ItemIndex] as OoPhoneItem;
            // e.Position indexes model.CountryList, the same list handed to CountryArrayAdapter,
            // so the spinner position and the country stay aligned.
            Country selectedCountry = model.CountryList[e.Position];
            model.Prefix = selectedCountry.PhoneCode;
        }

        private void ContentChanged(object sender, AfterTextChangedEventArgs e)
        {
            var editText = sender as EditText;
            setValue(editText);
        }

        private void setValue(EditText editText)
        {
            // Tag is the proposal index stored at bind time. The model is read as OoInputItem for
            // both the text input rows and the phone rows.
            int index = (int)editText.Tag;
            var model = mQuestion.Proposals[index] as OoInputItem;

            model.Value = editText.Text;
            // Every text change ends here, so the owner is notified once per change. In
            // QuestionnaireQuestionGroup, this callback reloads the proposals and the continue
            // button.
            onResponseChanged();
        }

        #endregion

        public void OnSelectItemClick(object sender, EventArgs e)
        {
            int ItemIndex = (int)((View)sender).Tag;
            OoBaseSelectItem model = mQuestion.Proposals[ItemIndex] as OoBaseSelectItem;

            // When navigateTo is null, the tap does nothing.
            navigateTo?.Invoke(model);
        }

        #region DocumentUploads

        private void OnBindDocumentUpload(RecyclerView.ViewHolder holder, int position)
        {
            _ = mQuestion.Proposals[position - 1];
        }

        #endregion

        #region InputText

        private void OnBindInputText(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as InputDividerHolder;
            var model = mQuestion.Proposals[position - 1] as OoInputItem;

            // A MaxLength of -1 means no limit. SetFilters replaces the whole filter set, so a
            // recycled holder loses any length filter left over from its previous row.
            if (model.MaxLength != -1)
            {
                viewHolder.ValueInput.SetFilters(new Android.Text.IInputFilter[]{
                    new EmojiInputFilter(),
                    new Android.Text.InputFilterLengthFilter(model.MaxLength)
                });
            }
            else
            {
                viewHolder.ValueInput.SetFilters(new IInputFilter[] { new EmojiInputFilter() });
            }

            viewHolder.ValueInput.SetInputType(model.InputType);

            viewHolder.ValueInput.Hint = model.PlaceHolder.Translate(Dict.Main);
            // Tag is set before the handler returns, so later edits resolve to this row's
            // proposal. Text is assigned while the handler is detached, so binding writes nothing
            // back.
            viewHolder.ValueInput.Tag = position - 1;
            viewHolder.ValueInput.AfterTextChanged -= ContentChanged;
            viewHolder.ValueInput.Text = model.Value;
            viewHolder.ValueInput.AfterTextChanged += ContentChanged;

            // A null Label hides both the label and its divider with Gone, so neither takes space.
            if (model.Label != null)
            {
                viewHolder.LabelText.Visibility = ViewStates.Visible;
                viewHolder.LabelText.Text = model.Label;
                viewHolder.Divider.Visibility = ViewStates.Visible;
            }
            else
            {
                viewHolder.LabelText.Visibility = ViewStates.Gone;
                viewHolder.Divider.Visibility = ViewStates.Gone;
            }

            viewHolder.ValueInput.Enabled = model.IsEnabled;
        }

        #endregion

        #region DatePicker

        /// <summary>
        /// Custom view
        /// </summary>
        private void OnBindDatePicker(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as TitleValueHolder;
            var model = mQuestion.Proposals[position - 1] as OoDatePickerItem;

            // ValueLabel shows the question label, while TitleLabel shows the chosen date as
            // relative text.
            viewHolder.ValueLabel.Text = model.Label;
            viewHolder.Picker.Tag = position - 1;
            // DateTime.MinValue marks an unset date. The model is then given a default of today
            // minus 18 years, which is shown and used as the picker's start date.
            if (model.Date == DateTime.MinValue)
            {
                DateTime today = System.DateTime.Today;
                DateTime Max = today.AddYears(-18);
                model.Date = Max;
                viewHolder.TitleLabel.Text = Max.ToRelativeDateString(RelativeDate.ServerNow);
                viewHolder.Picker.SetDefaultDate(Max);

            }
            else
            {
                viewHolder.TitleLabel.Text = model.Date.ToRelativeDateString(RelativeDate.ServerNow);
                // The picker's default date is rebuilt from year, month and day only, which drops
                // any time of day.
                viewHolder.Picker.SetDefaultDate(new DateTime(model.Date.Year, model.Date.Month, model.Date.Day));
            }
            // The handler is attached once per holder and finds the current model through the
            // picker's Tag.
            if (mDatePickerHolders.Add(viewHolder)) viewHolder.Picker.ValueChanged += (s, e) =>
            {
                var current = mQuestion.Proposals[(int)viewHolder.Picker.Tag] as OoDatePickerItem;
                current.Date = e;
                viewHolder.TitleLabel.Text = e.ToRelativeDateString(RelativeDate.ServerNow);
                onResponseChanged?.Invoke();
            };


            DateTime MinDate = model.MinDate;

            // The picker's earliest date is the day after model.MinDate, so MinDate itself cannot
            // be picked. The maximum is model.MaxDate unchanged.
            MinDate = MinDate.AddDays(1);
            viewHolder.Picker.SetMinDate(MinDate);
            viewHolder.Picker.SetMaxDate(model.MaxDate);
            // Every bind notifies the owner, so a default date written above reaches it without
            // any user input.
            onResponseChanged?.Invoke();
        }

        #endregion

        #region HandlerInfoData

        /// <summary>
        /// Invoked when the info icon is clicked, the ViewModel bullet info is sent
        /// </summary>
        private void InfoClick(object sender, EventArgs e)
        {
            // The text is read at tap time, so it reflects the current mQuestion.
            // QuestionnaireQuestionGroup shows it through ShowFeedback(true, info).
            showInfo(mQuestion.InfoBulletText);
        }

        #endregion
    }

    #endregion
}
