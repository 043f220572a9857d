/*
 * Carries data for simulation requests and results. One request type turns two amounts and a
 * periodicity into query parameters, and a profile variant reuses that query unchanged. Each
 * response wrapper holds one deserialised result object whose arrays of simulators carry dated
 * value histories. PPAnnualSimulation is the yearly result row that the loan simulator fills.
 */
using System;
using System.Collections.Generic;

namespace core2
{
	/// <summary>
	/// One row per loan term: Year runs 1–5, Taeg is the rate used and MonthlyCost the computed
	/// repayment.
	/// </summary>
	public class PPAnnualSimulation
	{
		public int Year;
		public double MonthlyCost;
		public double Taeg;
	}

	public class rsRoboSimulationIn : rsPublicRequest
	{
		/// <summary>
		/// These keys match the literal names written into the query dictionary below.
		/// </summary>
		public const string KEY_INITIAL_CAPITAL = "capital_initial";
		public const string KEY_MONTHLY_INVESTMENT = "ordre_permanent";
		public const string KEY_OP_TYPE = "type_op";
		public rsRoboSimulationIn(Uri pRoboSimulationUri) : base(pRoboSimulationUri) { }
		public rsRoboSimulationIn(Uri pRoboSimulationUri, Amount pInitalAmout, Amount pMonthlyAmount, OrpePeriodicityTypeEnum pPeriodicity) : base(pRoboSimulationUri) {
			// Replaces any query dictionary set by the base constructor with exactly three
			// entries.
			QueryDictionnary = new Dictionary<string, string>
			{
				{"capital_initial", pInitalAmout.value.ToString()},
				{"ordre_permanent", pMonthlyAmount.value.ToString()},
				{"type_op", OrpePeriodicityTypeToString(pPeriodicity)}
			};
		}

		/// <summary>
		/// Maps each periodicity to its query word; any value not listed yields an empty string.
		/// </summary>
		private string OrpePeriodicityTypeToString(OrpePeriodicityTypeEnum pPeriodicity) 
		{
			switch (pPeriodicity) 
			{
				case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_MONTHLY:
					return "mensuelle";
				case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_QUARTERLY:
					return "trimestrielle";
				case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_HALFYEARLY:
					return "semestrielle";
				case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_YEARLY:
					return "annuelle";
				case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_PERSONALIZED:
					return "personalisee";
				default:
					return "";
			}
		}
	}

	/// <summary>
	/// Out class for <see cref="rsRoboSimulationIn"/>
	/// </summary>
	public class rsRoboSimulationOut : rsPublicResponse
	{
		/// <summary>
		/// Set once by the constructor and read-only outside the class.
		/// </summary>
		public RoboSimulationsResponse Result { get; private set; }

		public rsRoboSimulationOut(RoboSimulationsResponse pData)
		{
			Result = pData;
		}
	}

	/// <summary>
	/// Bounds and step sizes for the two amount inputs, plus one result per simulator.
	/// </summary>
	public class RoboSimulationsResponse
	{
		public string id;
		public double initialCapital;
		public long minInitialCapital;
		public long maxInitialCapital;
		public int initialCapitalStep;
		public double monthlyInvestment;
		public long minMonthlyInvestment;
		public long maxMonthlyInvestment;
		public int monthlyInvestmentStep;
		public string currency;
		public RoboSimulation[] simulators;
	}


	public class RoboSimulation
	{
		public int id;
		public string name;
		public string color;
		public RoboSimulationDataPoint[] history;
	}

	#region Profile simulation

	/// <summary>
	/// Differs from its base only in type; the same three query entries are built.
	/// </summary>
	public class rsRoboProfileSimulationIn : rsRoboSimulationIn
	{
		public rsRoboProfileSimulationIn(Uri pRoboSimulationUri) : base(pRoboSimulationUri) { }
		public rsRoboProfileSimulationIn(Uri pRoboProfileSimulationUri, Amount pInitalAmout, Amount pMonthlyAmount, OrpePeriodicityTypeEnum pPeriodicity) : base(pRoboProfileSimulationUri, pInitalAmout, pMonthlyAmount, pPeriodicity) { }
	}

	public class rsRoboProfileSimulationOut : rsPublicResponse
	{
		public RoboProfileSimulationResponse Result { get; private set; }
		public rsRoboProfileSimulationOut(RoboProfileSimulationResponse pData) {
			Result = pData;
		}
	}

	/// <summary>
	/// Holds a start and a potential value point besides each simulator's history.
	/// </summary>
	public class RoboProfileSimulationResponse
	{
		public string currency;
		public RoboSimulationDataPoint initialValue;
		public RoboSimulationDataPoint potentialValue;
		public RoboProfileSimulation[] simulators;
	}


	public class RoboProfileSimulation
	{
		public int id;
		public string name;
		public string color;
		public RoboSimulationDataPoint[] history;
	} 
	#endregion

	/// <summary>
	/// Date is kept as received, as text, with no parsing.
	/// </summary>
	public class RoboSimulationDataPoint
	{
		public string date;
		public double value;
	}
}
