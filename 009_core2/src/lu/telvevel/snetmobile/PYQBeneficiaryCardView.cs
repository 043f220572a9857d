/*
 * Shows a beneficiary avatar in one of three forms: an image loaded from a URL or from a byte
 * array, a given drawable, or the person's initials in a container. InitView inflates the card
 * layout and caches its child views. OnMeasure gives the containers a rounded background whose
 * radius is half the measured width, and stores that radius in Radius for image loading. SetIcon
 * first shows the default image and then loads the real one in the background. A per-call token
 * drops results from calls that have since been replaced, and SetInitials is the fallback.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace lu.telvevel.snetmobile
{
    public sealed class PYQBeneficiaryCardView : RelativeLayout
    {

        /// <summary>
        /// The default image resource shown before the icon is loaded.
        /// </summary>
        private readonly int DefaultBackgroundResourceId = Resource.Drawable.beneficiary_default_img_circular;

        public RelativeLayout ContentView { get; private set; }
        public ImageView ImageView { get; private set; }
        public RelativeLayout InitialsContainer { get; private set; }
        public TextView InitialsTextView { get; private set; }
        /// <summary>
        /// Set to half the measured width in OnMeasure, but only while HasBackground is true. It is
        /// passed to SetImageBytes, so it keeps its value from the last measure pass that had a
        /// background.
        /// </summary>
        public int Radius;
        /// <summary>
        /// When false, OnMeasure leaves both backgrounds untouched. SetDrawable changes this flag
        /// without requesting layout, so the new value takes effect at the next measure pass.
        /// </summary>
        public bool HasBackground = true;
        /// <summary>
        /// The latest SetIcon call; a load started by an earlier call no longer changes the view.
        /// </summary>
        private object iconRequest;

        public PYQBeneficiaryCardView(Context context) : base(context)
        {
            InitView();
        }

        public PYQBeneficiaryCardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView();
        }

        public PYQBeneficiaryCardView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitView();
        }

        /// <summary>
        /// Each of the three constructors calls this, so the child properties are set whether the
        /// view is created in code or from XML. Inflating with this as root attaches the layout's
        /// children directly to the card.
        /// </summary>
        private void InitView()
        {
            Inflate(Context, Resource.Layout.beneficiary_item_card_image_view, this);
            InitialsContainer = FindViewById<RelativeLayout>(Resource.Id.beneficiary_initials_container);
            ImageView = FindViewById<ImageView>(Resource.Id.beneficiary_image_view);
            ContentView = FindViewById<RelativeLayout>(Resource.Id.beneficiary_content_view);
            InitialsTextView = FindViewById<TextView>(Resource.Id.beneficiary_initials);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            var bHasBackground = HasBackground;

            if (bHasBackground)
            {
                // For example, a width of 96px gives a radius of 48, which turns a 96×96 rectangle
                // into a circle.
                Radius = MeasureSpec.GetSize(widthMeasureSpec) / 2;

                GradientDrawable drawable = new GradientDrawable();
                drawable.SetShape(ShapeType.Rectangle);
                // The eight values are the x and y radii of the four corners, in pairs.
                drawable.SetCornerRadii(new float[] { Radius, Radius, Radius, Radius, Radius, Radius, Radius, Radius });

                // The empty state set matches any state, and the first matching entry wins. Since
                // the pressed and default entries both map to opaque MobileBlue, pressing does not
                // change the tint.
                ColorStateList colorStateList = new ColorStateList(new int[][]
                        {
                        new int[] { Android.Resource.Attribute.StatePressed },
                        new int[] { }
                        }, new int[] {
                        (int)SColorsUtils.ForAndroid(core2.SColors.MobileBlue, 255),
                        (int)SColorsUtils.ForAndroid(core2.SColors.MobileBlue, 255)
                        });

                InitialsContainer.BackgroundTintList = colorStateList;
                // The same GradientDrawable instance becomes the background of both containers.
                InitialsContainer.Background = drawable;

                ContentView.BackgroundTintList = colorStateList;
                ContentView.Background = drawable;

            }
        }

        public void SetIcon(core2.ImageContent pImageContent, string pBeneficiaryName)
        {
            // A fresh token is stored in iconRequest and also captured locally. Each posted
            // callback compares the two, so when SetIcon is called again before a load finishes,
            // the older result is discarded instead of replacing the newer icon.
            object request = iconRequest = new object();
            // Zero padding and the default drawable are applied immediately, so content from a
            // previous call is not visible while the new image loads.
            ImageView.SetPadding(DimensionConverter.DpToPx(0), DimensionConverter.DpToPx(0), DimensionConverter.DpToPx(0), DimensionConverter.DpToPx(0));
            ImageView.SetImageDrawable(Android.Support.V4.Content.ContextCompat.GetDrawable(smobile.CurrentActivity, DefaultBackgroundResourceId));
            ImageView.Visibility = ViewStates.Visible;
            InitialsContainer.Visibility = ViewStates.Gone;

            // A non-empty URL takes precedence, and imageByteArray is only read when the URL is
            // null or empty. A null pImageContent leads to the initials path.
            if (false == string.IsNullOrEmpty(pImageContent?.imageURL))
            {
                core2.ImageCache.GetNoCache(pImageContent.imageURL, (data) =>
                {
                    // Post queues the token check and the view updates on the view's message
                    // queue, which runs on the UI thread.
                    ImageView.Post(() =>
                    {
                        if (request != iconRequest)
                            return;
                        byte[] bytes = data;
                        // Radius is handed to SetImageBytes. The callback passed here switches to
                        // initials through SetInitials and is marshalled with RunOnUIThread.
                        ImageExtensions.SetImageBytes(this.ImageView, bytes, null, () =>
                        {
                            core2.smobile.ApiUrls.RunOnUIThread(() =>
                            {
                                this.SetInitials(pBeneficiaryName);
                            });
                        }, this.Radius);
                    });
                });
            }
            else
            {
                byte[] b = pImageContent?.imageByteArray;
                if (b != null)
                {
                    ImageView.Post(() =>
                    {
                        if (request != iconRequest)
                            return;
                        ImageExtensions.SetImageBytes(this.ImageView, pImageContent?.imageByteArray, null, () =>
                        {
                            this.SetInitials(pBeneficiaryName);
                        }, this.Radius);
                    });
                }
                else
                {
                    // With neither a URL nor bytes, the initials are applied at once, during this
                    // call.
                    this.SetInitials(pBeneficiaryName);
                }
            }
        }

        /// <summary>
        /// When GetInitials succeeds, the initials container replaces the image. Otherwise the
        /// image view stays visible with whatever drawable it already holds, which after SetIcon is
        /// the default image.
        /// </summary>
        private void SetInitials(string pBeneficiaryName)
        {
            bool success = core2.InitialsExtension.GetInitials(pBeneficiaryName, out string initials);
            if (success)
            {
                InitialsTextView.Text = initials;
                InitialsContainer.Visibility = ViewStates.Visible;
                ImageView.Visibility = ViewStates.Gone;
            }
            else
            {
                InitialsContainer.Visibility = ViewStates.Gone;
                ImageView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Hides the initials and shows the given drawable with zero padding. It does not change
        /// iconRequest.
        /// </summary>
        public void SetDrawable(int pDrawableId, bool pHasBackground)
        {
            InitialsContainer.Visibility = ViewStates.Gone;
            ImageView.SetImageDrawable(Android.Support.V4.Content.ContextCompat.GetDrawable(smobile.CurrentActivity, pDrawableId));
            ImageView.SetPadding(DimensionConverter.DpToPx(0), DimensionConverter.DpToPx(0), DimensionConverter.DpToPx(0), DimensionConverter.DpToPx(0));
            ImageView.Visibility = ViewStates.Visible;
            HasBackground = pHasBackground;
        }
    }
}
