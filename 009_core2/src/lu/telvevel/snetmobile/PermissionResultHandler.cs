using System;
using System.Linq;
using Android.Support.V4.Content;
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

		/// <summary>
		/// The granted callback runs when the system has given the camera; otherwise the denied
		/// one that the base keeps.
		/// </summary>
		public override void RequestCameraAccess(Action pCameraGrantedCallback, Action pCameraDeniedCallback)
		{
			base.RequestCameraAccess(pCameraGrantedCallback, pCameraDeniedCallback);
			if (ContextCompat.CheckSelfPermission(Android.App.Application.Context, Android.Manifest.Permission.Camera) == Permission.Granted)
				pCameraGrantedCallback();
			else
				CameraCallback();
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
