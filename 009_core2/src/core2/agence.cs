/*
 * Holds one branch read from JSON together with values derived from it: an opening-hours text,
 * translated feature labels, the public flag, and a distance with its display text. FromJson
 * builds an instance and fills the hours text and features. distance and distancePretty are only
 * meaningful after calculateDistance has run, and sorting by distance relies on this.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android.Content.Res;

namespace core2
{
    public class agence
    {
        public ID id;
        public string name;
        public string address;
        public bool isAgency;
        public bool isSBank;
        public double lat;
        public double lon;
        public string contact;
        public string fax;
        public string phone;
        public string openDays;
        public bool isPublic;
        public string distancePretty;
        public double distance;


        public string openingHours;

        public Dictionary<string, string> openingTableFull;

        public Dictionary<string, string> openingTable;


        public string imgURL;

        public string remark;

        public List<string> features;

        public int openTime;

        /// <summary>
        /// Uses the four-value format when the hours object has a non-empty fridayOpen entry,
        /// otherwise the three-value format without it; the entries are passed as JSON tokens.
        /// </summary>
        private string getHour(JToken hours)
        {
            if (hours["fridayOpen"] != null && string.IsNullOrEmpty(hours["fridayOpen"].ToString()) == false)
            {
                return string.Format(StringTable.GetString(57195), new object[]
                {
                    hours["mondayOpen"],
                    hours["fridayOpen"],
                    hours[StringTable.GetString(57112)],
                    hours[StringTable.GetString(57116)]
                });
            }
            return string.Format(StringTable.GetString(57094), hours["mondayOpen"], hours[StringTable.GetString(57112)], hours[StringTable.GetString(57116)]);
        }

        /// <summary>
        /// Each flag is read from the JSON as an integer, and only the value 1 adds the matching
        /// translated label, in a fixed order; the list starts empty on every call.
        /// </summary>
        public void calculateFeatures(JToken pJson)
        {
            this.features = new List<string>();
            if ((int)pJson["isAgency"] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(57327), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(57338)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(57296), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(56359)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(56383), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(56329)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(56350), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(56425)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(56389), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(56400)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(56491), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(56507)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(56459), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(56473)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(56562), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(56512)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(56541), Dict.Main));
            }
            if ((int)pJson[StringTable.GetString(56631)] == 1)
            {
                this.features.Add(TranslationExtensions.Translate(StringTable.GetString(56580), Dict.Main));
            }
            // isPublic is also set here, and is true only when public equals 1.
            this.isPublic = ((int)pJson["public"] == 1);
        }

        /// <summary>
        /// Reads the fields named like this class's, then the opening hours and the features.
        /// </summary>
        public static agence FromJson(JToken pJson)
        {
            // ToObject fills the public fields whose names match JSON keys; openingHours is
            // replaced only when an hours object is present.
            agence branch = pJson.ToObject<agence>();
            if (pJson["hours"] != null)
            {
                branch.openingHours = branch.getHour(pJson["hours"]);
            }
            branch.calculateFeatures(pJson);
            return branch;
        }

        /// <summary>
        /// Great-circle distance in kilometres from the given position, kept with its display text.
        /// </summary>
        public double calculateDistance(double pLat, double pLong)
        {
            // Haversine formula: the differences and the latitudes are converted from degrees to
            // radians, and 6371 is the mean Earth radius in kilometres.
            double dLat = (pLat - this.lat) * Math.PI / 180.0;
            double dLon = (pLong - this.lon) * Math.PI / 180.0;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(this.lat * Math.PI / 180.0) * Math.Cos(pLat * Math.PI / 180.0) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            this.distance = 6371.0 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            // Formatted to one decimal in the current culture, so 3.46 gives "3.5 km" where the
            // decimal mark is a point.
            this.distancePretty = this.distance.ToString("0.0") + " km";
            return this.distance;
        }

        public bool isOpen()
        {
            // Open when openTime is -1 or positive; zero and any other negative value count as
            // closed.
            return this.openTime == -1 || this.openTime > 0;
        }

        protected string parseOpeningHour(int pInt)
        {
            // Treats the value as minutes, so 545 gives "09:05"; hours are not wrapped at 24.
            int num = pInt % 60;
            int num2 = (int)Math.Floor(pInt / 60.0);
            return num2.ToString("00") + ":" + num.ToString("00");
        }

        public string getShortDescription()
        {
            List<string> list = new List<string>();
            if (this.isAgency)
            {
                list.Add(TranslationExtensions.Translate("907label_location_agency", Dict.Main));
            }
            if (this.isSBank)
            {
                list.Add(TranslationExtensions.Translate("908label_location_bank", Dict.Main));
            }
            // The agency and bank labels are joined by " | ", and the result is an empty string
            // when neither flag is set.
            return string.Join(" | ", list.ToArray());
        }
    }
}
