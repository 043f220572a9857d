/*
 * Downloads a remote JSON configuration on each Fetch and copies selected values into the app's
 * stores. The address is fixed at construction from a string-table path with the environment
 * prefix. Fetch enters network activity, and the callback leaves it before anything else, so the
 * two stay paired whether the download succeeded or not. On success the callback sets the
 * onboarding flag and stores the offline version under its own key. It then copies each simulator
 * value under the same name it has in the JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace core2
{
    public partial class appUpdater
    {
        private const string JSON_KEY_TIMEOUT = "upgradeInfoTimeout",
                            JSON_KEY_APPVERSION = "appVersion",
                            JSON_KEY_AGENCEVERSION = "agenceVersion",
                            JSON_KEY_CODEAGENCE = "stateCode",
                            JSON_KEY_ONBOARDING = "onboardingstate",
                            JSON_KEY_NOTIFICATION_GENERAL_FR = "generalNotificationFR",
                            JSON_KEY_NOTIFICATION_GENERAL_DE = "generalNotificationDE",
                            JSON_KEY_NOTIFICATION_GENERAL_EN = "generalNotificationEN";

        private JSONFetcher fetcher;

        public appUpdater()
        {
            Uri url = new Uri(smobile.ApiUrls.PrefixWithEnvironment(StringTable.GetString(9045)));
            fetcher = new JSONFetcher(url, null);
        }

        public void Fetch()
        {
            // Notification d'activté réseau
            smobile.ApiUrls.EnterNetworkActivity();

            fetcher.FetchAsObject(OnUpgradeInfoReceived, null);
        }

        /// <summary>
        /// Applies the fetched configuration: onboarding state, offline version and simulator
        /// values.
        /// </summary>
        private void OnUpgradeInfoReceived(JSONFetcher pFetcher, int pCode, JObject pO)
        {
            smobile.ApiUrls.LeaveNetworkActivity();
            // Anything but SUCCESS with an object leaves every stored value as it was.
            if (pCode != HTTPFetcher.SUCCESS || pO == null) return;
            DecodeOnboardingState(pO);
            OffLineVersion(pO);
            SyncSimulatorValues(pO);
        }

        private void DecodeOnboardingState(JObject pO)
        {
            JToken rawOnboardingState = JsonGetValue(pO, StringTable.GetString(9121));

            if (rawOnboardingState != null)
            {
                try
                {
                    // Only the integer 1 turns onboarding on, whether sent as a number or a
                    // string; e.g. "2" turns it off. Text that is not an integer makes Parse
                    // throw, and the catch then leaves the flag unchanged and dispatches no event.
                    smobile.onboardingActive = Int32.Parse(rawOnboardingState.ToString()) == 1;
                    // The event is dispatched on every parsed value, even when the flag does not
                    // change.
                    smobile.DispatchEvent(new ToggleEvent() { IsEnabled = smobile.onboardingActive });
                }
                catch (Exception) { }
            }
        }

        private string DecodeJsonValue(JObject pO, string pKey)
        {
            JToken value = null;
            if (pKey == StringTable.GetString(9151))
            {
                value = JsonGetValue(pO, StringTable.GetString(9148));
            }
            else if (pKey == StringTable.GetString(9110))
            {
                value = JsonGetValue(pO, StringTable.GetString(9115));
            }
            else if (pKey == StringTable.GetString(9197))
            {
                value = JsonGetValue(pO, StringTable.GetString(9202));
            }
            if (value != null && value.ToString().Length > 0)
            {
                return value.ToString();
            }
            else return null;
        }

        private void OffLineVersion(JObject pO)
        {
            // The value is read under one key and stored under another.
            syncWithJSONValue(pO, StringTable.GetString(8298), StringTable.GetString(8308));
        }

        public void SyncSimulatorValues(JObject pO)
        {
            List<String> kys = new List<String>()
            {
                StringTable.GetString(8270),
                StringTable.GetString(8280),
                StringTable.GetString(8367),
                StringTable.GetString(8323),
                StringTable.GetString(8339),

                StringTable.GetString(8419),
                StringTable.GetString(8433),
                StringTable.GetString(8386),
                StringTable.GetString(8396),
                StringTable.GetString(8414),

                StringTable.GetString(8494),
                StringTable.GetString(8511),
                StringTable.GetString(8456),
                StringTable.GetString(8551),
                StringTable.GetString(8566),
                StringTable.GetString(8518),
                StringTable.GetString(8534),
                StringTable.GetString(8620),
                StringTable.GetString(8586),
                StringTable.GetString(8679),
                StringTable.GetString(8700),
                StringTable.GetString(8661),
                StringTable.GetString(15917),
                StringTable.GetString(15880)
            };
            // Each key is read and stored under the same name; keys absent from the JSON keep
            // their stored value.
            foreach (var ky in kys)
            {
                syncWithJSONValue(pO, ky, ky);
            }
        }

        private void syncWithJSONValue(JObject pO, string pJSONKey, string pConstKey)
        {
            JToken tk = JsonGetValue(pO, pJSONKey);
            if (tk == null) return;
            // A JSON string is stored without quotes, a number as its text (e.g. 5 as "5"), and a
            // JSON null as an empty string.
            string value = tk.ToString();

            smobile.configStore.StoreValue(pConstKey, value);
        }

        private bool syncValueBinnaryH(JObject pO, string pKey, string pConstKey)
        {
            JToken tk = JsonGetValue(pO, pKey);
            if (tk == null) return false;
            bool value = tk.ToString() == "0000FF";
            smobile.configStore.SetFlag(pConstKey, value);
            return true;
        }

        private JToken JsonGetValue(JObject pO, string pKey)
        {
            JToken tk;
            // The lookup matches the key exactly, case included.
            bool result = pO.TryGetValue(pKey, out tk);
            if (!result) return null;
            return tk;
        }
    }
}
