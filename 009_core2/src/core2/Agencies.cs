using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using Android.Support.V4.View;
using Android.Support.V4.App;

namespace core2
{
    public partial class Agencies
    {
        private const string rev = "lastagenciesversion";

        public const string SERVER_VERSION = "serveragenciesversion";

        public const double BUILTIN_DB_VER = 15.4;


        public List<agence> sourceList;

        public Agencies()
        {
            this.sourceList = new List<agence>();
        }


        public void Fetch(comcore.comcoreResultHandler<wsRequest, rsFetchBranchesOut> handler)
        {
            this.LoadBuiltinFile(handler);
        }

        /// <summary>
        /// Fills the list from the branches' JSON array and hands it to the handler.
        /// </summary>
        private void ParseBranches(string pText, comcore.comcoreResultHandler<wsRequest, rsFetchBranchesOut> handler)
        {
            foreach (JToken branch in JArray.Parse(pText))
            {
                this.sourceList.Add(agence.FromJson(branch));
            }
            handler(new smCallResponse<wsRequest, rsFetchBranchesOut>(new rsFetchBranchesOut(this), null));
        }

        /// <summary>
        /// The file shipped with the app is copied to storage first, when storage has none or an
        /// older one.
        /// A missing built-in file is reported to the handler as a technical error response instead
        /// of throwing.
        /// </summary>
        private void LoadBuiltinFile(comcore.comcoreResultHandler<wsRequest, rsFetchBranchesOut> handler)
        {
            smobile.configStore.CopyFileFromAppDataToStorageIfNewer("agences.js");
            string text = smobile.configStore.GetFileContents("agences.js");
            if (text == null)
            {
                handler(new smCallResponse<wsRequest, rsFetchBranchesOut>("Agencies:BuiltinFile", null, null));
                return;
            }
            this.ParseBranches(text, handler);
        }


        /// <summary>
        /// Distances are refreshed first so the sort below orders by the new position.
        /// </summary>
        public void UpdateDistances(double pLat, double pLong)
        {
            foreach (agence current in this.sourceList)
            {
                double distance = current.calculateDistance(pLat, pLong);
            }
            this.sourceList.Sort(new Comparison<agence>(this.CompareByDistance));
        }

        /// <summary>
        /// Ties on distance fall back to name so equal-distance branches keep a stable order
        /// between refreshes.
        /// </summary>
        private int CompareByDistance(agence first, agence second)
        {
            int num = first.distance.CompareTo(second.distance);
            if (num == 0)
            {
                return first.name.CompareTo(second.name);
            }
            return num;
        }
    }
}
