using System;


/// <summary>
/// Result dialog: message, success and cancel labels and actions, and whether each path has a next
/// step.
/// </summary>
interface IResultDialog
{
	string Message
	{
		get;
	}
	string LabelSuccess
	{
		get;
	}

	string LabelCancel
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

	bool SuccessHasNext
	{
		get;
	}

	bool CancelhasNext
	{
		get;
	}


}
