/*
 * Plain data for a message screen: titles, animation, texts and a button action.
 */
namespace core2
{
	using System;

    public class OoMessageItem
    {
		public string PageTitle;
        public string ButtonTitle;
		public SLotties Lottie;

        public string Title;
        public string Details;

		public Action ButtonAction;
    }
}
