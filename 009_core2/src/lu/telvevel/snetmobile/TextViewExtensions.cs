/*
 * Extension helpers for showing amounts in text views and shrinking text to fit a width.
 * BindAmount falls back to the given empty text and an unset colour on null. Either way, it sizes
 * the text by its length.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using arc = core2.comcore;
using Java.Lang;
using System;
using Uri = Android.Net.Uri;

namespace lu.telvevel.snetmobile
{
    public static class TextViewExtensions
    {
        public static void BindAmount(this TextView pTextView, Context pContext, core2.Amount pAmount, string pEmptyText)
        {
            core2.Amount amount = pAmount;
            if (amount == null)
            {
                pTextView.Text = pEmptyText;
                pTextView.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(pContext, Resource.Color.amount_unset)));
            }
            else
            {
                pTextView.Text = pAmount.GetPretty();
                pTextView.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(pContext, DimensionConverter.ToAmountColorRes(pAmount.value))));
            }

            pTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, ExpandableListAdapterBase.ResolveTextSize(pTextView.Text.Length));
        }

        /// <summary>
        /// Measures with unconstrained specs and lowers the size by one until the text is narrower
        /// than pWidth. With pMaxTextSize 20 and a fit only at 17, it measures at the current size,
        /// then sets 19, 18 and 17.
        /// </summary>
        public static void ResizeToWidth(this TextView pTextView, int pWidth, int pMaxTextSize)
        {
            bool flag = true;
            int num = pMaxTextSize;
            while (flag)
            {
                pTextView.Measure(0, 0);
                if (pTextView.MeasuredWidth < pWidth || num <= 1)
                {
                    flag = false;
                }
                else
                {
                    // The loop stops once the measured width drops below pWidth or the size
                    // reaches 1.
                    --num;
                    pTextView.TextSize = num;
                }
            }
        }
    }
}
