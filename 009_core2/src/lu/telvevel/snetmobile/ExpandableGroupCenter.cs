namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Expandable group with centred layouts; tablet and phone return the same resource for each
    /// state.
    /// </summary>
    public class ExpandableGroupCenter : ExpandableGroup
    {
        protected override int layout_expanded { get { return 2131493076; } }

        protected override int layout_notExpanded { get { return 2131493080; } }

        protected override int layout_notLoaded { get { return 2131493078; } }

        protected override int layout_expanded_tab { get { return 2131493076; } }

        protected override int layout_notExpanded_tab { get { return 2131493080; } }

        protected override int layout_notLoaded_tab { get { return 2131493078; } }

        public ExpandableGroupCenter(Android.Content.Context context) : base(context)
        {
        }
    }
}
