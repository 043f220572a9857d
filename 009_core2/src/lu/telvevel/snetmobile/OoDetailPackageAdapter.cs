/*
 * Lists a translated title, one row for each string in datas and, when a footnote is given, a last
 * row with the footnote text. Positions are offset by one for the title, so datas[k] sits at
 * position k+1 and the footnote at datas.Length+1. Item and footnote rows share one layout, and
 * the footnote row hides its icon.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;
using Java.Lang;

namespace lu.telvevel.snetmobile
{
    public class OoDetailPackageAdapter : RecyclerView.Adapter
    {
        #region ATTRIBUTES
        private string[] datas;
        private string footnote;
        #endregion
        #region PROPERTIES
        public override int ItemCount
        {
            get
            {
                // With three strings there are five rows when the footnote has text and four when
                // it is null or empty, so position 4 and the footnote type are then never
                // requested.
                return string.IsNullOrEmpty(footnote) ? datas.Length + 1 : datas.Length + 2;
            }
        }
        #endregion
        #region CONSTRUCTOR
        public OoDetailPackageAdapter(string[] pDatas, string pFootnote)
        {
            datas = pDatas;
            footnote = pFootnote;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Only datas is replaced; the footnote stays as given to the constructor, and the caller
        /// must notify the list for the change to show.
        /// </summary>
        public void UpdateData(string[] pDatas, string pComment)
        {
            datas = pDatas;
        }

        #region OVERRIDE
        public override int GetItemViewType(int position)
        {
            if (position == 0)
            {
                return 0;
            }

            // Checked after the title case, so an empty datas with a footnote gives the title at 0
            // and the footnote at 1.
            if (position == datas.Length + 1)
            {
                return 2;
            }
            else
            {
                return 1;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            switch (holder.ItemViewType)
            {
                case 0:
                    BindTitle(holder);
                    break;
                case 1:
                    BindItem(holder, position);
                    break;
                case 2:
                    BindFootnote(holder, position);
                    break;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case 0:
                    return new DetailListAdapter.SingleTextItemHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.po_detail_fragment_top_title, parent, false));
                case 1:
                    return new TitleIconViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.oo_detail_package_item, parent, false));
                case 2:

                    return new TitleIconViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.oo_detail_package_item, parent, false));
                default:
                    return null;
            }
        }
        #endregion

        private void BindTitle(RecyclerView.ViewHolder viewHolder)
        {
            var holder = viewHolder as DetailListAdapter.SingleTextItemHolder;
            holder.Label.Text = TranslationExtensions.Translate("_Détails de la couverture choisie_", Dict.Oo);
        }

        private void BindItem(RecyclerView.ViewHolder viewHolder, int position)
        {
            var holder = viewHolder as TitleIconViewHolder;

            // Subtracts the title row, so position 1 shows datas[0].
            holder.title.Text = datas[position - 1];
            holder.icon.SetColorFilter(SColorsUtils.ForAndroid(SColors.BlueTelvevel));
        }

        private void BindFootnote(RecyclerView.ViewHolder viewHolder, int position)
        {
            var holder = viewHolder as TitleIconViewHolder;
            holder.title.Text = footnote;
            // Invisible rather than Gone keeps the icon's space so the text lines up with the item
            // rows; footnote holders are pooled apart from item holders because their view types
            // differ.
            holder.icon.Visibility = ViewStates.Invisible;
        }
        #endregion
    }
}
