/*
 * Stores a club taking part in a meet: name, city, country, license, type, contact details, a
 * relays flag, short name, picture file, external ids and license, report statistics, and the
 * club's swimmers and relay entries. Every string field starts empty and both lists start empty,
 * so a new club has no null members. The ten-argument constructor fills only the descriptive
 * fields and leaves the rest at their defaults. Clone is shallow, so the swimmer and relay lists
 * and ReportStats stay shared with the original.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csMeetClub : ICloneable
    {
        private string _clubName = string.Empty;
        public string clubName
        {
            get { return _clubName; }
            set { _clubName = value; }
        }
        private string _clubCity = string.Empty;
        public string clubCity
        {
            get { return _clubCity; }
            set { _clubCity = value; }
        }

        private string _clubCountry = string.Empty;
        public string clubCountry
        {
            get { return _clubCountry; }
            set { _clubCountry = value; }
        }
        private string _clubLicense = string.Empty;
        public string clubLicense
        {
            get { return _clubLicense; }
            set { _clubLicense = value; }
        }
        private string _clubType = string.Empty;
        public string clubType
        {
            get { return _clubType; }
            set { _clubType = value; }
        }
        private string _clubEmail = string.Empty;
        public string clubEmail
        {
            get { return _clubEmail; }
            set { _clubEmail = value; }
        }
        private string _clubPhone = string.Empty;
        public string clubPhone
        {
            get { return _clubPhone; }
            set { _clubPhone = value; }
        }
        private string _clubWeb = string.Empty;
        public string clubWeb
        {
            get { return _clubWeb; }
            set { _clubWeb = value; }
        }

        private bool _clubRelays = false;
        public bool clubRelays
        {
            get { return _clubRelays; }
            set { _clubRelays = value; }
        }

        private string clubShortName = string.Empty;
        public string ClubShortName
        {
            get { return clubShortName; }
            set { clubShortName = value; }
        }

        private csReportsStats reportStats = new csReportsStats();
        public csReportsStats ReportStats
        {
            get { return reportStats; }
            set { reportStats = value; }
        }

        /// <summary>
        /// int.MinValue means no id has been assigned; ExportSplashId follows the same rule.
        /// </summary>
        private int splashID = int.MinValue;
        public int SplashID
        {
            get { return splashID; }
            set { splashID = value; }
        }

        private string pictureFileName = string.Empty;
        public string PictureFileName
        {
            get { return pictureFileName; }
            set { pictureFileName = value; }
        }

        /// <summary>
        /// Each club owns its own swimmer list, created empty; replacing it through the setter
        /// drops the old list reference.
        /// </summary>
        private List<csMeetSwimmer> _swimmersList = new List<csMeetSwimmer>();
        public List<csMeetSwimmer> swimmersList
        {
            get { return _swimmersList; }
            set { _swimmersList = value; }
        }
        private List<csMeetRelay> _relaysEntryList = new List<csMeetRelay>();
        public List<csMeetRelay> relaysEntryList
        {
            get { return _relaysEntryList; }
            set { _relaysEntryList = value; }
        }

        private int exportSplashId = int.MinValue;
        public int ExportSplashId
        {
            get { return exportSplashId; }
            set { exportSplashId = value; }
        }

        private string splashClubLicense = string.Empty;
        public string SplashClubLicense
        {
            get { return splashClubLicense; }
            set { splashClubLicense = value; }
        }

        /// <summary>
        /// Leaves every member at its initializer default; used when properties are filled one at a
        /// time.
        /// </summary>
        public csMeetClub() { }
        /// <summary>
        /// Sets the ten descriptive fields in order, writing the backing fields directly;
        /// reportStats, the picture file, external ids and both lists stay at their defaults.
        /// </summary>
        public csMeetClub(string name, string city, string country, string license, string typeClub, string email, string phone, string web, bool relays, string pshortname)
        {
            _clubName = name;
            _clubCity = city;
            _clubCountry = country;
            _clubLicense = license;
            _clubType = typeClub;
            _clubEmail = email;
            _clubPhone = phone;
            _clubWeb = web;
            _clubRelays = relays;
            clubShortName = pshortname;
        }

        /// <summary>
        /// Strings and the bool become independent copies, but swimmersList, relaysEntryList and
        /// ReportStats stay shared, so adding a swimmer to the clone also adds it to the original
        /// club.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
