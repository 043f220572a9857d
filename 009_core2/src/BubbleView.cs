using System;
using Android.Content;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// A menu bullet's bubble: its image, title, description and count, one under the other.
/// </summary>
internal sealed class BubbleView : LinearLayout, IBubbleView
{
    private readonly ImageView image;
    private readonly TextView title;
    private readonly TextView description;
    private readonly TextView count;
    private Coord center;

    public BubbleView(Context context) : base(context)
    {
        Orientation = Orientation.Vertical;
        AddView(image = new ImageView(context));
        AddView(title = new TextView(context));
        AddView(description = new TextView(context));
        AddView(count = new TextView(context) { Visibility = ViewStates.Gone });
    }

    /// <summary>
    /// The bubble takes the size of what it shows; the margin pads it.
    /// </summary>
    public void Init(BulletNode pParent, float pSize, float pMargin)
    {
        SetPadding((int)pMargin, (int)pMargin, (int)pMargin, (int)pMargin);
        SetImage(pParent.ImageFile);
        SetTitle(pParent.Title);
        SetDescription(pParent.Description);
    }

    /// <summary>
    /// A strip shows the images alone.
    /// </summary>
    public void StripMode(bool pStrip)
    {
        title.Visibility = pStrip ? ViewStates.Gone : ViewStates.Visible;
        description.Visibility = title.Visibility;
    }

    public void RePositionInZ(float pZIndex)
    {
        Z = pZIndex;
    }

    /// <summary>
    /// The drawable is looked up by the file's resource name, as the menu-order list does.
    /// </summary>
    public void SetImage(String filePath)
    {
        int imageId = Context.Resources.GetIdentifier(filePath, "drawable", Context.PackageName);
        image.SetImageDrawable(imageId == 0 ? null : ContextCompat.GetDrawable(Context, imageId));
    }

    public void ReDraw()
    {
        Invalidate();
    }

    public void SetHidden(bool pHidden)
    {
        Visibility = pHidden ? ViewStates.Gone : ViewStates.Visible;
    }

    public void SetCount(int pCount)
    {
        count.Text = pCount.ToString();
    }

    public void ShowCount(bool pShow)
    {
        count.Visibility = pShow ? ViewStates.Visible : ViewStates.Gone;
    }

    public void SetCenter(Coord pP)
    {
        center = pP;
        SetX(pP.X - Width / 2f);
        SetY(pP.Y - Height / 2f);
    }

    public Coord GetCenter()
    {
        return center;
    }

    public void SetTitle(String pD)
    {
        title.Text = pD;
    }

    public void SetDescription(String pD)
    {
        description.Text = pD;
    }

    public void ScaleTo(float pScale)
    {
        ScaleX = pScale;
        ScaleY = pScale;
    }

    public int GetTotalWidth()
    {
        return Width;
    }

    public void AdaptWidth(int availableWidth)
    {
        if (Width > availableWidth)
        {
            LayoutParameters = new ViewGroup.LayoutParams(availableWidth, ViewGroup.LayoutParams.WrapContent);
        }
    }

    public void SetPressed(bool pIsPressed)
    {
        Pressed = pIsPressed;
    }
}
