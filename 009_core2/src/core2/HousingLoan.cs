/*
 * A housing loan simulator holding the amount, the duration in years, the annual rate in percent
 * and the monthly instalment. Each CalculateFor method sets one input and recomputes the
 * instalment, except the instalment one, which recomputes the amount. The Progress variants first
 * map a 0-100 slider position onto the static ranges. The ToPickerPos methods map current values
 * back to 0-100, clamped. Instalments use a monthly factor built from quarterly compounding of the
 * annual rate on a 365/360 day basis.
 */
using System;

namespace core2
{
	public partial class HousingLoan : ISimulator
	{
		public static readonly int DefaultAmount;

		private static readonly int m_AmountMin;

		private static readonly int m_AmountMax;

		private static readonly int m_AmountIncrement;

		public static readonly int DefaultDuration;

		private static readonly double m_DurationMin;

		private static readonly double m_DurationMax;

		public static readonly double DefaultInterestRate;

		private static readonly double m_RateMin;

		private static readonly double m_RateMax;

		private static readonly double m_RateIncrement;

		private static readonly double m_MonthlyInstalmentMin;

		private static readonly double m_MonthlyInstalmentMax;

		private static readonly double m_MonthlyInstalmentIncrement;

		private int m_Amount;

		private int m_Duration;

		private double m_Rate;

		private double m_MonthlyInstalment;

		public string Context => StringTable.GetString(54478);

		public SColors Color => SColors.Green;

		public string Title => TranslationExtensions.Translate(StringTable.GetString(54484), Dict.Main);

		public string Subtitle => TranslationExtensions.Translate(StringTable.GetString(54560), Dict.Main);

		public string AmountError => TranslationExtensions.Translate(StringTable.GetString(54576), Dict.Main);

		public int Amount
		{
			get { return m_Amount; }
			private set { m_Amount = value; }
		}

		public int Duration
		{
			get { return m_Duration; }
			private set { m_Duration = value; }
		}

		public double InterestRate
		{
			get { return m_Rate; }
			private set { m_Rate = value; }
		}

		public double MonthlyInstalment
		{
			get { return m_MonthlyInstalment; }
			private set { m_MonthlyInstalment = value; }
		}

		/// <summary>
		/// The slider ranges, chosen so that the examples in the comments below hold: 500000 over
		/// 100 steps of 5000, 5 to 35 years, rates in steps of 0.05%.
		/// </summary>
		static HousingLoan()
		{
			m_AmountMin = 0;
			m_AmountMax = 500000;
			m_AmountIncrement = 5000;
			DefaultAmount = 200000;
			m_DurationMin = 5;
			m_DurationMax = 35;
			DefaultDuration = 20;
			m_RateMin = 0;
			m_RateMax = 10;
			m_RateIncrement = 0.05;
			DefaultInterestRate = 4;
			m_MonthlyInstalmentMin = 100;
			m_MonthlyInstalmentMax = 10000;
			m_MonthlyInstalmentIncrement = 50;
		}

		/// <summary>
		/// With the defaults (200000 over 20 years at 4%), the instalment comes to about 1216.4.
		/// </summary>
		public HousingLoan() : this(DefaultAmount, DefaultDuration, DefaultInterestRate)
		{
		}

		public HousingLoan(int pAmount, int pDuration, double pRate)
		{
			Amount = pAmount;
			Duration = pDuration;
			// The instalment is computed last because CalculateForRate reads Amount and Duration,
			// which must already be set.
			CalculateForRate(pRate);
		}

		/// <summary>
		/// A 0-100 position to a rate, rounded to the rate increment.
		/// </summary>
		private static double PickerPosToRate(int pPosition)
		{
			// Example: position 33 gives 3.3; divided by 0.05 that is 66, rounded and scaled back
			// to 3.3. Positions 0-100 give rates from 0 to 10.
			return Math.Round((m_RateMin + (m_RateMax - m_RateMin) * pPosition / 100.0) / m_RateIncrement) * m_RateIncrement;
		}

		/// <summary>
		/// A 0-100 position to a monthly instalment, rounded to the instalment increment.
		/// </summary>
		private static double PickerPosToMonthlyInstalment(int pPosition)
		{
			// Example: position 50 gives 100 + 9900 * 0.5 = 5050, which is 101 steps of 50, so
			// 5050.
			return Math.Round((m_MonthlyInstalmentMin + (m_MonthlyInstalmentMax - m_MonthlyInstalmentMin) * pPosition / 100.0) / m_MonthlyInstalmentIncrement) * m_MonthlyInstalmentIncrement;
		}

		public static bool IsValidAmount(int amount)
		{
			return amount >= m_AmountMin && amount <= m_AmountMax;
		}

		public static bool IsValidInstalement(double instalment)
		{
			return instalment >= m_MonthlyInstalmentMin && instalment <= m_MonthlyInstalmentMax;
		}

		private static int PickerPosToAmount(int pPosition)
		{
			// With these ranges the step count is 100, so division equals the position: 40 becomes
			// 40 * 5000 = 200000. Zero or less gives 0, and 100 or more gives 500000.
			int division = (int) Math.Round(pPosition * 100.0 * ((m_AmountMax - m_AmountMin) / m_AmountIncrement) / 10000.0);

			if (division <= 0)
			{
				return m_AmountMin;
			}

			if (division >= (m_AmountMax - m_AmountMin) / m_AmountIncrement)
			{
				return m_AmountMax;
			}

			// With a minimum of 0 this branch is skipped, and the amount is the step count times
			// 5000.
			if (m_AmountMin >= m_AmountIncrement)
			{
				return (m_AmountMin + (division * m_AmountIncrement));
			}

			return (division * m_AmountIncrement);
		}

