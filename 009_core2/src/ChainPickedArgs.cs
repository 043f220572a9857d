namespace core2
{
	/// <summary>
	/// The limit picked for a card, passed on to the end date step.
	/// </summary>
	public class CreditCardLimitPickedArgs : core2.BaseEventArgs
	{
		public core2.CreditCardInformation cardInformations;

		public core2.Amount limit;

		public bool dppAccepted;

		public CreditCardLimitPickedArgs(core2.CreditCardInformation pCardInformation, core2.Amount pLimit, bool pDppAccepted) : base(1)
		{
			cardInformations = pCardInformation;
			limit = pLimit;
			dppAccepted = pDppAccepted;
		}
	}

	/// <summary>
	/// The picture chosen for a saving goal: either bytes from the device or one of the library
	/// images, which come along so the next step can offer them again.
	/// </summary>
	public class ImagePickedArgs : core2.BaseEventArgs
	{
		public byte[] pickedBytes;

		public core2.PFMImage pickedImage;

		public core2.PFMImage[] libraryImages;

		public ImagePickedArgs(byte[] pBytes, core2.PFMImage pImage, core2.PFMImage[] pLibraryImages) : base(1)
		{
			pickedBytes = pBytes;
			pickedImage = pImage;
			libraryImages = pLibraryImages;
		}
	}

	/// <summary>
	/// The accounts and creditors of a direct debit transfer to confirm.
	/// </summary>
	public class TransferDomiciliationArgs : core2.BaseEventArgs
	{
		public core2.Account sourceAccount;

		public core2.Account destinationAccount;

		public core2.CreditorInfo[] elements;

		public TransferDomiciliationArgs(core2.Account pSource, core2.Account pDestination, core2.CreditorInfo[] pElements) : base(1)
		{
			sourceAccount = pSource;
			destinationAccount = pDestination;
			elements = pElements;
		}
	}
}
