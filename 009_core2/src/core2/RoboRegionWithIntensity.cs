using System;
using System.Collections.Generic;

namespace core2
{
    /// The robo region is associated to an intensity between 0 and 100 (A normalized value).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bank.example/")]
    public class RoboRegionWithIntensity {
        
        public RegionEnum region;

        public double intensity;

        public string GetRegionString()
        {
            switch (region)
            {
                default:
                    return string.Empty;
                case RegionEnum.REGION_EUROPE:
                    return "Europe".Translate(Dict.Main);
                case RegionEnum.REGION_NORTH_AMERICA:
                    return "North America".Translate(Dict.Main);
                case RegionEnum.REGION_PACIFIC:
                    return "Pacific".Translate(Dict.Main);
                case RegionEnum.REGION_EMERGING_MARKETS:
                    return "Emerging markets".Translate(Dict.Main);
                case RegionEnum.REGION_OTHER:
                    return "Others".Translate(Dict.Main);
                case RegionEnum.REGION_NONE:
                    return "None".Translate(Dict.Main);
            }
        }

        static readonly Dictionary<Func<double, bool>, Func<SColors>> colorSwitcher = new Dictionary<Func<double, bool>, Func<SColors>>()
            {
                { (i) =>  i >= 0 && i < 20 ,() => SColors.region_0_20 },
                { (i) =>  i >= 20 && i < 40 ,() => SColors.region_20_40 },
                { (i) =>  i >= 40 && i < 60 , () => SColors.region_40_60 },
                { (i) =>  i >= 60 && i < 80 , () => SColors.region_60_80 },
                { (i) =>  i >= 80 && i <= 100 ,() => SColors.region_80_100 },
            };
    }
}
