/*
 * Unit tests for the group statistics. Each parameter keeps its own simple and frequency
 * statistics, the same object comes back on every get so added values persist, and empty
 * statistics report NaN.
 */
using Melbelor.ZAF.Base.Service;
using Xunit;

namespace Melbelor.ZAF.Analysis.Service.Tests
{
	public class NZCAnaSGroupStatisticsTests
	{
		[Fact]
		public void SimpleStatisticsPersistPerParameter() {
			NZCAnaSGroupStatistics groupStatistics = new NZCAnaSGroupStatistics();
			NZCBaseSSimpleStatistics statistics = groupStatistics.GetStatisticsForParameter((long)Parameter.CardiologyBPM);
			Assert.Equal(0, statistics.Count);
			statistics.AddValue(60);
			statistics.AddValue(70);
			statistics.AddValue(80);

			// Fetching again and seeing Count 3 shows that the group returns the stored object
			// rather than a new one.
			statistics = groupStatistics.GetStatisticsForParameter((long)Parameter.CardiologyBPM);
			Assert.Equal(3, statistics.Count);
			Assert.Equal(70, statistics.Mean, 9);
			Assert.Equal(60, statistics.Minimum);
			Assert.Equal(80, statistics.Maximum);
			// Deviations of -10, 0 and 10 give squares that sum to 200. Divided by Count - 1 = 2
			// that is 100, with root 10. Nine digits of precision allow for the floating-point
			// running update.
			Assert.Equal(10, statistics.StandardDeviation, 9);
			Assert.Equal(0, groupStatistics.GetStatisticsForParameter((long)Parameter.CardiologyBPS).Count);
		}

		[Fact]
		public void FrequencyStatisticsPersistPerParameter() {
			NZCAnaSGroupStatistics groupStatistics = new NZCAnaSGroupStatistics();
			NZCBaseSFrequencyStatistics statistics = groupStatistics.GetFrequencyStatisticsForParameter((long)Parameter.CardiologyBPM);
			statistics.AddValue(2);
			statistics.AddValue(3);
			statistics.AddValue(2);

			statistics = groupStatistics.GetFrequencyStatisticsForParameter((long)Parameter.CardiologyBPM);
			Assert.Equal(3, statistics.Count);
			// Adding 2 twice and 3 once gives frequencies 2 and 1 and a Count of 3. The value 5
			// was never added, so its frequency is 0.
			Assert.Equal(2, statistics.GetFrequency(2));
			Assert.Equal(1, statistics.GetFrequency(3));
			Assert.Equal(0, statistics.GetFrequency(5));
			Assert.Equal(0, groupStatistics.GetFrequencyStatisticsForParameter((long)Parameter.CardiologyBPS).Count);
		}

		[Fact]
		public void EmptyStatisticsAreNaN() {
			NZCBaseSSimpleStatistics statistics = new NZCAnaSGroupStatistics().GetStatisticsForParameter((long)Parameter.FlowActivityPercentage);
			Assert.True(double.IsNaN(statistics.Mean));
			Assert.True(double.IsNaN(statistics.Minimum));
			Assert.True(double.IsNaN(statistics.Maximum));
			Assert.True(double.IsNaN(statistics.StandardDeviation));

			statistics.AddValue(5);
			Assert.Equal(5, statistics.Mean);
			// One value sets the mean, but the standard deviation needs at least two values, so it
			// stays NaN.
			Assert.True(double.IsNaN(statistics.StandardDeviation));
		}
	}
}
