using System;
using System.Collections.Generic;
using System.Linq;

namespace core2
{
	public partial class RoboInvestDetailsBridge : RoboInvestBridge
	{
		private SpeedInvestSimulationsDecorator m_SimulationsDecorator;

		private int m_CurrentSerieId;

		private readonly Action m_OnChildBridgeReady;

		private readonly RoboInvestSeriesData[] m_DataMapping;

		public override string TooltipTxt => TranslationExtensions.TranslateFormat(StringTable.GetString(54441), new[] { StringTable.GetString(54463), m_SimulationsDecorator.InitialCapital.GetPrettyUnsigned(DecimalFormat.NoDecimals) });

		/// <summary>
		/// One series a period, each holding a line a simulator; the default period is loaded.
		/// </summary>
		public RoboInvestDetailsBridge(SpeedInvestSimulationsDecorator pDecorator, Action pOnReady, Action pOnChildBridgeReady) : base(pOnReady)
		{
			m_SimulationsDecorator = pDecorator;
			m_OnChildBridgeReady = pOnChildBridgeReady;
			m_DataMapping = new RoboInvestSeriesData[pDecorator.PeriodsCount];
			for (int period = 0; period < m_DataMapping.Length; period++)
			{
				RoboInvestSeriesData serie = new RoboInvestSeriesData();
				for (int index = 0; index < pDecorator.SimulatorsCount; index++)
				{
					RoboSimulation simulation = pDecorator.GetSimulator(index);
					RoboSimulationDataPoint[] points = pDecorator.GetChartData(index, period) ?? new RoboSimulationDataPoint[0];
					serie.Data.Add(new BridgeData { Label = simulation.name, Color = simulation.color, Currency = pDecorator.Currency, Values = points.Select(point => point.value).ToList() });
					if (index == 0)
					{
						serie.Categories = points.Select(point => point.date).ToList();
					}
				}
				List<double> values = serie.Data.SelectMany(line => line.Values).ToList();
				if (values.Count > 0)
				{
					serie.MinimumValue = values.Min();
					serie.MaximumValue = values.Max();
					serie.FirstValue = values.First();
					serie.LastValue = values.Last();
				}
				m_DataMapping[period] = serie;
			}
			Load(pDecorator.DefaultPeriod - 1);
		}

		/// <summary>
		/// Shows the current series and reports the bridge ready.
		/// </summary>
		private void ShowCurrentSerie()
		{
			RoboInvestSeriesData serie = m_DataMapping[m_CurrentSerieId];
			Data = serie.Data;
			Categories = serie.Categories;
			Positions = serie.Positions;
			MinValue = serie.MinimumValue;
			MaxValue = serie.MaximumValue;
			Notify();
		}

		public bool Load(int serieIndex)
		{
			// Indices run from 0 to PeriodsCount - 1; any higher index is rejected and leaves the
			// current series unchanged.
			if (m_SimulationsDecorator.PeriodsCount - 1 < serieIndex)
			{
				return false;
			}

			m_CurrentSerieId = serieIndex;
			ShowCurrentSerie();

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
