using System;

namespace Melbelor.ZAF.Base.Service
{
	/// <summary>
	/// This project's own version of the base library's type, written from how the data selection
	/// profile uses it. The profile fills its maps for every value from eConfigured to
	/// eGroupStatistics, so those stay the first and the last value.
	/// </summary>
	[Serializable()]
	public enum MeasurementType
	{
		/// <summary>
		/// Configured data
		/// </summary>
		eConfigured,
		/// <summary>
		/// Time of day
		/// </summary>
		eTimeOfDay,
		/// <summary>
		/// Durations
		/// </summary>
		eDurations,
		/// <summary>
		/// Group statistics
		/// </summary>
		eGroupStatistics,
	}
}