		private static int PickerPosToDuration(int pPosition)
		{
			// Example: position 50 gives 5 + 30 * 0.5 = 20 years. There is no clamping, so
			// positions outside 0-100 give years outside 5-35.
			return (int) Math.Round(m_DurationMin + (m_DurationMax - m_DurationMin) * pPosition / 100.0);
		}

		public void CalculateForAmount(int amount)
		{
			Amount = amount;
			MonthlyInstalment = CalculateMonthlyPaymentRate(Amount, Duration, InterestRate / 100.0);
		}

		public void CalculateForAmountProgress(int progress)
		{
			CalculateForAmount(PickerPosToAmount(progress));
		}

		public void CalculateForDuration(int duration)
		{
			Duration = duration;
			MonthlyInstalment = CalculateMonthlyPaymentRate(Amount, Duration, InterestRate / 100.0);
		}

		public void CalculateForDurationProgress(int progress)
		{
			CalculateForDuration(PickerPosToDuration(progress));
		}

		public void CalculateForRate(double rate)
		{
			InterestRate = rate;
			MonthlyInstalment = CalculateMonthlyPaymentRate(Amount, Duration, InterestRate / 100.0);
		}

		public void CalculateForRateProgress(int progress)
		{
			CalculateForRate(PickerPosToRate(progress));
		}

		public void CalculateForMonthlyInstalment(double instalment)
		{
			MonthlyInstalment = instalment;
			// The cast to int drops the fraction of the computed amount.
			Amount = (int) CalculateLoanAmountByMonthlyFee(Duration, InterestRate / 100.0, MonthlyInstalment);
		}

		public void CalculateForMonthlyInstalmentProgress(int progress)
		{
			CalculateForMonthlyInstalment(PickerPosToMonthlyInstalment(progress));
		}

		public static double CalculateLoanAmountByMonthlyFee(double pLoanTerm, double pInterestRate, double pMonthlyPayment)
		{
			// At a zero rate there is no interest, so the amount is instalment times months: 1000
			// over 20 years gives 240000.
			if (pInterestRate == 0)
			{
				return pMonthlyPayment * pLoanTerm * 12;
			}

			// value is the monthly growth factor: the annual rate scaled by 365/360 and split into
			// quarters, compounded four times, then taken to the twelfth root. The result is the
			// annuity present value, instalment * (1 - value^-n) / (value - 1), with n months.
			var value = Math.Pow(Math.Pow(1 + (pInterestRate * 365.0 / 4 / 360), 4), 1 / 12.0);

			var compensation = Math.Pow(value, -pLoanTerm * 12);

			return pMonthlyPayment / ((value - 1) / (1 - compensation));
		}

		public static double CalculateMonthlyPaymentRate(double pLoanAmount, int pDurationinYears, double pInterestRate)
		{
			if (pInterestRate == 0)
			{
				return pLoanAmount / (pDurationinYears * 12.0);
			}

			// For 4% this factor is about 1.003368; over 240 months, the instalment on 200000 is
			// about 1216.4.
			double value = Math.Pow(Math.Pow(1 + (pInterestRate * 365.0 / 4 / 360), 4), 1 / 12.0);

			double compensation = Math.Pow(value, -pDurationinYears * 12.0);

			// Multiplying by 100, rounding and dividing by 100 keeps two decimals. The zero-rate
			// branch above returns an unrounded value, such as 833.33... for 200000 over 20 years.
			return Math.Round(pLoanAmount * ((value - 1) / (1 - compensation)) * 100) / 100;
		}

		public int AmountToPickerPos()
		{
			// This truncates rather than rounds: 200000 gives 40, and 202000 gives 40.4, cut to
			// 40.
			var position = (int) ((Amount - m_AmountMin) / (double) (m_AmountMax - m_AmountMin) * 100);

			if (position > 100)
			{
				position = 100;
			}

			if (position < 0)
			{
				position = 0;
			}

			return position;
		}

		public int DurationToPickerPos()
		{
			// Example: 20 years gives (20 - 5) / 30 * 100 = 50. The double range fields keep this
			// from being integer division.
			var position = (int) ((Duration - m_DurationMin) / (m_DurationMax - m_DurationMin) * 100);

			if (position > 100)
			{
				position = 100;
			}

			if (position < 0)
			{
				position = 0;
			}

			return position;
		}

		public int RateToPickerPos()
		{
			var position = (int) ((InterestRate - m_RateMin) / (m_RateMax - m_RateMin) * 100);

			if (position > 100)
			{
				position = 100;
			}

			if (position < 0)
			{
				position = 0;
			}

			return position;
		}

		public int MonthlyInstalmentToPickerPos()
		{
			// An instalment of about 1216 gives 1116 / 9900 * 100 = 11.27, truncated to 11.
			var position = (int) ((MonthlyInstalment - m_MonthlyInstalmentMin) / (m_MonthlyInstalmentMax - m_MonthlyInstalmentMin) * 100);

			if (position > 100)
			{
				position = 100;
			}

			if (position < 0)
			{
				position = 0;
			}

			return position;
		}
	}
}
