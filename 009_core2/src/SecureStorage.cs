internal partial class SecureStorage : BiometricSecretStore
{
	bool keyValid;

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
