/*
 * Seven named modes stored as the integers 0 through 6, starting at Disabled.
 */
using Android.Runtime;

namespace AddLive
{
public enum NSMode {
	Disabled = 0,
	Default = 1,
	Conference = 2,
	LowSuppression = 3,
	ModerateSuppression = 4,
	HighSuppression = 5,
	VeryHighSuppression = 6,
}
}
