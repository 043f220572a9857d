using System.Linq;
using Android.Content.PM;

namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Keeps the answers to the app's runtime permission requests, by request code.
	/// </summary>
	internal sealed class PermissionResultHandler : PermissionRequestBase
	{
		internal readonly int FINE_LOCATION_PERMISSION_REQUEST = 1;

		internal readonly int READ_STORAGE_REQUEST = 2;

		internal bool LocationPermissionGranted { get; private set; }

		internal bool StoragePermissionGranted { get; private set; }

		public PermissionResultHandler(core2.smobile mobile) : base(mobile)
		{
		}

		internal void storeLocationPermissionState(Permission[] grantResults)
		{
			LocationPermissionGranted = IsGranted(grantResults);
		}

		internal void storeStoragePermissionState(Permission[] grantResults)
		{
			StoragePermissionGranted = IsGranted(grantResults);
		}

		private static bool IsGranted(Permission[] grantResults)
		{
			return grantResults.Length > 0 && grantResults.All(result => result == Permission.Granted);
		}
	}
}
