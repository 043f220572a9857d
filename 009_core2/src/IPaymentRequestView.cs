/*
 * Paged payment request view; Refresh's shouldScroll defaults to false, and the send and scan
 * handlers take the EventHandler signature, so they can be attached to events directly.
 */
using System;
using core2;

interface IPaymentRequestView: IViewPresenter
{
	void Refresh(bool shouldScroll=false);
	void DisplayPage(int pIndex);
	void DisplayToolbarRightAction();
	void DisplayRequestShareBottomSheet(PaymentRequestLinks pLinks);
	void OnSendButtonClick(object sender, EventArgs e);
	void OnScanButtonClick(object sender, EventArgs e);
}
