using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using core2;
using SQLite;
using Xunit;

namespace App.Tests.Core2
{
    /// <summary>
    /// The core keeps its services in static slots, so the tests that fill them run one at a time.
    /// </summary>
    [CollectionDefinition(Name)]
    public class CoreStatics
    {
        public const string Name = "core2 statics";
    }

    /// <summary>
    /// Settings in memory and files in a fresh folder, in place of the phone's storage.
    /// </summary>
    internal sealed class TestStorage : StorageStateBase
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public TestStorage() : base(new smobile()) { }

        protected override string RetrieveStringValue(string pName) => values.TryGetValue(pName, out string value) ? value : null;
        protected override void StoreStringValue(string pName, string pValue) => values[pName] = pValue;
        protected override void RemoveVariable(string pName) => values.Remove(pName);
        public override string GetPathForFilename(string pFilename) => Path.Combine(Folder, pFilename);
        public override bool FileExists(string pFilename) => File.Exists(GetPathForFilename(pFilename));
        public override SQLiteConnection OpenSQLiteDB(string pFilename, bool pBuiltInDB = true) => FileExists(pFilename) ? new SQLiteConnection(GetPathForFilename(pFilename)) : null;
        public override bool CopyFileFromAppDataToStorageIfNewer(string pFilename) => false;
        public override bool UserHasBiometrics() => false;
        public override string GetFileContents(string pFilename) => null;
        public override string GetFileContentsFromAppData(string pPath) => null;
        public override byte[] GetRawFileContents(string pFilename) => null;
        public override bool AssetExists(string pPath) => false;
        public override bool WriteFileContents(string pFilename, string pContent) => false;
        public override bool WriteFileContents(string pFilename, byte[] pContent) => false;
        public override void CopyFileFromAppDataToStorage(string pFilename) { }
    }

    /// <summary>
    /// A French-speaking phone.
    /// </summary>
    internal sealed class TestDevice : DeviceInfoBase
    {
        public TestDevice() : base(new smobile()) { }

        public override string GetDeviceLanguage() => "fr";
        public override bool IsKeyboardOpen() => false;
        public override float GetKeyboardHeight() => 0;
        public override bool IsUpside() => false;
        public override bool IsHorizontal() => false;
        public override bool IsVertical() => true;
        public override int GetDensity() => 1;
        public override int GetHeight() => 0;
        public override int GetWidth() => 0;
        public override string GetPlatform() => "Android";
        public override string GetPlatformVersion() => null;
        public override string GetLocalization() => null;
        public override string GetDeviceName() => null;
        public override string GetDevice() => null;
        public override string GetIPAddress() => null;
        public override int GetDensityIndicator() => 1;
        public override bool IsSimulator() => true;
        public override bool IsScanbotLicenceValid() => false;
    }

    internal static class Core
    {
        /// <summary>
        /// Fresh storage, device and translations in the core's slots, the translations not yet
        /// initialised.
        /// </summary>
        public static TestStorage Install()
        {
            TestStorage storage = new TestStorage();
            smobile.configStore = storage;
            smobile.AppSettings = new TestDevice();
            smobile.NumberFormatter = new DatabaseInitializer(new smobile());
            return storage;
        }

        /// <summary>
        /// A fresh number formatter that writes amounts the en-US way.
        /// </summary>
        public static void InstallEnglishFormatter()
        {
            var formatter = new DatabaseInitializer(new smobile());
            typeof(TranslationManager).GetField("culture", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(formatter, new CultureInfo("en-US"));
            smobile.NumberFormatter = formatter;
        }
    }
}
