/*
 * Declares an empty class with no members, state or behavior.
 */
using Android.OS;
using Android.Views;
using Android.Util;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
	public class PickDomAccountC
    {
    }
}
