namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Lifecycle changes the activities report, named by the state the app leaves (a resume
	/// leaves the background, the last stop the foreground); the values are core2.smobile's
	/// LIFECYCLE_ states the app enters.
	/// </summary>
	internal enum LifecycleStatusEnum
	{
		TriggerForegroud = core2.smobile.LIFECYCLE_BACKGROUND,
		TriggerBackground = core2.smobile.LIFECYCLE_ACTIVE
	}
}
