/*
 * Wraps a robo simulation response together with the amounts a user is editing. It exposes the
 * response's limits and simulators as typed values and keeps its own initial capital and monthly
 * investment. The step methods snap an amount to the step grid and clamp it to the limits, then go
 * through the setters. The setters validate, store only valid values and report every result to
 * the callback given at construction. ChangeSource swaps the response, and with it the limits and
 * simulators, but keeps the edited amounts.
 */
using System;

namespace core2
{
    public class SpeedInvestSimulationsDecorator
    {
        private RoboSimulationsResponse simulations = null;
        private readonly Action<bool> afterCheckCB;

        public string Currency { get; private set; }
        public Amount InitialCapital { get; private set; }
        public Amount MonthlyInvestment { get; private set; }

        public int SimulatorsCount
        {
            get
            {
                // Zero when there is no response or no simulator array, so GetSimulator then
                // returns null for every index.
                if (simulations?.simulators == null)
                    return 0;
                return simulations.simulators.Length;
            }
        }

        public int PeriodsCount => 1;
        public int DefaultPeriod => 1;

        public Amount MinInitialCapital
        {
            get => LongToAmountConverter(simulations?.minInitialCapital ?? 0);
        }

        public Amount MaxInitialCapital
        {
            get => LongToAmountConverter(simulations?.maxInitialCapital ?? 0);
        }

        public Amount MinMonthlyInvestment
        {
            get => LongToAmountConverter(simulations?.minMonthlyInvestment ?? 0);
        }

        public Amount MaxMonthlyInvestment
        {
            get => LongToAmountConverter(simulations?.maxMonthlyInvestment ?? 0);
        }

        public Amount MonthlyInvestmentStep => LongToAmountConverter(simulations?.monthlyInvestmentStep ?? 0);
        

        /// <summary>
        /// Starts from the response's own capital and monthly amount; pAfterCheck gets the result of
        /// each later change.
        /// </summary>
        public SpeedInvestSimulationsDecorator(RoboSimulationsResponse pSource, Action<bool> pAfterCheck)
        {
            simulations = pSource;
            afterCheckCB = pAfterCheck;
            Currency = pSource.currency;
            InitialCapital = new Amount(pSource.initialCapital, pSource.currency);
            MonthlyInvestment = new Amount(pSource.monthlyInvestment, pSource.currency);
        }

        public void ChangeSource(RoboSimulationsResponse pSource)
        {
            simulations = pSource;
        }

        public RoboSimulation GetSimulator(int pSimulatorIndex)
        {
            // Null for any index at or past the count, including when there is no response.
            if (pSimulatorIndex >= SimulatorsCount)
                return null;
            return simulations.simulators[pSimulatorIndex];
        }

        public RoboSimulationDataPoint[] GetChartData(int pSimulatorIndex, int pPeriodIndex)
        {
            RoboSimulation simulation = GetSimulator(pSimulatorIndex);

            if (simulation is null)
                return null;
            return simulation.history;
        }

        private Amount LongToAmountConverter(long pValue)
        {
            // Limits read as null while there is no response. With one, the currency comes from
            // the current response, while Currency keeps the first response's value.
            if (simulations is null)
                return null;
            return new Amount(pValue, simulations.currency);
        }

        public void IncrementCapital()
        {
            // Rounds down to the step grid, then adds one step. Value 1030 with step 100 gives
            // 1030 - 30 + 100 = 1100. Anything above the maximum becomes the maximum.
            double proposedValue = InitialCapital.value - (InitialCapital.value % simulations.initialCapitalStep) + simulations.initialCapitalStep;
            SetInitialCapital(proposedValue > simulations.maxInitialCapital ? simulations.maxInitialCapital : proposedValue);
        }

        public void DecrementCapital()
        {
            double amountStepRest = InitialCapital.value % simulations.initialCapitalStep;
            // On the grid, the remainder is near zero, so a full step is taken: 1000 with step 100
            // gives 900. Off the grid, it only snaps down: 1030 gives 1000. The near-zero test
            // also treats a tiny floating remainder as on the grid.
            double amountStepRestEpsilon = DoubleExtensions.IsNearZero(amountStepRest) ? amountStepRest + simulations.initialCapitalStep : amountStepRest;

            double proposedValue = InitialCapital.value - amountStepRestEpsilon;
            // Anything below the minimum becomes the minimum, which then passes the inclusive
            // check.
            SetInitialCapital(proposedValue < simulations.minInitialCapital ? simulations.minInitialCapital : proposedValue); 
        }

        public void IncrementMonthlyInvestment()
        {
            // Same snapping as IncrementCapital, using the monthly step and monthly limits.
            double proposedValue = MonthlyInvestment.value - (MonthlyInvestment.value % simulations.monthlyInvestmentStep) + simulations.monthlyInvestmentStep;
            SetMonthlyInvestment(proposedValue > simulations.maxMonthlyInvestment ? simulations.maxMonthlyInvestment : proposedValue);
        }

        public void DecrementMonthlyInvestment()
        {
            double amountStepRest = MonthlyInvestment.value % simulations.monthlyInvestmentStep;
            // Same rule as DecrementCapital: 500 with step 25 gives 475, and 510 gives 500.
            double amountStepRestEpsilon = DoubleExtensions.IsNearZero(amountStepRest) ? amountStepRest + simulations.monthlyInvestmentStep : amountStepRest;

            double proposedValue = MonthlyInvestment.value - amountStepRestEpsilon;
            SetMonthlyInvestment(proposedValue < simulations.minMonthlyInvestment ? simulations.minMonthlyInvestment : proposedValue); 
        }

        public bool SetInitialCapital(double pTargetCapital)
        {
            var validityResult = CheckInitialCapital(pTargetCapital);

            if (validityResult == true)
                InitialCapital.value = pTargetCapital;

            // The callback runs on both outcomes, so an invalid value is dropped but still
            // reported as false.
            afterCheckCB?.Invoke(validityResult);
            return validityResult;
        }

        public bool SetMonthlyInvestment(double pTargetMonthlyInvestment)
        {
            var validityResult = CheckMonthlyInvestment(pTargetMonthlyInvestment);

            if (validityResult == true)
                MonthlyInvestment.value = pTargetMonthlyInvestment;

            afterCheckCB?.Invoke(validityResult);
            return validityResult;
        }

        public bool CheckInitialCapital(double pTargetCapital)
        {
            // Both limits are inclusive: minimum 100 and maximum 5000 accept 100 and 5000 and
            // reject 99.
            return pTargetCapital >= simulations.minInitialCapital && pTargetCapital <= simulations.maxInitialCapital;
        }

        public bool CheckMonthlyInvestment(double pTargetMonthlyInvestment)
        {

            double delta = pTargetMonthlyInvestment - simulations.minMonthlyInvestment;
            // double.Epsilon is the smallest positive double, so this is nearly a plain delta >= 0
            // test.
            var epsilon = double.Epsilon;

            // Accepts a value at or above the minimum, as long as it does not exceed the
            // maximum. Minimum 50, step 25, maximum 1000: 50 and 60 pass, 30 and 1200
            // fail.
            if (delta >= -epsilon)
                return pTargetMonthlyInvestment <= simulations.maxMonthlyInvestment;

            return false;
        }
    }
}
