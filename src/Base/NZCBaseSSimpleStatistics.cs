using System;

namespace Melbelor.ZAF.Base.Service
{
	/// <summary>
	/// This project's own version of the base library's type, written from how the group statistics
	/// use it: count, mean, minimum, maximum and sample standard deviation of the added values.
	/// </summary>
	public class NZCBaseSSimpleStatistics
	{
		int m_iCount;
		double m_dMean;
		double m_dSumOfSquaredDeviations;	// Running sum of squared deviations from the mean (Welford)
		double m_dMinimum;
		double m_dMaximum;

		public NZCBaseSSimpleStatistics() {
			m_iCount = 0;
			m_dMean = double.NaN;
			m_dSumOfSquaredDeviations = 0;
			m_dMinimum = double.NaN;
			m_dMaximum = double.NaN;
		}

		public void AddValue(double dValue) {
			++m_iCount;
			if (m_iCount == 1) {
				m_dMean = dValue;
				m_dMinimum = dValue;
				m_dMaximum = dValue;
				return;
			}

			double dDelta = dValue - m_dMean;
			m_dMean += dDelta / m_iCount;
			m_dSumOfSquaredDeviations += dDelta * (dValue - m_dMean);
			m_dMinimum = Math.Min(m_dMinimum, dValue);
			m_dMaximum = Math.Max(m_dMaximum, dValue);
		}

		public int Count {
			get
			{
				return m_iCount;
			}
		}

		/// <summary>
		/// double.NaN with no values.
		/// </summary>
		public double Mean {
			get
			{
				return m_dMean;
			}
		}

		public double Minimum {
			get
			{
				return m_dMinimum;
			}
		}

		public double Maximum {
			get
			{
				return m_dMaximum;
			}
		}

		/// <summary>
		/// Sample standard deviation (divisor Count - 1); double.NaN below two values.
		/// </summary>
		public double StandardDeviation {
			get
			{
				if (m_iCount < 2) {
					return double.NaN;
				}
				return Math.Sqrt(m_dSumOfSquaredDeviations / (m_iCount - 1));
			}
		}
	}
}
