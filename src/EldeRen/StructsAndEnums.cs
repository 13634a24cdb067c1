/*
 * Defines the run-scene response codes, numbered from 0 (Unspecified) to 6.
 */
using ObjCRuntime;

namespace EldeRen
{
	[Native]
	public enum RENVETORunSceneIntentResponseCode : long
	{
		Unspecified = 0,
		Ready,
		ContinueInApp,
		InProgress,
		Success,
		Failure,
		FailureRequiringAppLaunch
	}
}
