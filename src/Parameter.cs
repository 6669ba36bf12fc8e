using System;

namespace Melbelor.ZAF.Analysis.Service
{
	/// <summary>
	/// Serializable, so renaming or reordering members changes the stored underlying values and can
	/// alter previously saved data; add new parameters only at the end.
	/// </summary>
	[Serializable()]
	public enum Parameter
	{
		/// <summary>
		/// %Activity burst
		/// </summary>
		ActivityBurstActivityPercentage,
		/// <summary>
		/// %Inactivity
		/// </summary>
		ActivityInactivityPercentage,
		/// <summary>
		/// Activity time (seconds)
		/// </summary>
		ActivityTotalBurstDurationSeconds,
		/// <summary>
		/// Mean bout duration (seconds)
		/// </summary>
		ActivityMeanBurstDurationSeconds,
		/// <summary>
		/// Inactivity time (seconds)
		/// </summary>
		ActivityTotalInactivityDurationInSeconds,
		/// <summary>
		/// Number of bouts
		/// </summary>
		ActivityBurstCount,
		/// <summary>
		/// Number of bouts per minute
		/// </summary>
		ActivityBurstCountPerMinute,
		/// <summary>
		/// Systolic blood pressure (mmHg)
		/// </summary>
		CardiologyBPS,
		/// <summary>
		/// Heart rate (BPM)
		/// </summary>
		CardiologyBPM,
		/// <summary>
		/// % Flow zone Is Active
		/// </summary>
		FlowActivityPercentage,
	}
}
