// Stand-in for Android.Graphics.Drawables.LayerDrawable (Android host, not available here): a stack of drawables, each layer findable by the id given to it.
using System.Collections.Generic;

namespace Android.Graphics.Drawables
{
    public class LayerDrawable : Drawable
    {
        readonly Drawable[] layers;

        readonly Dictionary<int, int> ids = new Dictionary<int, int>();

        public LayerDrawable(Drawable[] layers)
        {
            this.layers = layers;
        }

        public int NumberOfLayers => layers.Length;

        public Drawable GetDrawable(int index) => layers[index];

        public void SetId(int index, int id)
        {
            ids[id] = index;
        }

        public Drawable FindDrawableByLayerId(int id) => ids.TryGetValue(id, out int index) ? layers[index] : null;
    }
}
