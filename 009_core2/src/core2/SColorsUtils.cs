/*
 * Maps SColors members to fixed color values in two forms. RGB returns a three-element array of
 * red, green and blue components from 0 to 255, and HEX returns a six-character hex string. The
 * two methods hold separate literal tables with no shared source, so a color changed in one switch
 * is not reflected in the other. Members missing from a table fall through to white in both, and
 * many members share the same value.
 */
namespace core2
{
    public static class SColorsUtils
    {
        /// <summary>
        /// Returns a newly allocated array on every call, so a caller may modify the result without
        /// affecting later lookups. Index 0 is red, 1 is green and 2 is blue. Values are only
        /// looked up, never computed, and the HEX table is not consulted.
        /// </summary>
        public static int[] RGB(this SColors type)
        {
            // Each listed member has exactly one case. A member with no case, such as
            // SColors.White, which GetColor in SecuritiesTypeEnumUtils returns as its fallback,
            // reaches the default branch.
            switch (type)
            {
                // Example: BlueTelvevel is 24, 66, 145 here, and HEX returns 1841BC for it, which
                // is 24, 65, 188; the two conversions do not match for this entry.
                case SColors.BlueTelvevel:
                    return new[] { 24, 66, 145 };
                // BlueGradDom shares its triple with DarkRedTelvevel and has no case in HEX, so HEX
                // falls back to white for it.
                case SColors.BlueGradDom:
                    return new[] { 187, 0, 68 };
                case SColors.Green:
                    // The triple 34, 170, 119 is also returned for LightGreenTelvevel and
                    // PYQ_Request_End, so changing it here leaves those two entries unchanged.
                    return new[] { 34, 170, 119 };
                case SColors.Red:
                    // The triple 222, 0, 0 recurs for LightRedTelvevel and for region_80_100, the
                    // last step of the region scale.
                    return new[] { 222, 0, 0 };
                case SColors.Orange:
                    // The triple 243, 156, 18 recurs for WarningCircle and OuterCircleColorOrange.
                    return new[] { 243, 156, 18 };
                case SColors.MiddleLightGray2:
                    return new[] { 239, 239, 244 };
                case SColors.LightGray:
                    return new[] { 247, 247, 247 };
                case SColors.MediumGray:
                    return new[] { 235, 235, 237 };
                case SColors.Gray:
                    return new[] { 165, 171, 172 };
                // DarkGray here is 215, 215, 215, and HEX gives D7D7D7, the same value.
                case SColors.DarkGray:
                    return new[] { 215, 215, 215 };
                case SColors.ChartTitle:
                    return new[] { 113, 115, 115 };
                case SColors.DonutDarkestGradient:
                    return new[] { 2, 16, 85 };
                case SColors.DonutClearestGradient:
                    return new[] { 155, 192, 235 };
                case SColors.LineChart:
                    return new[] { 8, 81, 156 };
                case SColors.TurquoiseBlue:
                    // The triple 60, 188, 174 is also the value returned for Circle.
                    return new[] { 60, 188, 174 };
                // DarkBlueTelvevel is 0, 48, 96 here, and HEX returns 003060 for it.
                case SColors.DarkBlueTelvevel:
                    return new[] { 0, 48, 96 };
                case SColors.LightBlueTelvevel:
                    // The triple 21, 64, 147 recurs for highRisk and OuterCircleColorThree.
                    return new[] { 21, 64, 147 };
                case SColors.UltraLightBlueTelvevel:
                    return new[] { 0, 102, 255 };
                case SColors.DarkRedTelvevel:
                    return new[] { 187, 0, 68 };
                case SColors.LightRedTelvevel:
                    return new[] { 222, 0, 0 };
                case SColors.DarkGreenTelvevel:
                    return new[] { 32, 175, 147 };
                case SColors.LightGreenTelvevel:
                    return new[] { 34, 170, 119 };
                case SColors.LightGreenBackground:
                    return new[] { 232, 246, 241 };
                case SColors.YellowTelvevel:
                    return new[] { 255, 182, 0 };
                case SColors.StockDarkBlue:
                    // StockDarkBlue through OtherLimeGreen are the six colors that GetColor in
                    // SecuritiesTypeEnumUtils picks for security types. For example,
                    // SECURITY_STOCK gives StockDarkBlue, which resolves here to 1, 16, 84, the
                    // same triple as OuterCircleColorOne.
                    return new[] { 1, 16, 84 };
                case SColors.FundBlue:
                    return new[] { 0, 191, 226 };
                case SColors.BondBlue:
                    return new[] { 0, 138, 198 };
                case SColors.MobileBlue:
                    return new[] { 102, 131, 160 };
                case SColors.EtfGreen:
                    return new[] { 66, 199, 171 };
                case SColors.CommodityGreen:
                    return new[] { 161, 216, 88 };
                case SColors.OtherLimeGreen:
                    return new[] { 210, 216, 41 };
                case SColors.Black:
                    return new[] { 0, 0, 0 };
                case SColors.Basket:
                    return new[] { 1, 6, 47 };
                case SColors.FilledCircle:
                    // FilledCircle resolves to 255, 255, 255, identical to the default branch, so
                    // a white result alone does not tell FilledCircle apart from a member with no
                    // case.
                    return new[] { 255, 255, 255 };
                case SColors.Circle:
                    return new[] { 60, 188, 174 };
                case SColors.Coin:
                    return new[] { 116, 137, 191 };
                case SColors.BasketLightBlueLabel:
                    return new[] { 208, 217, 233 };
                case SColors.WarningCircle:
                    return new[] { 243, 156, 18 };
                case SColors.SpeedInvest1:
                    return new[] { 52, 176, 158 };
                case SColors.SpeedInvest2:
                    return new[] { 18, 45, 128 };
                case SColors.lowRisk:
                    // lowRisk reuses Coin's triple 116, 137, 191, and highRisk below reuses
                    // LightBlueTelvevel's triple 21, 64, 147.
                    return new[] { 116, 137, 191 };
                case SColors.mediumRisk:
                    return new[] { 60, 168, 174 };
                case SColors.highRisk:
                    return new[] { 21, 64, 147 };
                case SColors.OuterCircleColorOne:
                    // OuterCircleColorOne to Six form a ramp from dark to light. Red goes 1, 11,
                    // 21, 80, 138, 196; green goes 16, 40, 64, 112, 159, 207; and blue goes 84,
                    // 115, 147, 174, 201, 228. The step grows after Three, with red rising by 10
                    // and then by about 58.
                    return new[] { 1, 16, 84 };
                case SColors.OuterCircleColorTwo:
                    return new[] { 11, 40, 115 };
                case SColors.OuterCircleColorThree:
                    return new[] { 21, 64, 147 };
                case SColors.OuterCircleColorFour:
                    return new[] { 80, 112, 174 };
                case SColors.OuterCircleColorFive:
                    return new[] { 138, 159, 201 };
                case SColors.OuterCircleColorSix:
                    return new[] { 196, 207, 228 };
                case SColors.OuterCircleColorSeven:
                    // Seven, 155, 192, 235, does not continue that ramp; it is the same triple as
                    // DonutClearestGradient.
                    return new[] { 155, 192, 235 };
                case SColors.OuterCircleColorOrange:
                    return new[] { 243, 156, 18 };
                case SColors.region_0_20:
                    // The five region entries step toward pure red. Green and blue both fall by 51
                    // per band, through 204, 153, 102, 51 and 0, while red drops by 6 or 7, from
                    // 248 to 222.
                    return new[] { 248, 204, 204 };
                case SColors.region_20_40:
                    return new[] { 242, 153, 153 };
                case SColors.region_40_60:
                    return new[] { 236, 102, 102 };
                case SColors.region_60_80:
                    return new[] { 229, 51, 51 };
                case SColors.region_80_100:
                    return new[] { 222, 0, 0 };
                case SColors.IncExpCat_SalariesPensions:
                    // These are income and expense category colors. IncExpCat_SavingsInvest and
                    // IncExpCat_SavingsInvestment both give 251, 110, 82, and
                    // IncExpCat_OtherEntries and IncExpCat_OtherExpenses both give 115, 140, 190.
                    return new[] { 59, 168, 184 };
                case SColors.IncExpCat_Leasing:
                    return new[] { 119, 87, 170 };
                case SColors.IncExpCat_LiquidationLoan:
                    return new[] { 97, 145, 206 };
                case SColors.IncExpCat_SubsidyGrants:
                    return new[] { 199, 194, 74 };
                case SColors.IncExpCat_SavingsInvest:
                    return new[] { 251, 110, 82 };
                case SColors.IncExpCat_Refunds:
                    return new[] { 48, 104, 182 };
                case SColors.IncExpCat_Sales:
                    return new[] { 238, 96, 151 };
                case SColors.IncExpCat_OtherEntries:
                    return new[] { 115, 140, 190 };
                case SColors.IncExpCat_Housing:
                    return new[] { 72, 207, 174 };
                case SColors.IncExpCat_FoodHousehold:
                    return new[] { 93, 155, 236 };
                case SColors.IncExpCat_Mobility:
                    return new[] { 160, 212, 104 };
                case SColors.IncExpCat_HealthWellBeing:
                    return new[] { 236, 136, 192 };
                case SColors.IncExpCat_SavingsInvestment:
                    return new[] { 251, 110, 82 };
                case SColors.IncExpCat_OtherExpenses:
                    return new[] { 115, 140, 190 };
                case SColors.IncExpCat_Hobbies:
                    return new[] { 255, 207, 85 };
                case SColors.IncExpCat_Shopping:
                    return new[] { 140, 98, 158 };
                case SColors.IncExpCat_Services:
                    return new[] { 172, 146, 237 };
                case SColors.IncExpCat_Children:
                    return new[] { 255, 159, 85 };
                case SColors.IncExpCat_Restaurant:
                    return new[] { 97, 158, 158 };
                case SColors.IncExpCat_LoanRepayment:
                    return new[] { 143, 163, 255 };
                case SColors.IncExpCat_Animals:
                    return new[] { 218, 200, 120 };
                case SColors.IncExpCat_Withdraw:
                    return new[] { 253, 150, 151 };
                case SColors.IncExpCat_WaitingToBeCategorized:
                    // WaitingToBeCategorized shares the triple 208, 217, 233 with
                    // BasketLightBlueLabel.
                    return new[] { 208, 217, 233 };
                case SColors.GoalCat_Housing:
                    // Goal category colors mostly repeat income and expense ones. Housing matches
                    // IncExpCat_Housing, Vehicle matches IncExpCat_Mobility, Holidays matches
                    // IncExpCat_Shopping, Hobbies matches IncExpCat_Hobbies, and Others matches
                    // IncExpCat_OtherExpenses. Furniture, Provision and Gift have values of their
                    // own.
                    return new[] { 72, 207, 174 };
                case SColors.GoalCat_Furniture:
                    return new[] { 52, 138, 156 };
                case SColors.GoalCat_Vehicle:
                    return new[] { 160, 212, 104 };
                case SColors.GoalCat_Holidays:
                    return new[] { 140, 98, 158 };
                case SColors.GoalCat_Hobbies:
                    return new[] { 255, 207, 85 };
                case SColors.GoalCat_Provision:
                    return new[] { 183, 54, 114 };
                case SColors.GoalCat_Gift:
                    return new[] { 255, 85, 85 };
                case SColors.GoalCat_Others:
                    return new[] { 115, 140, 190 };
                case SColors.BackgroundPrimary:
                    return new[] { 243, 245, 249 };
                case SColors.PYQ_Request_Start:
                    // PYQ_Request_Start equals DarkGreenTelvevel at 32, 175, 147, and
                    // PYQ_Request_End below equals LightGreenTelvevel at 34, 170, 119, so the pair
                    // spans those two greens.
                    return new[] { 32, 175, 147 };
                case SColors.PYQ_Request_End:
                    return new[] { 34, 170, 119 };
                case SColors.ModalGrab:
                    return new[] { 178, 193, 207 };
                default:
					// Any member without a case, including SColors.White, returns 255, 255, 255.
					// No exception is raised for values the switch does not list.
					return new[] { 255, 255, 255 };//WHITE fallback
            }
        }

