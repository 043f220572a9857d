/*
 * Info dialog with a read-only title and description and an OK callback that a caller assigns.
 */
using System;


interface IInfoDialog
{

	string Title
	{
		get;
	}

	string Description
	{
		get;
	}

	Action OkCB
	{
		get;
		set;
	}
}
