using System;
using System.Collections.Generic;
using Melbelor.ZAF.Base.Service;

namespace Melbelor.ZAF.Analysis.Service.DataClasses_1
{
	[Serializable()]
	public class NZCAnaSDataSelectionProfile1
	{
		bool m_bApplyChangeInFilteredValuesOfSharedIndependentVariablesToAllMeasurements;
		Dictionary<MeasurementType, bool> m_mapMeasurementToIsSelected;
		Dictionary<MeasurementType, Dictionary<long, List<string>>> m_mapMeasurementAndIVToSelectedValues;	// For each type of measurement and each partitioned independent variable, a list of all selected values is stored
		Dictionary<MeasurementType, Dictionary<long, bool>> m_mapMeasurementAndIVToFilterValues;	// For each type of measurement and each independent variable, the flag bFilterValues is stored that indicates whether only selected values should be filtered

		public NZCAnaSDataSelectionProfile1() {
			m_bApplyChangeInFilteredValuesOfSharedIndependentVariablesToAllMeasurements = false;

			// Set measurement to selected by default
			m_mapMeasurementToIsSelected = new Dictionary<MeasurementType, bool>();
			// Relies on MeasurementType values between eConfigured and eGroupStatistics being
			// contiguous; a type declared outside that range gets no entry and would throw
			// KeyNotFoundException in the getters and setters below.
			for (MeasurementType eMeasurementType = MeasurementType.eConfigured; eMeasurementType <= MeasurementType.eGroupStatistics; ++eMeasurementType) {
				m_mapMeasurementToIsSelected[eMeasurementType] = true;
			}

			// Fill the dictionaries for measurement types and filter and values of independent variables with empty dictionaries
			m_mapMeasurementAndIVToFilterValues = new Dictionary<MeasurementType, Dictionary<long, bool>>();
			// Every measurement type in the range gets an empty inner map up front, so the
			// accessors can index the outer map without a key check.
			for (MeasurementType eMeasurementType = MeasurementType.eConfigured; eMeasurementType <= MeasurementType.eGroupStatistics; ++eMeasurementType) {
				m_mapMeasurementAndIVToFilterValues.Add(eMeasurementType, new Dictionary<long, bool>());
			}

			m_mapMeasurementAndIVToSelectedValues = new Dictionary<MeasurementType, Dictionary<long, List<string>>>();
			for (MeasurementType eMeasurementType = MeasurementType.eConfigured; eMeasurementType <= MeasurementType.eGroupStatistics; ++eMeasurementType) {
				m_mapMeasurementAndIVToSelectedValues.Add(eMeasurementType, new Dictionary<long, List<string>>());
			}
		}

		/// <summary>
		/// If true, then the changes in the choice for filtering of independent variables and values are applied in the other measurements as well.
		/// So if for instance the use of the filter 'Subject' is disabled for 'Configured data', then the filter is also disabled for instance for the 'Time of day' and 'Durations' measurements.
		/// </summary>
		public bool ApplyChangeInFilteredValuesOfSharedIndependentVariablesToAllMeasurements {
			get
			{
				return m_bApplyChangeInFilteredValuesOfSharedIndependentVariablesToAllMeasurements;
			}
			set
			{
				m_bApplyChangeInFilteredValuesOfSharedIndependentVariablesToAllMeasurements = value;
			}
		}

		/// <summary>
		/// Throws for a measurement type outside the range filled in the constructor.
		/// </summary>
		public bool GetMeasurementIsSelected(MeasurementType eMeasurementType) {
			return m_mapMeasurementToIsSelected[eMeasurementType];
		}

		public void SetMeasurementIsSelected(MeasurementType eMeasurementType, bool bSelected) {
			m_mapMeasurementToIsSelected[eMeasurementType] = bSelected;
		}

		/// <summary>
		/// An independent variable with no stored flag reads as false, meaning no value filtering.
		/// </summary>
		public bool GetFilterValuesForMeasurementAndIndependentVariable(MeasurementType eMeasurementType, long lIndependentVariableID) {
			bool bFilterValues = false;

			Dictionary<long, bool> mapIndependentVariableToFilterValue = m_mapMeasurementAndIVToFilterValues[eMeasurementType];
			if (mapIndependentVariableToFilterValue.ContainsKey(lIndependentVariableID)) {
				bFilterValues = mapIndependentVariableToFilterValue[lIndependentVariableID];
			}

			return bFilterValues;
		}

		/// <summary>
		/// Adds or overwrites the flag; the inner map must already exist for this measurement type.
		/// </summary>
		public void SetFilterValuesForMeasurementAndIndependentVariable(MeasurementType eMeasurementType, long lIndependentVariableID, bool bFilterValues) {
			m_mapMeasurementAndIVToFilterValues[eMeasurementType][lIndependentVariableID] = bFilterValues;
		}

		/// <summary>
		/// When nothing is stored, a new empty list is returned and is not kept, so adding to it
		/// changes nothing. When a list is stored, the stored list itself is returned and edits to
		/// it change the profile.
		/// </summary>
		public List<string> GetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType eMeasurementType, long lIndependentVariableID) {
			Dictionary<long, List<string>> mapIndependentVariableIDsToValues = m_mapMeasurementAndIVToSelectedValues[eMeasurementType];
			if (mapIndependentVariableIDsToValues.ContainsKey(lIndependentVariableID)) {
				return mapIndependentVariableIDsToValues[lIndependentVariableID];
			}

			return new List<string>();
		}

		/// <summary>
		/// Copies the values into a list owned by the profile rather than keeping the caller's
		/// list, so later changes to lstValues do not affect the profile. lstValues may be the stored
		/// list itself, as returned by the getter. Passing null throws before anything is changed.
		/// </summary>
		public void SetSelectedValuesForMeasurementTypeAndIndependentVariable(MeasurementType eMeasurementType, long lIndependentVariableID, List<string> lstValues) {
			lstValues = new List<string>(lstValues);	// Copied first, as Clear below would empty the stored list if that was passed in
			Dictionary<long, List<string>> mapIndependentVariableIDsToValues = m_mapMeasurementAndIVToSelectedValues[eMeasurementType];
			if (!mapIndependentVariableIDsToValues.ContainsKey(lIndependentVariableID)) {
				mapIndependentVariableIDsToValues.Add(lIndependentVariableID, new List<string>());
			}
			mapIndependentVariableIDsToValues[lIndependentVariableID].Clear();
			mapIndependentVariableIDsToValues[lIndependentVariableID].AddRange(lstValues);
		}
	}
}
