/*
 * Demonstrates the two analysis services from the console. It configures a data selection profile
 * and prints every measurement type's state. It then feeds two value sets into the group
 * statistics and prints a summary for each parameter.
 */
using System;
using System.Collections.Generic;
using Melbelor.ZAF.Analysis.Service;
using Melbelor.ZAF.Analysis.Service.DataClasses_1;
using Melbelor.ZAF.Base.Service;

namespace Melbelor.ZAF.Analysis.Example
{
	class Program
	{
		static void Main() {
			// Data selection profile: deselect two measurements and filter independent variable 1 on two values
			NZCAnaSDataSelectionProfile1 profile = new NZCAnaSDataSelectionProfile1();
			profile.SetMeasurementIsSelected(MeasurementType.eTimeOfDay, false);
			profile.SetMeasurementIsSelected(MeasurementType.eGroupStatistics, false);
			profile.SetFilterValuesForMeasurementAndIndependentVariable(MeasurementType.eConfigured, 1, true);
			profile.SetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 1, new List<string> { "Subject 1", "Subject 3" });

			// This loops over all four enum values. The profile tests expect unset pairs to give
			// False and an empty list, so string.Join never receives null.
			foreach (MeasurementType eMeasurementType in Enum.GetValues(typeof(MeasurementType))) {
				Console.WriteLine("{0}: selected {1}, filter IV 1 {2}, values [{3}]", eMeasurementType,
					profile.GetMeasurementIsSelected(eMeasurementType),
					profile.GetFilterValuesForMeasurementAndIndependentVariable(eMeasurementType, 1),
					string.Join(", ", profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(eMeasurementType, 1)));
			}

			// Group statistics for two parameters
			NZCAnaSGroupStatistics groupStatistics = new NZCAnaSGroupStatistics();
			foreach (double dValue in new double[] { 60, 70, 80, 70 }) {
				// Each call fetches the parameter's statistics anew. The values add up only
				// because repeated calls return the same object for a parameter, which the group
				// statistics tests check.
				groupStatistics.GetStatisticsForParameter((long)Parameter.CardiologyBPM).AddValue(dValue);
				groupStatistics.GetFrequencyStatisticsForParameter((long)Parameter.CardiologyBPM).AddValue(dValue);
			}
			foreach (double dValue in new double[] { 120, 135 }) {
				groupStatistics.GetStatisticsForParameter((long)Parameter.CardiologyBPS).AddValue(dValue);
				groupStatistics.GetFrequencyStatisticsForParameter((long)Parameter.CardiologyBPS).AddValue(dValue);
			}

			foreach (Parameter eParameter in new Parameter[] { Parameter.CardiologyBPM, Parameter.CardiologyBPS }) {
				NZCBaseSSimpleStatistics statistics = groupStatistics.GetStatisticsForParameter((long)eParameter);
				NZCBaseSFrequencyStatistics frequencyStatistics = groupStatistics.GetFrequencyStatisticsForParameter((long)eParameter);
				// For 60, 70, 80 and 70 this prints count 4, mean 70, min 60, max 80, SD
				// sqrt(200/3) ≈ 8.165 and "2 of 4". For 120 and 135 it prints mean 127.5, SD
				// sqrt(112.5) ≈ 10.607 and "0 of 2".
				Console.WriteLine("{0}: count {1}, mean {2}, min {3}, max {4}, SD {5:0.###}, frequency of 70: {6} of {7}", eParameter,
					statistics.Count, statistics.Mean, statistics.Minimum, statistics.Maximum, statistics.StandardDeviation,
					frequencyStatistics.GetFrequency(70), frequencyStatistics.Count);
			}
		}
	}
}
