/*
 * A chart bridge for one robo-invest profile. It stores the profile and its simulations and builds
 * its tooltip from the profile's initial amount, formatted without decimals; readiness comes from
 * the base class Notify.
 */
using System;

namespace core2
{
	public class RoboInvestProfileBridge : RoboInvestBridge
	{
		private RoboInvestProfile m_Data;

		private RoboProfileSimulation[] m_RoboProfileSimulation;
		public override string TooltipTxt => TranslationExtensions.TranslateFormat(StringTable.GetString(54343), new[] {StringTable.GetString(54356), m_Data.initialAmount.GetPrettyUnsigned(DecimalFormat.NoDecimals)});

		public RoboInvestProfileBridge(RoboInvestProfile pData, RoboProfileSimulation[] pRoboProfileSimulation,
									   Action pOnReady) : base(pOnReady)
		{
			m_Data = pData;
			m_RoboProfileSimulation = pRoboProfileSimulation;
		}
	}
}
