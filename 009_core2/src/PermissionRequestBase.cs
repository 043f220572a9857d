/*
 * Holds the handlers to run when camera or contact access is refused. Each request method stores
 * the caller's denial handler. When that handler is null, it stores a default one instead, which
 * shows a permission sheet on the top screen with four translated texts and a button that opens
 * the app's settings. Subclasses read the stored handler through CameraCallback or
 * ContactCallback.
 */
using System;
using core2;

internal abstract class PermissionRequestBase : ControllerBase
{
	private Action cameraCallback = null;
	protected Action CameraCallback { get { return this.cameraCallback; } set { this.cameraCallback = value; } }
	private Action contactCallback = null;
	protected Action ContactCallback { get { return this.contactCallback; } set { this.contactCallback = value; } }

	public PermissionRequestBase(core2.smobile i)
		: base(i)
	{
	}

	public virtual void RequestCameraAccess(Action pCameraGrantedCallback, Action pCameraDeniedCallback)
	{
		// Null means the caller wants the default permission sheet instead of its own handling.
		if (pCameraDeniedCallback == null)
			this.CameraCallback = () =>
			{
				core2.smobile.Navigator
				.Peek()
				.ShowPermissionSheet(
					TranslationExtensions.Translate(StringTable.GetString(90781), core2.Dict.Main),
					TranslationExtensions.Translate(StringTable.GetString(90866), core2.Dict.Main),
					TranslationExtensions.Translate(StringTable.GetString(90816), core2.Dict.Main),
					TranslationExtensions.Translate(StringTable.GetString(90832), core2.Dict.Main),
					core2.smobile.Navigator.OpenApplicationSettings
				);
			};
		else
			this.CameraCallback = pCameraDeniedCallback;
	}

	public virtual void RequestContactAccess(Action pContactGrantedCallback, Action pContactDeniedCallback)
	{
		// Same rule as for the camera, using the contact texts.
		if (pContactDeniedCallback == null)
			this.ContactCallback = () =>
			{
				core2.smobile.Navigator
				.Peek()
				.ShowPermissionSheet(
					TranslationExtensions.Translate(StringTable.GetString(90914), core2.Dict.Main),
					TranslationExtensions.Translate(StringTable.GetString(90934), core2.Dict.Main),
					TranslationExtensions.Translate(StringTable.GetString(90891), core2.Dict.Main),
					TranslationExtensions.Translate(StringTable.GetString(90911), core2.Dict.Main),
					core2.smobile.Navigator.OpenApplicationSettings
				);
			};
		else
			this.ContactCallback = pContactDeniedCallback;
	}
}
