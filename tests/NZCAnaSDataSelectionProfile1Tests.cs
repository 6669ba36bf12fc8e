/*
 * Unit tests that pin down the data selection profile through its public calls. A change stays
 * with the one measurement type and independent variable it was set for. A new profile selects
 * every measurement type with no filter and no values. Value lists pass in and out as copies.
 */
using System;
using System.Collections.Generic;
using Melbelor.ZAF.Analysis.Service.DataClasses_1;
using Melbelor.ZAF.Base.Service;
using Xunit;

namespace Melbelor.ZAF.Analysis.Service.Tests
{
	public class NZCAnaSDataSelectionProfile1Tests
	{
		[Fact]
		public void KeepsSelectionFilterAndValuesForThatPairOnly() {
			NZCAnaSDataSelectionProfile1 profile = new NZCAnaSDataSelectionProfile1();

			// Three different keys are set here so the asserts below can tell a change from a
			// default: eDurations for selection, and eTimeOfDay with variable 7 for the filter
			// flag and the values.
			profile.SetMeasurementIsSelected(MeasurementType.eDurations, false);
			profile.SetFilterValuesForMeasurementAndIndependentVariable(MeasurementType.eTimeOfDay, 7, true);
			profile.SetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eTimeOfDay, 7, new List<string> { "A", "B" });

			Assert.False(profile.GetMeasurementIsSelected(MeasurementType.eDurations));
			Assert.True(profile.GetMeasurementIsSelected(MeasurementType.eTimeOfDay));
			Assert.True(profile.GetFilterValuesForMeasurementAndIndependentVariable(MeasurementType.eTimeOfDay, 7));
			// Changing only the measurement type, or only the variable number, must give the
			// default false, so the flag is keyed on the pair and not on either part.
			Assert.False(profile.GetFilterValuesForMeasurementAndIndependentVariable(MeasurementType.eConfigured, 7));
			Assert.False(profile.GetFilterValuesForMeasurementAndIndependentVariable(MeasurementType.eTimeOfDay, 8));
			Assert.Equal(new[] { "A", "B" }, profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eTimeOfDay, 7));
			// Unset pairs must return an empty list rather than null, because Assert.Empty fails
			// on null.
			Assert.Empty(profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 7));
			Assert.Empty(profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eTimeOfDay, 8));
		}

		[Fact]
		public void NewProfileSelectsEveryMeasurementAndFiltersNothing() {
			NZCAnaSDataSelectionProfile1 profile = new NZCAnaSDataSelectionProfile1();

			Assert.False(profile.ApplyChangeInFilteredValuesOfSharedIndependentVariablesToAllMeasurements);
			foreach (MeasurementType eMeasurementType in Enum.GetValues(typeof(MeasurementType))) {
				Assert.True(profile.GetMeasurementIsSelected(eMeasurementType));
				Assert.False(profile.GetFilterValuesForMeasurementAndIndependentVariable(eMeasurementType, 1));
				Assert.Empty(profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(eMeasurementType, 1));
			}
		}

		[Fact]
		public void SelectedValuesAreCopiedAndTheEmptyListIsNotKept() {
			NZCAnaSDataSelectionProfile1 profile = new NZCAnaSDataSelectionProfile1();

			// Adding to the list returned for an unset pair must not reach the profile, so Get has
			// to hand out a list the profile does not keep.
			profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 3).Add("X");
			Assert.Empty(profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 3));

			List<string> lstValues = new List<string> { "A" };
			profile.SetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 3, lstValues);
			// Set must copy its input. Adding B after the first call leaves pair 3 with only A,
			// and clearing after the second call leaves pair 4 with A and B.
			lstValues.Add("B");
			profile.SetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 4, lstValues);
			lstValues.Clear();

			Assert.Equal(new[] { "A" }, profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 3));
			Assert.Equal(new[] { "A", "B" }, profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 4));

			// A round trip of get, extend and set back replaces the stored values, giving A, B, C.
			// Because Get returns a copy, the Add alone would change nothing.
			List<string> lstStored = profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 4);
			lstStored.Add("C");
			profile.SetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 4, lstStored);
			Assert.Equal(new[] { "A", "B", "C" }, profile.GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType.eConfigured, 4));
		}
	}
}
