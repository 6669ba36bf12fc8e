/*
 * Holds one group's statistics per parameter ID, in two separate maps for simple and frequency
 * statistics. Each getter creates an empty entry on first request, so it never returns null and
 * callers add to the stored instance.
 */
using System.Collections.Generic;
using Melbelor.ZAF.Base.Service;

namespace Melbelor.ZAF.Analysis.Service
{
	public class NZCAnaSGroupStatistics
	{
		Dictionary<long, NZCBaseSSimpleStatistics> m_mapParameterIDToStatistics;
		/// <summary>
		/// Filled independently of the simple map, so a parameter may have entries in either, both
		/// or neither.
		/// </summary>
		Dictionary<long, NZCBaseSFrequencyStatistics> m_mapParameterIDToFrequencyStatistics;

		public NZCAnaSGroupStatistics() {
			m_mapParameterIDToStatistics = new Dictionary<long, NZCBaseSSimpleStatistics>();
			m_mapParameterIDToFrequencyStatistics = new Dictionary<long, NZCBaseSFrequencyStatistics>();
		}

		public NZCBaseSSimpleStatistics GetStatisticsForParameter(long lParameterID) {
			// Storing a new object before returning means repeated calls with one ID yield the
			// same instance.
			if (!m_mapParameterIDToStatistics.ContainsKey(lParameterID)) {
				m_mapParameterIDToStatistics.Add(lParameterID, new NZCBaseSSimpleStatistics());
			}
			return m_mapParameterIDToStatistics[lParameterID];
		}

		public NZCBaseSFrequencyStatistics GetFrequencyStatisticsForParameter(long lParameterID) {
			if (!m_mapParameterIDToFrequencyStatistics.ContainsKey(lParameterID)) {
				m_mapParameterIDToFrequencyStatistics.Add(lParameterID, new NZCBaseSFrequencyStatistics());
			}
			return m_mapParameterIDToFrequencyStatistics[lParameterID];
		}
	}
}
