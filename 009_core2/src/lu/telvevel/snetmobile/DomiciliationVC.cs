/*
 * Declares an empty class; it has no members, state or behavior.
 */
using Android.Widget;
using Android.Views;
using Android.Util;
using Android.OS;

namespace lu.telvevel.snetmobile
{
    public class DomiciliationVC
    {
    }
}