        /// <summary>
        /// Returns the color as six hex digits, two per channel in red, green, blue order, with no
        /// leading '#'. For example, Green gives 22AA77: 0x22 is 34, 0xAA is 170 and 0x77 is 119,
        /// the same triple RGB returns for Green. Because the cases form a separate table from RGB,
        /// both switches need editing when a color changes.
        /// </summary>
        public static string HEX(this SColors type)
        {
            // Letter case is not uniform across entries: Red gives DE0000 while region_20_40 gives
            // f29999, so a caller comparing returned strings has to ignore case.
            switch (type)
            {
				///@GENERATOR@START:ColorsRGBandHEX
	case SColors.BlueTelvevel: return "1841BC"; //bluebcee = rgb(24, 66, 145)
	case SColors.Green: return "22AA77"; //green = rgb(34, 170, 119)
	case SColors.Red: return "DE0000"; //red = rgb(222, 0, 0)
	case SColors.Orange: return "F39C12"; //orange = rgb(243, 156, 18)
	case SColors.MiddleLightGray2: return "EFEFF4"; //middlelightgray2 = rgb(239, 239, 244)
	case SColors.LightGray: return "F7F7F7"; //lightgray = rgb(247, 247, 247)
	case SColors.Gray: return "A5ABAC"; //gray = rgb(165, 171, 172)
	case SColors.MediumGray: return "EBEBED"; //mediumgray = rgb(235, 235, 237);
	case SColors.DarkGray: return "D7D7D7"; //darkgray = rgb(215, 215, 215)
	case SColors.ChartTitle: return "717373"; //charttitle = rgb(113, 115, 115)
	case SColors.DonutDarkestGradient: return "021055"; //donutdarkestGradient = rgb(2, 16, 85)
	case SColors.DonutClearestGradient: return "9BC0EB"; //donutclearestGradient = rgb(155, 192, 235)
	case SColors.LineChart: return "08519C"; //linechart = rgb(8, 81, 156)
	case SColors.TurquoiseBlue: return "3CBCAE"; //turquoiseBlue = rgb(60, 188, 174)
	case SColors.DarkBlueTelvevel: return "003060"; //darkbluebcee = rgb(0, 48, 96)
	case SColors.LightBlueTelvevel: return "154093"; //lightbluebcee = rgb(21, 64, 147)
	case SColors.UltraLightBlueTelvevel: return "0066FF"; //ultralightbluebcee = rgb(0, 102, 255)
	case SColors.DarkRedTelvevel: return "BB0044"; //darkredbcee = rgb(187, 0, 68)
	case SColors.LightRedTelvevel: return "DE0000"; //lightredbcee = rgb(222, 0, 0)
	case SColors.DarkGreenTelvevel: return "20AF93"; //darkgreenTelvevel = rgb(32, 175, 147)
	case SColors.LightGreenTelvevel: return "22AA77"; //lightgreenTelvevel = rgb(34, 170, 119)
	case SColors.LightGreenBackground: return "E8F6F1"; //lightgreenBackground = rgb(232, 246, 241)
	case SColors.YellowTelvevel: return "FFB600"; //yellowbcee = rgb(255, 182, 0)
	case SColors.StockDarkBlue: return "011054"; //stockDarkBlue = rgb(1, 16, 84)
	// 00BFE2 splits into 0x00 = 0, 0xBF = 191 and 0xE2 = 226, the FundBlue color that GetColor
	// gives SECURITY_FUND.
	case SColors.FundBlue: return "00BFE2"; //fundBlue = rgb(0, 191, 226)
	case SColors.BondBlue: return "008AC6"; //bondBlue = rgb(0, 138, 198)
	case SColors.MobileBlue: return "6683A0"; //mobileBlue = rgb(102, 131, 160)
	case SColors.EtfGreen: return "42C7AB"; //etfGreen = rgb(66, 199, 171)
	case SColors.CommodityGreen: return "A1D858"; //commodityGreen = rgb(161, 216, 88)
	case SColors.OtherLimeGreen: return "D2D829"; //otherLimeGreen = rgb(210, 216, 41)
	case SColors.Black: return "000000"; //black = rgb(0, 0, 0)
	case SColors.Basket: return "01062F"; //basket = rgb(1, 6, 47)
	case SColors.FilledCircle: return "FFFFFF"; //filledCircle = rgb(255, 255, 255)
	case SColors.Circle: return "3CBCAE"; //circle = rgb(60, 188, 174)
	case SColors.Coin: return "7489BF"; //coin = rgb(116, 137, 191)
	case SColors.BasketLightBlueLabel: return "D0D9E9"; //basketLightBlueLabel = rgb(208, 217, 233)
	case SColors.WarningCircle: return "F39C12"; //warningCircle = rgb(243, 156, 18)
	case SColors.SpeedInvest1: return "34B09E"; //speedInvest1 = rgb(52, 176, 158)
	case SColors.SpeedInvest2: return "122D80"; //speedInvest2 = rgb(18, 45, 128)
	case SColors.lowRisk: return "7489BF"; //lowRisk = rgb(116, 137, 191)
	case SColors.mediumRisk: return "3CBCAE"; //mediumRisk = rgb(60, 168, 174)
	case SColors.highRisk: return "154093"; //highRisk = rgb(21, 64, 147)
	case SColors.OuterCircleColorOne: return "011054"; //outercircleOne = rgb(1, 16, 84)
	case SColors.OuterCircleColorTwo: return "0B2873"; //outercircleTwo = rgb(11, 40, 115)
	case SColors.OuterCircleColorThree: return "154093"; //outercircleThree = rgb(21, 64, 147)
	case SColors.OuterCircleColorFour: return "5070AE"; //outercircleFour = rgb(80, 112, 174)
	case SColors.OuterCircleColorFive: return "8A9FC9"; //outercircleFive = rgb(138, 159, 201)
	case SColors.OuterCircleColorSix: return "C4CFE4"; //outercircleSix = rgb(196, 207, 228)
	case SColors.OuterCircleColorSeven: return "9BC0EB"; //outercircleSeven = rgb(155, 192, 235)
	case SColors.OuterCircleColorOrange: return "F39C12"; //outercircleOrange = rgb(243, 156, 18)
	// As an example of a lowercase entry, f8cccc splits into f8, cc and cc, which is 248, 204,
	// 204, matching region_0_20 in RGB.
	case SColors.region_0_20: return "f8cccc"; //region_0_20 = rgb(248, 204, 204)
	case SColors.region_20_40: return "f29999"; //region_20_40 = rgb(242, 153, 153)
	case SColors.region_40_60: return "ec6666"; //region_40_60 = rgb(236, 102, 102)
	case SColors.region_60_80: return "e53333"; //region_60_80 = rgb(229, 51, 51)
	case SColors.region_80_100: return "DE0000"; //region_80_100 = rgb(222, 0, 0)
	// Several category strings repeat: fb6e52 for both savings entries, and 738cbe for
	// IncExpCat_OtherEntries, IncExpCat_OtherExpenses and GoalCat_Others, mirroring the shared
	// triples in RGB.
	case SColors.IncExpCat_SalariesPensions: return "3ba8b8"; //category_SalariesPensions = rgb(59, 168, 184)
	case SColors.IncExpCat_Leasing: return "7757aa"; //category_Leasing = rgb(119, 87, 170)
	case SColors.IncExpCat_LiquidationLoan: return "6191ce"; //category_LiquidationLoan = rgb(97, 145, 206)
	case SColors.IncExpCat_SubsidyGrants: return "c7c24a"; //category_SubsidyGrants = rgb(199, 194, 74)
	case SColors.IncExpCat_SavingsInvest: return "fb6e52"; //category_SavingsInvest = rgb(251, 110, 82)
	case SColors.IncExpCat_Refunds: return "3068B6"; //category_Refunds = rgb(48, 104, 182)
	case SColors.IncExpCat_Sales: return "ee6097"; //category_Sales = rgb(238, 96, 151)
	case SColors.IncExpCat_OtherEntries: return "738cbe"; //category_OtherEntries = rgb(115, 140, 190)
	case SColors.IncExpCat_Housing: return "48cfae"; //category_Housing = rgb(72, 207, 174)
	case SColors.IncExpCat_FoodHousehold: return "5D9BEC"; //category_FoodHousehold = rgb(93, 155, 236)
	case SColors.IncExpCat_Mobility: return "a0d468"; //category_Mobility = rgb(160, 212, 104)
	case SColors.IncExpCat_HealthWellBeing: return "EC88C0"; //category_HealthWellBeing = rgb(236, 136, 192)
	case SColors.IncExpCat_SavingsInvestment: return "fb6e52"; //category_SavingsInvestment = rgb(251, 110, 82)
	case SColors.IncExpCat_OtherExpenses: return "738cbe"; //category_OtherExpenses = rgb(115, 140, 190)
	case SColors.IncExpCat_Hobbies: return "FFCF55"; //category_Hobbies = rgb(255, 207, 85)
	case SColors.IncExpCat_Shopping: return "8c629e"; //category_Shopping = rgb(140, 98, 158)
	case SColors.IncExpCat_Services: return "ac92ed"; //category_Services = rgb(172, 146, 237)
	case SColors.IncExpCat_Children: return "FF9F55"; //category_Children = rgb(255, 159, 85)
	case SColors.IncExpCat_Restaurant: return "619e9e"; //category_Restaurant = rgb(97, 158, 158)
	case SColors.IncExpCat_LoanRepayment: return "8fa3ff"; //category_LoanRepayment = rgb(143, 163, 255)
	case SColors.IncExpCat_Animals: return "dac878"; //category_Animals = rgb(218, 200, 120)
	case SColors.IncExpCat_Withdraw: return "fd9697"; //category_Withdraw = rgb(253, 150, 151)
	case SColors.IncExpCat_WaitingToBeCategorized: return "D0D9E9"; //category_WaitingToBeCategorized = rgb(208, 217, 233)
	case SColors.GoalCat_Housing: return "48cfae"; //category_Housing = rgb(72, 207, 174)
	case SColors.GoalCat_Furniture: return "348A9C"; //category_Furniture = rgb(52, 138, 156)
	case SColors.GoalCat_Vehicle: return "a0d468"; //category_Vehicle = rgb(160, 212, 104)
	case SColors.GoalCat_Holidays: return "8c629e"; //category_Holidays = rgb(140, 98, 158)
	case SColors.GoalCat_Hobbies: return "FFCF55"; //category_Hobbies = rgb(255, 207, 85)
	case SColors.GoalCat_Provision: return "b73672"; //category_Provision = rgb(183, 54, 114)
	case SColors.GoalCat_Gift: return "FF5555"; //category_Gift = rgb(255, 85, 85)
	case SColors.GoalCat_Others: return "738cbe"; //category_Others = rgb(115, 140, 190)
	// f3f5f9 reads as f3 = 243, f5 = 245 and f9 = 249, the BackgroundPrimary triple in RGB.
	case SColors.BackgroundPrimary: return "f3f5f9"; //BackgroundPrimary = rgb(243, 245, 249)
	case SColors.PYQ_Request_Start: return "20AF93"; //PYQ_Request_Start = rgb(32, 175, 147)
	case SColors.PYQ_Request_End: return "22AA77"; //PYQ_Request_End = rgb(34, 170, 119)
	case SColors.ModalGrab: return "B2C1CF"; //ModalGrab = rgb(178, 193, 207)
///@GENERATOR@END:ColorsRGBandHEX
                default:
					// Members without a case here, including SColors.White, get FFFFFF.
					// FilledCircle also returns FFFFFF explicitly, so the string alone does not
					// show whether a case was matched.
					return "FFFFFF";//WHITE fallback
            }
        }
    }
}
