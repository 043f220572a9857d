using System.Linq;
using Android.Widget;
using core2;

/// <summary>
/// The app's menu. Its bullets are the visible entries of the menu's configuration, in their
/// order, each shown by a bubble in a list on the layer over the screens. A tap on a bubble
/// selects its bullet and opens the bullet's screen; once the screen is invoked the menu closes.
/// </summary>
internal sealed class Rotator : RotatorBase
{
    public Rotator(MapOverlay overlay)
    {
        Panel = overlay;
        var list = new LinearLayout(overlay.Context) { Orientation = Orientation.Vertical };
        overlay.AddView(list);

        Bullets = rotatorConfiguration.GetBulletConfigurations().Where(c => !c.invisible).Select((c, i) => new BulletNode
        {
            Ordinal = i,
            Index = i,
            Title = c.label,
            Description = c.description,
            Tag = c.tag,
            ImageFile = c.imageFile,
            descriptionColors = c.descriptionColors,
            Owner = this,
            IsReady = true
        }).ToArray();

        foreach (BulletNode bullet in Bullets)
        {
            var bubble = new BubbleView(overlay.Context);
            bubble.Init(bullet, rotatorConfiguration.BULLET_SIZE, rotatorConfiguration.BULLET_BOTTOM_PADDING);
            bubble.Click += (sender, e) => Tap(bullet);
            bullet.View = bubble;
            list.AddView(bubble);
        }
    }

    private void Tap(BulletNode bullet)
    {
        SelectBullet(bullet);
        if (TriggerController(bullet))
        {
            Close();
        }
    }
}
