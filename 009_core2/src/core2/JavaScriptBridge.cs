/*
 * Serializes chart settings to JSON for a JavaScript chart page, with defaults chosen per
 * platform. Each instance reads the platform setting when its fields are initialized, so
 * IsAndroid, the font family and the title size reflect the platform at construction. Serialize
 * works on the runtime type, so a derived bridge's public fields and properties, LabelNoData
 * included, are emitted too.
 */
using Newtonsoft.Json;
using System.Collections.Generic;


namespace core2
{
    using Android.Runtime;


    public abstract class JavaScriptBridge
    {
        static bool OnAndroid => smobile.AppSettings.GetPlatform() == "Android";
        static bool OnIOS => !OnAndroid;

        public bool IsAndroid = OnAndroid;
        public bool IsIOS = OnIOS;

        public string FontFamily = (OnAndroid ? StringTable.GetString(9027) : StringTable.GetString(8980));
        public string TitleColor = SColors.ChartTitle.HEX();
        public int TitleSize = OnAndroid ? 16 : 18;

        public abstract string LabelNoData { get; }

        public string Serialize()
        {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings()
            {
                StringEscapeHandling = StringEscapeHandling.EscapeHtml
            });
        }
        public override string ToString()
        {
            return Serialize();
        }

        [Preserve(AllMembers = true)]
        public class Category
        {
            public string Label { get; set; }
            public double Value { get; set; }
            public double PrintedValue { get; set; }
            public string Currency { get; set; }
            public string Color { get; set; }
        }
        [Preserve(AllMembers = true)]
        public class BridgeData
        {
            public string Label { get; set; }
            public List<double> Values { get; set; } = new List<double>();
            public List<double> PrintedValues { get; set; } = new List<double>();
            public string Currency { get; set; }
            public string Color { get; set; }
        }
    }
}
