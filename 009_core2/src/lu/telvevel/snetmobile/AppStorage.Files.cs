using System.IO;
using Android.Content;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// The app's preferences and the files packaged with it, which the assets hold.
    /// </summary>
    internal sealed partial class AppStorage
    {
        public AppStorage(core2.smobile mobile) : base(mobile)
        {
            preferences = smobile.AppContext.GetSharedPreferences(smobile.AppContext.PackageName, FileCreationMode.Private);
        }

        public override string GetFileContentsFromAppData(string pPath)
        {
            using (var reader = new StreamReader(smobile.AppContext.Assets.Open(pPath)))
                return reader.ReadToEnd();
        }

        public override bool AssetExists(string pPath)
        {
            try
            {
                smobile.AppContext.Assets.Open(pPath).Dispose();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public override void CopyFileFromAppDataToStorage(string pFilename)
        {
            using (Stream asset = smobile.AppContext.Assets.Open(pFilename))
            using (Stream target = File.Create(GetPathForFilename(pFilename)))
                asset.CopyTo(target);
        }
    }
}
