namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Lifecycle changes the activities report; the values are core2.smobile's LIFECYCLE_ states.
	/// </summary>
	internal enum LifecycleStatusEnum
	{
		TriggerForegroud = core2.smobile.LIFECYCLE_ACTIVE,
		TriggerBackground = core2.smobile.LIFECYCLE_BACKGROUND
	}
}
