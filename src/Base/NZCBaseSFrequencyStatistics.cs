using System.Collections.Generic;

namespace Melbelor.ZAF.Base.Service
{
	/// <summary>
	/// This project's own version of the base library's type, written from how the group statistics
	/// use it: how many times each value was added.
	/// </summary>
	public class NZCBaseSFrequencyStatistics
	{
		int m_iCount;
		Dictionary<double, int> m_mapValueToFrequency;

		public NZCBaseSFrequencyStatistics() {
			m_iCount = 0;
			m_mapValueToFrequency = new Dictionary<double, int>();
		}

		public void AddValue(double dValue) {
			++m_iCount;
			m_mapValueToFrequency[dValue] = GetFrequency(dValue) + 1;
		}

		/// <summary>
		/// The number of values added.
		/// </summary>
		public int Count {
			get
			{
				return m_iCount;
			}
		}

		/// <summary>
		/// How many times dValue was added; 0 for a value never added.
		/// </summary>
		public int GetFrequency(double dValue) {
			int iFrequency = 0;
			m_mapValueToFrequency.TryGetValue(dValue, out iFrequency);
			return iFrequency;
		}
	}
}
