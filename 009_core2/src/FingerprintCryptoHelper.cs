using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Security.Keystore;
using Android.Support.V4.Hardware.Fingerprint;
using Android.Support.V4.OS;
using Android.Util;
using Java.Security;
using Java.Security.Spec;
using Javax.Crypto;
using Javax.Crypto.Spec;
using Environment = System.Environment;

/// <summary>
/// This class is used to fetch the key and the IV if present.
/// </summary>
internal partial class FingerprintCryptoHelper
{
    private static readonly string KEY_ALIAS;
    private static readonly string ANDROID_KEY_STORE;
    private static readonly string KEY_ALGORITHM;
    private static readonly string BLOCK_MODE;
    private static readonly string ENCRYPTION_PADDING;
    private static readonly string CIPHER_TRANSFORMATION;

    /// <summary>
    /// Config store key of the IV, kept in Base64.
    /// </summary>
    private const string IV_PREFS_KEY = "fingerprintIV";

    static FingerprintCryptoHelper()
    {
        KEY_ALIAS = "fingerprintKey";
        ANDROID_KEY_STORE = "AndroidKeyStore";
        KEY_ALGORITHM = "AES";
        BLOCK_MODE = "CBC";
        ENCRYPTION_PADDING = "PKCS7Padding";
        CIPHER_TRANSFORMATION = KEY_ALGORITHM + "/" + BLOCK_MODE + "/" + ENCRYPTION_PADDING;
    }

    private Javax.Crypto.CipherMode mCipherMode;

    /// <summary>
    /// The key store.
    /// </summary>
    readonly Java.Security.KeyStore mAndroidKeyStore;

    #region Properties
    /// <summary>
    /// Indicates which cipher mode is valid.
    /// </summary>
    public Javax.Crypto.CipherMode Mode
    {
        get
        {
            return mCipherMode;
        }
        private set
        {
            mCipherMode = value;
        }
    }
    #endregion
    #region Constructor
    public FingerprintCryptoHelper()
    {
        // The Android key store must be loaded before any entry can be read or deleted; Load(null)
        // is the form the Android provider expects.
        mAndroidKeyStore = Java.Security.KeyStore.GetInstance(ANDROID_KEY_STORE);
        mAndroidKeyStore.Load(null);
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Returns the crypto object for the given cipher mode.
    /// </summary>
    /// <returns>The crypto object.</returns>
    public FingerprintManagerCompat.CryptoObject CreateCryptoObject(CipherMode pCipherMode)
    {
        // The mode is stored before the cipher is built, so the cipher factory reads the mode
        // asked for here.
        Mode = pCipherMode;
        return new FingerprintManagerCompat.CryptoObject(CreateCipher());
    }

    /// <summary>
    /// Determines whether there is a valid secret key.
    /// <para>In the case the key is no longer valid the items will be cleared.</para>
    /// </summary>
    /// <returns><c>true</c> if valid; otherwise, <c>false</c>.</returns>
    public bool IsKeyValid()
    {
        // Validity is tested by starting a decrypt cipher with the stored key and IV; any key
        // error below counts as invalid.
        Javax.Crypto.Cipher lCipher = Javax.Crypto.Cipher.GetInstance(CIPHER_TRANSFORMATION);

        try
        {
            lCipher.Init(Javax.Crypto.CipherMode.DecryptMode, GetKey(), new IvParameterSpec(GetIV()));
            return true;
        }
        catch (Android.Security.Keystore.KeyPermanentlyInvalidatedException ex)
        {
            core2.smobile.biometricStore.DisableBiometrics(null, null, true);
            return false;
        }
        catch (Java.Security.InvalidKeyException exc)
        {
            core2.smobile.biometricStore.DisableBiometrics(null, null, true);
            return false;
        }
        catch (Java.Security.UnrecoverableKeyException exce)
        {
            core2.smobile.biometricStore.DisableBiometrics(null, null, true);
            return false;
        }
    }

    /// <summary>
    /// Deletes the key.
    /// </summary>
    public void DeleteKey()
    {
        // Only the key store entry is removed here; values in the config store are left as they
        // are.
        mAndroidKeyStore.DeleteEntry(KEY_ALIAS);
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Starts a cipher with the stored key in the current mode; decrypting also needs the stored IV.
    /// </summary>
    private Javax.Crypto.Cipher CreateCipher()
    {
        Javax.Crypto.Cipher lCipher = Javax.Crypto.Cipher.GetInstance(CIPHER_TRANSFORMATION);
        lCipher.Init(Mode, GetKey(), Mode == Javax.Crypto.CipherMode.DecryptMode ? new IvParameterSpec(GetIV()) : null);
        return lCipher;
    }

    /// <summary>
    /// Returns the IV associated.
    /// </summary>
    /// <returns>The IV.</returns>
    private byte[] GetIV()
    {
        string IVString = core2.smobile.configStore.RetrieveValue(IV_PREFS_KEY);
        // A missing IV means no fingerprint setup was stored, so this fails loudly instead of
        // decoding null.
        if (IVString == null)
            throw new Exception(StringTable.GetString(127256));

        // The IV is kept as Base64 without line breaks and must be decoded with the same flags.
        return Android.Util.Base64.Decode(IVString, Android.Util.Base64Flags.NoWrap);
    }

    /// <summary>
    /// Returns the key.
    /// </summary>
    /// <returns>The key.</returns>
    private Java.Security.IKey GetKey()
    {
        // Without a key entry under the alias this returns null, and the cipher then rejects it
        // during Init.
        if (mAndroidKeyStore.IsKeyEntry(KEY_ALIAS))
            return mAndroidKeyStore.GetKey(KEY_ALIAS, null);

        return null;
    }
    #endregion
}
