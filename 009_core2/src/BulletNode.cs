/*
 * Holds the state of one bullet in a circular menu owned by a RotatorBase: its polar Position, its
 * selection and focus flags, its texts, and the IBubbleView that draws it. Most methods pass a
 * change on to View, so View must be set first; only UpdateDepth checks it for null.
 * IsLabelVisible and UpdateDepth rely on Index being this bullet's slot in Owner.Bullets.
 */
using System;

internal class BulletNode
{
    public int Ordinal;
    public string Caption;
    public bool IsHighlighted;
    public bool IsActive;
    public bool IsReady;
    public core2.SColors[] descriptionColors;
    public string ImageFile;
    public string Tag;
    public core2.Vertex Position; // Button Vertex
    public core2.Vertex BaseVertex; // Button Vertex
    public IBubbleView View;
    public bool IsFocused;
    public RotatorBase Owner;
    public int Index;

    private bool isSelected;
    private bool isHovered;

    public bool IsSelected
    {
        get { return this.isSelected; }
        set { this.isSelected = value; }
    }

    public bool IsHovered
    {
        get { return this.isHovered; }
        set { this.isHovered = value; }
    }

    public string Title;
    public string Description;

    public void UpdateDescription(string description)
    {
        Description = description;
        View.SetDescription(description);
    }

    /// <summary>
    /// Shifts the angle back by a quarter turn, so a Position angle of π/2 gives 0.
    /// </summary>
    public float GetAngleFromTop() => Position.GetAngle() - (float)(Math.PI / 2);
    public float GetRawAngle() => Position.GetAngle() - 0;

    public bool IsLabelVisible()
    {
        var angle = Position.GetAngle();
        if (angle < core2.rotatorConfiguration.HIDELABEL_UPPER_SET_POINT)
            return false;
        if (angle > core2.rotatorConfiguration.HIDELABEL_LOWER_SET_POINT)
            return false;

        // The last bullet has no next neighbour, so it is compared with the one before it instead;
        // a lone bullet shows its label once its angle is within the range.
        if (this.Index + 1 == this.Owner.Bullets.Length)
        {
            if (this.Owner.Bullets.Length < 2)
                return true;
            return Math.Abs(Owner.Bullets[this.Index].Position.GetAngle() - Owner.Bullets[this.Index - 1].Position.GetAngle()) > 0.4f;
        }

        // The bullet is not last, so Index + 1 is in range; the label shows only when the next
        // bullet is more than 0.4 radians away, and a null slot counts as having no neighbour.
        BulletNode nextItem = this.Owner.Bullets[this.Index + 1];
        if (nextItem == null)
            return true;
        return Math.Abs(nextItem.Position.GetAngle() - this.Position.GetAngle()) > 0.4f;
    }

    public void SetStripMode(bool v)
    {
        View.StripMode(v);
    }

    public void UpdateDepth()
    {
        if (View == null)
            return;
        // A focused bullet gets depth 1; any other bullet gets (99 - Index) / 100, so Index 0
        // gives 0.99 and Index 4 gives 0.95.
        View.RePositionInZ(IsFocused ? 1 : ((100 - (Index + 1)) / 100f));
    }

    public void ApplyImage(string fileName)
    {
        View.SetImage(fileName);
    }

    private bool CheckLimitsLayout(int pNewWidth)
    {
        if (false == IsReady)
            return false;

        var totalWidth = View.GetTotalWidth();
        if (totalWidth == 0)
            return false;

        if (pNewWidth + totalWidth > core2.smobile.AppSettings.GetWidth())
            return true;

        View.SetTitle(Title);
        View.SetDescription(Description);
        return false;
    }

}
