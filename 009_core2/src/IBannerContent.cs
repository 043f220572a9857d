/*
 * Read-only banner content (images, texts and OK label) plus an OK callback that a caller assigns.
 */
using System;
using core2;

interface IBannerContent
{

	SImages Background
	{
		get;
	}
	SImages Icon
	{
		get;
	}
	string Title
	{
		get;
	}
	string Description
	{
		get;
	}
	string OkLabel
	{
		get;
	}

	Action OkCallback
	{
        get;
		set;
	}

}
