using System;
using Android.Support.V4.Hardware.Fingerprint;
using core2;

internal partial class SecureStorage : BiometricSecretStore
{
	bool keyValid;

	public SecureStorage(smobile aApp) : base(aApp)
	{
	}

	/// <summary>
	/// Biometrics are offered when the device has a fingerprint reader with a finger enrolled.
	/// </summary>
	bool CheckAvailability()
	{
		FingerprintManagerCompat manager = FingerprintManagerCompat.From(Android.App.Application.Context);
		return manager.IsHardwareDetected && manager.HasEnrolledFingerprints;
	}

	protected override void DeleteSecret(Action okCB, Action<string> koCB)
	{
		new FingerprintCryptoHelper().DeleteKey();
		okCB();
	}

	// Storing and reading the secret take a fingerprint scan through FingerprintDialogFragment,
	// whose start is not in the first commit; without a reader (IsAvailable) nothing asks for them.
	protected override void StoreSecret(string secret, Action okCB, Action<string> koCB)
	{
		koCB(null);
	}

	protected override void AccessSecret(Action<string> okCB, Action<string> koCB)
	{
		koCB(null);
	}

	public override bool IsAvailable => this.CheckAvailability();

	public override void Init()
	{
		// The key is checked only when biometrics can be used; otherwise keyValid keeps its
		// previous value.
		if (base.CanUseBiometrics)
		{
			this.keyValid = new FingerprintCryptoHelper().IsKeyValid();
		}
	}
}
