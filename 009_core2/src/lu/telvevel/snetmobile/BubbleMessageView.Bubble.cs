using Android.Graphics;

namespace lu.telvevel.snetmobile
{
    public partial class BubbleMessageView
    {
        /// <summary>
        /// Tints the bubble and its arrow with the given colour.
        /// </summary>
        public void SetBubbleColor(Color color)
        {
            _backgroundColor = color;
            _layoutRoot.Background?.SetColorFilter(color, PorterDuff.Mode.SrcIn);
            _arrowTop.Background?.SetColorFilter(color, PorterDuff.Mode.SrcIn);
        }
    }

    /// <summary>
    /// Values match the contentType attribute of the BubbleMessageView styleable.
    /// </summary>
    public enum BubbleContentType
    {
        Text,
        Loading
    }

    /// <summary>
    /// Values match the arrowDirection attribute of the BubbleMessageView styleable.
    /// </summary>
    public enum BubbleArrowDirection
    {
        None,
        Left,
        LeftTop,
        Right,
        Top,
        Bottom,
        LeftBottom,
        RightBottom
    }

    /// <summary>
    /// Values match the animationAppear attribute of the BubbleMessageView styleable.
    /// </summary>
    public enum BubbleAnimationAppear
    {
        None,
        ScaleForward
    }
}
