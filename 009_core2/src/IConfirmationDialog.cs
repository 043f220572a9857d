/*
 * Confirmation content with labels and success and cancel actions, stepped through with HasNext
 * and MoveToNext.
 */
using System;


interface IConfirmationDialog
{
	string Message
	{
		get;
	}

	string OkLabel
	{
		get;
	}

	string CancelLabel
	{
		get;
	}

	Action OnSuccessAction
	{
		get;
	}

	Action OnCancelAction
	{
		get;
	}

	bool HasNext();
	void MoveToNext();
	string GetLongestMessage();
}
