/*
 * Selection with a title, a ListItem array, a button name, and a Redirect action that a caller
 * assigns.
 */
using System;

interface IRedirectSelectionView
{
	String Title
	{
		get;
	}

	ListItem[] Items
	{
		get;
	}

	String ButtonName
	{
		get;
	}

    Action Redirect
    {
		get;
        set;

    }
}
