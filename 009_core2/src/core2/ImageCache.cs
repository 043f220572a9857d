/*
 * Downloads resources by URL and offers helpers that keep downloaded bytes in the config store
 * together with the time they were saved. GetNoCache runs the download on a new thread and invokes
 * the callback on that background thread, not on the caller's.
 */
using System;

namespace core2
{
    public class ImageCache
    {
        public static void GetNoCache(string pResourceName, Action<byte[]> pCB)
        {
            new System.Threading.Thread(() => pCB(getNoCache(pResourceName))).Start();
        }
        private static string resHash(string pResName)
        {
            return encryption.GetSimpleHash(pResName);
        }

        private static bool saveResData(string pResFN, byte[] pResData)
        {
            bool isSuccess = smobile.configStore.WriteFileContents(pResFN, pResData);

            if (isSuccess)
            {
                // The save time is stored as Unix time under the same key as the file, and only
                // after the write succeeded.
                smobile.configStore.SetLong(pResFN, DateTimeExtensions.ToUnixTime(DeviceInfoBase.Now));
            }

            return isSuccess;
        }

        private static byte[] getNoCache(string pResource)
        {
            byte[] data = null;

            try
            {
                // Any download failure is swallowed and reported to the caller as null data.
                data = new System.Net.WebClient().DownloadData(pResource);
            }
            catch (Exception)
            {
            }

            return data;
        }

        private static byte[] downloadRes(string pResName, string pResource)
        {
            byte[] data = getNoCache(pResource);

            // Failed downloads are not saved, so an earlier stored copy is left as it was.
            if (data != null)
            {
                saveResData(pResName, data);
            }

            return data;
        }
        private static byte[] getResource(string pResName)
        {
            return smobile.configStore.GetRawFileContents(pResName);
        }
    }
}
