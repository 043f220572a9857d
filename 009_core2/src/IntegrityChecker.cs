/*
 * Gathers device and package checks into one verdict. IsTampered runs five probes and combines
 * them, so its result is true only when the signature and install-source probes pass and no
 * debugger, emulator fingerprint prefix or su binary is found. The probes read the stored
 * context's package manager and application info, read Build, and take their comparison strings
 * from StringTable.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;

internal sealed partial class IntegrityChecker
{
	const string PLAY_STORE_PACKAGE = "com.android.vending";
	const string APK_SIGNATURE = "16:78:0F:31:FB:FF:EC:C5:5F:4D:9C:53:DA:B9:6B:45:56:41:77:9D";

	/// <summary>
	/// The context must outlive the checker, because every package lookup goes through it.
	/// </summary>
	Context _context;

	#region Constructors

	public IntegrityChecker (Context context)
	{
		this._context = context;
	}

	#endregion

	#region Public Methods

	/// <summary>
	/// Runs every check on the device and the installed package.
	/// </summary>
	/// <returns><c>true</c> when all checks pass, <c>false</c> otherwise.</returns>
	public bool IsTampered()
	{
		bool debuggerConnectedAndDebuggable = CheckDebuggerConnectedAndDebuggable ();
		bool suBinaryFound = CheckForSuBinary ();
		bool signatureValid = CheckSignatureValid ();
		bool installedFromAllowedSource = CheckInstalledFromAllowedSource();
		bool runningOnQemu = CheckForQemu ();

		// All five probes run before they are combined, so each check executes even when an
		// earlier result already decides the outcome.
		return signatureValid && installedFromAllowedSource && !debuggerConnectedAndDebuggable && !runningOnQemu && !suBinaryFound;
	}

	#endregion

	#region Private Methods

	private bool CheckInstalledFromAllowedSource ()
	{
		string installerPackageName = this._context.PackageManager.GetInstallerPackageName (this._context.PackageName);
		// Equals is called on the table string, so a null installer name gives false instead of
		// throwing.
		return StringTable.GetString(68913).Equals (installerPackageName);
	}

	private static bool CheckForQemu()
	{
		return Build.Fingerprint.StartsWith(StringTable.GetString(68869));
	}

	private bool CheckDebuggerConnectedAndDebuggable()
	{
		if (Android.OS.Debug.IsDebuggerConnected) {
			return true;
		}
		// Either an attached debugger or the Debuggable flag in the app's own info is enough to
		// report true.
		return (this._context.ApplicationInfo.Flags & ApplicationInfoFlags.Debuggable) != 0;
	}

	private bool FingerprintsMatch(string first, string second)
	{
		// Both inputs are upper-cased and stripped of every occurrence of the table string, so
		// letter case and that separator don't change the comparison.
		string normalizedFirst = first.ToUpper().Replace(StringTable.GetString(68940), "");
		string normalizedSecond = second.ToUpper().Replace(StringTable.GetString(68940), "");
		return normalizedFirst == normalizedSecond;
	}

	/// <summary>
	/// Check for rough presence of the su binary
	/// </summary>
	/// <returns><c>true</c>, if su binary was found, <c>false</c> otherwise.</returns>
	private bool CheckForSuBinary ()
	{
		return this.CheckBinaryExists (StringTable.GetString(68944));
	}

	private bool IsInstalledOnExternalStorage()
	{
		try
		{
			// A package that can't be found gives false rather than an exception.
			return (this._context.PackageManager.GetPackageInfo(this._context.PackageName, 0).ApplicationInfo.Flags & ApplicationInfoFlags.ExternalStorage) == ApplicationInfoFlags.ExternalStorage;
		}
		catch (PackageManager.NameNotFoundException)
		{
			return false;
		}
	}

	#endregion
}
