/*
 * Provides Android storage: files are kept in the app's Personal folder, and named string values
 * are kept in shared preferences. The file helpers catch every exception and report failure as an
 * empty string, null or false, so callers must check the result instead of catching. A string
 * value reads back as null when it is missing or empty, and each write or removal is committed at
 * once. Biometric availability combines configuration, the fingerprint feature flag and a value
 * stored under BiometricKey.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using SQLite;
using Android.Content;
using Android.OS;
using core2;
using Environment = System.Environment;

#endregion

namespace lu.telvevel.snetmobile
{
    internal sealed partial class AppStorage : StorageStateBase
    {
        private ISharedPreferences preferences;

        /// <summary>
        /// Uses the same Personal-folder path rule as GetPathForFilename and returns null when the
        /// file is absent, so no empty database file is created.
        /// </summary>
        public override SQLiteConnection OpenSQLiteDB(string pFilename, bool pBuiltInDB = true)
        {
            String filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), pFilename);
            if (File.Exists(filePath))
            {
                return new SQLiteConnection(filePath);
            }
            return null;
        }

        /// <summary>
        /// Copies when the stored file is missing or was last written before the build date, so a
        /// newer build replaces older data. Returns true only when a copy was made.
        /// </summary>
        public override bool CopyFileFromAppDataToStorageIfNewer(string pFilename)
        {
            DateTime buildDate = core2.smobile.ApiUrls.GetBuildDate();
            string filePath = GetPathForFilename(pFilename);
            if (!File.Exists(filePath) || buildDate > File.GetLastWriteTime(filePath))
            {
                CopyFileFromAppDataToStorage(pFilename);
                return true;
            }
            return false;
        }

        public override string GetPathForFilename(string pFilename)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), pFilename);
        }

        /// <summary>
        /// Any read failure, including a missing file, returns an empty string, which cannot be
        /// told apart from an empty file.
        /// </summary>
        public override string GetFileContents(string pFilename)
        {
            try
            {
                return File.ReadAllText(GetPathForFilename(pFilename));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns null on any failure, unlike the text variant, which returns an empty string.
        /// </summary>
        public override byte[] GetRawFileContents(string pFilename)
        {
            try
            {
                return File.ReadAllBytes(GetPathForFilename(pFilename));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public override bool FileExists(string pFilename)
        {
            try
            {
                return File.Exists(GetPathForFilename(pFilename));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces any existing file. Returns false on any exception.
        /// </summary>
        public override bool WriteFileContents(string pFilename, Byte[] pContent)
        {
            try
            {
                File.WriteAllBytes(GetPathForFilename(pFilename), pContent);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override bool WriteFileContents(string pFilename, string pContent)
        {
            try
            {
                File.WriteAllText(GetPathForFilename(pFilename), pContent);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Missing keys default to "", and "" is returned as null, so a stored empty string reads
        /// back as absent.
        /// </summary>
        protected override string RetrieveStringValue(string pName)
        {
            string value = preferences.GetString(pName, "");
            while (value != null)
            {
                while (value.Equals(""))
                {
                    return null;
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Commit writes synchronously before it returns, so a read that follows sees the new
        /// value.
        /// </summary>
        protected override void StoreStringValue(string pName, string pValue)
        {
            ISharedPreferencesEditor prefEditor = preferences.Edit();
            prefEditor.PutString(pName, pValue);
            prefEditor.Commit();
        }

        protected override void RemoveVariable(string pName)
        {
            ISharedPreferencesEditor prefEditor = preferences.Edit();
            prefEditor.Remove(pName);
            prefEditor.Commit();
        }

        /// <summary>
        /// Returns true only if biometrics are configured, the fingerprint feature flag is set and
        /// a value is stored under BiometricKey.
        /// </summary>
        public override bool UserHasBiometrics()
        {
            if (IsBiometricsConfigured())
            {
                if (GetFlag(Android.Content.PM.PackageManager.FeatureFingerprint))
                {
                    return RetrieveValue(BiometricKey) != null;
                }
            }
            return false;
        }

        private static readonly string downloadFolder;
        public static readonly string BiometricKey;
        public static readonly string AuxiliaryKey;
    }
}
