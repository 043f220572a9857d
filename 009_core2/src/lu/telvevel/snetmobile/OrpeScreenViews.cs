/// <summary>
/// A page holding the robo-invest chart, which it redraws on request.
/// </summary>
internal interface IChartRefresher : IViewPresenter
{
	void RefreshChart();
}

/// <summary>
/// The order-payment form as its summary shows it.
/// </summary>
internal interface IOrpeSummaryView : IViewPresenter
{
}

/// <summary>
/// A page that plays a video.
/// </summary>
internal interface IVideoView : IViewPresenter
{
}

/// <summary>
/// A presenter whose page plays the video at VideoSource.
/// </summary>
internal interface IVideoScreen
{
	string VideoSource { get; }
}
