// Stand-in for the options menu an activity fills (Android host, not available here): its items in order.
using System.Collections.Generic;
using System.Linq;

namespace Android.Views
{
    internal sealed class OptionsMenu : Java.Lang.Object, IMenu
    {
        readonly List<OptionsMenuItem> items = new List<OptionsMenuItem>();

        internal IReadOnlyList<OptionsMenuItem> Items => items;

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new OptionsMenuItem(itemId, title);
            items.Add(item);
            return item;
        }

        internal void Add(OptionsMenuItem item)
        {
            items.Add(item);
        }

        public IMenuItem FindItem(int id)
        {
            return items.FirstOrDefault(item => item.ItemId == id);
        }

        public IMenuItem GetItem(int index)
        {
            return items[index];
        }

        public void Clear()
        {
            items.Clear();
        }

        public int Size()
        {
            return items.Count;
        }
    }
}
