/*
 * Maps investment enum values to image identifiers, one method for sectors and one for regions.
 * Each method is a direct switch with no shared state, and any value it does not list falls back
 * to the undefined image.
 */
using static core2.comcore;


namespace core2 {
    public static class RoboInvestTools {
        /// <summary>
        /// Each of the twelve listed sectors gets its own image.
        /// </summary>
        public static SImages GetImageForSector(RoboInvestSectorEnum pSector) {
            switch (pSector) {
            case RoboInvestSectorEnum.ROBO_SECTOR_CYCLICAL:
                return SImages.Cyclical;

            case RoboInvestSectorEnum.ROBO_SECTOR_CONSUMER_STAPLES:
                return SImages.ConsumerStaples;

            case RoboInvestSectorEnum.ROBO_SECTOR_ENERGY:
                return SImages.Energy;

            case RoboInvestSectorEnum.ROBO_SECTOR_FINANCIALS:
                return SImages.Financials;

            case RoboInvestSectorEnum.ROBO_SECTOR_HEALTHCARE:
                return SImages.HealthCare;

            case RoboInvestSectorEnum.ROBO_SECTOR_INDUSTRIALS:
                return SImages.Industrials;

            case RoboInvestSectorEnum.ROBO_SECTOR_INFORMATION_TECHNOLOGY:
                return SImages.InformationTechnology;

            case RoboInvestSectorEnum.ROBO_SECTOR_MATERIALS:
                return SImages.Materials;

            case RoboInvestSectorEnum.ROBO_SECTOR_TELECOMMUNICATION:
                return SImages.Telecommunication;

            case RoboInvestSectorEnum.ROBO_SECTOR_UTILITIES:
                return SImages.Utilities;

            case RoboInvestSectorEnum.ROBO_SECTOR_REAL_ESTATE:
                return SImages.RealEstate;

            case RoboInvestSectorEnum.ROBO_SECTOR_OTHER:
                return SImages.Other;

            // Any sector value not listed above, including ones added to the enum later, gets the
            // undefined image.
            default:
                return SImages.Undefined;
            }
        }

        /// <summary>
        /// Each of the five listed regions gets its own image.
        /// </summary>
        public static SImages GetImageForGeographical(RegionEnum pRegion) {
            switch (pRegion) {
            // REGION_NONE has its own image and is not treated as undefined.
            case RegionEnum.REGION_NONE:
                return SImages.RegionNone;

            case RegionEnum.REGION_EUROPE:
                return SImages.RegionEurope;

            case RegionEnum.REGION_PACIFIC:
                return SImages.RegionPacific;

            case RegionEnum.REGION_NORTH_AMERICA:
                return SImages.RegionNorthAmerica;

            case RegionEnum.REGION_EMERGING_MARKETS:
                return SImages.RegionEmergingMarkets;

            // Region values outside the listed cases share the undefined image with unknown
            // sectors.
            default:
                return SImages.Undefined;
            }
        }
    }
}
