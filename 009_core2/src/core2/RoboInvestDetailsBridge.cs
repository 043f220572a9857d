using System;

namespace core2
{
	public partial class RoboInvestDetailsBridge : RoboInvestBridge
	{
		private SpeedInvestSimulationsDecorator m_SimulationsDecorator;

		private int m_CurrentSerieId;

		private readonly Action m_OnChildBridgeReady;

		private readonly RoboInvestSeriesData[] m_DataMapping;

		public override string TooltipTxt => TranslationExtensions.TranslateFormat(StringTable.GetString(54441), new[] { StringTable.GetString(54463), m_SimulationsDecorator.InitialCapital.GetPrettyUnsigned(DecimalFormat.NoDecimals) });

		public bool Load(int serieIndex)
		{
			// Indices run from 0 to PeriodsCount - 1; any higher index is rejected and leaves the
			// current series unchanged.
			if (m_SimulationsDecorator.PeriodsCount - 1 < serieIndex)
			{
				return false;
			}

			m_CurrentSerieId = serieIndex;
			b();

			return true;
		}
		/// <summary>
		/// Dans le cas ou aucun montant est présent sur la bordure de la graph, on a la fonctionnalité d'afficher cette
		/// bordure avec 0 comme montant. Si il a 0 montant, la sérié va contenir un seul point.
		/// C'est dans le but d'éviter d'afficher des graphs vide.
		/// </summary>
		public bool IsCurrentSerieEmpty()
		{
			// A single point counts as empty, since a zero-amount border yields a one-point
			// series.
			if (Data == null || Data.Count == 0 || Data.Count == 1)
			{
				return true;
			}

			return false;
		}

		protected override void Notify()
		{
			// The base ready callback runs once, but the child callback is posted on every call,
			// even after the first.
			base.Notify();

			if (m_OnChildBridgeReady != null)
			{
				smobile.ApiUrls.RunOnUIThread(m_OnChildBridgeReady);
			}
		}
	}
}
