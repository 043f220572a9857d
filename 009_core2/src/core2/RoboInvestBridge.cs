/*
 * Shared state for the robo-invest chart bridges. It holds text sizes and line widths read from
 * app settings at construction, the series lists and value bounds that a subclass fills, and a
 * readiness callback. Notify runs that callback once on the UI thread; subclasses supply the
 * tooltip text.
 */
using System;
using System.Collections.Generic;

namespace core2
{
	public abstract class RoboInvestBridge : JavaScriptBridge
	{
		public override string LabelNoData => TranslationExtensions.Translate(StringTable.GetString(54379), Dict.Main);

		/// <summary>
		/// The two settings flags combine to 12, 11, 10 or 9.
		/// </summary>
		public int LegendSize => (smobile.AppSettings.af ? 12 : 10) - (smobile.AppSettings.s ? 1 : 0);

		public int TooltipTxtSize = smobile.AppSettings.s ? 6 : 7;

		public int TitleMarginTop = 10;

		public int LineWidth = 3;

		public int LabelSize = smobile.AppSettings.s ? 14 : 15;

		public int DeviceDensity = smobile.AppSettings.GetDensityIndicator();

		public abstract string TooltipTxt { get; }

		public List<double> Positions = new List<double>();

		public List<BridgeData> Data = new List<BridgeData>();

		public List<string> Categories = new List<string>();

		public double FakeSerieValue;
		public double DeltaValue;

		public double MinValue;
		public double MaxValue;

		private bool m_Notified;

		private readonly Action m_OnReady;

		protected RoboInvestBridge(Action pOnReady)
		{
			m_OnReady = pOnReady;
		}

		protected virtual void Notify()
		{
			// m_Notified makes readiness fire at most once per bridge; later calls return early
			// even if the data has changed since.
			if (m_Notified)
			{
				return;
			}

			m_Notified = true;
			if (m_OnReady != null)
			{
				smobile.ApiUrls.RunOnUIThread(m_OnReady);
			}
		}
	}
}
