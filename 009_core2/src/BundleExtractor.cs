/*
 * Reads push values out of an Android Bundle as strings. A null bundle leaves the extractor
 * inactive and skips Initiate, and a missing key yields null.
 */
using Android.Graphics;
using Android.OS;
using core2;

class BundleExtractor : RedirectablePush
{
	public Bundle Extras;

	public BundleExtractor(Bundle pBundle)
	{
		if (pBundle == null)
		{
			IsActive = false;
			return;
		}

		Extras = pBundle;
		Initiate();
	}

	protected override string ExtractValue(string pKey)
	{
		if (Extras == null) return null;

		if (!Extras.ContainsKey(pKey)) return null;

		return Extras.GetString(pKey);
	}

	protected override string ExtractBody()
	{
		return ExtractValue(StringTable.GetString(75958));
	}
}
