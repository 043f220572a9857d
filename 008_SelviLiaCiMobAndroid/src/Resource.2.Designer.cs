#pragma warning disable 1591

namespace SelviLia.Ci.Mob.Android {
    /// <summary>Aggregates Resources.</summary>
    public partial class Resource {
        public partial class Styleable {
            
            private Styleable() {
            }
        }
        
        public class Xml {
            
            // aapt resource value: 2131755008
            public static int image_share_filepaths = 2131755008;
            
            // aapt resource value: 2131755009
            public static int standalone_badge = 2131755009;
            
            // aapt resource value: 2131755010
            public static int standalone_badge_gravity_bottom_end = 2131755010;
            
            // aapt resource value: 2131755011
            public static int standalone_badge_gravity_bottom_start = 2131755011;
            
            // aapt resource value: 2131755012
            public static int standalone_badge_gravity_top_start = 2131755012;
            
            // aapt resource value: 2131755013
            public static int standalone_badge_offset = 2131755013;
            
            // aapt resource value: 2131755014
            public static int xamarin_essentials_fileprovider_file_paths = 2131755014;
            
            static Xml() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Xml() {
            }
        }
    }
}
