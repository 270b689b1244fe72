/*
 * Describes one swimmer: personal and club details, licences for several outside systems, handicap
 * classes and report flags. It also holds the swimmer's own list of event entries and a list of
 * csLaps exposed as RelayLapList. Each value sits in a private field behind a get/set property
 * with no checks. The five-argument constructor fills the name, family name, licence and gender
 * and parses the birth year from text; the parameterless one leaves every field at its default.
 * Clone gives a shallow copy in which both lists are shared with the original.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraTreeList;

namespace SyneLin.DataModel
{
    [Serializable]
    public class csMeetSwimmer : ICloneable
    {
        private string _swimmerName = String.Empty;
        public string swimmerName
        {
            get { return _swimmerName; }
            set { _swimmerName = value; }
        }
        private string _swimmerFamilyName = String.Empty;
        public string swimmerFamilyName
        {
            get { return _swimmerFamilyName; }
            set { _swimmerFamilyName = value; }
        }
        private string _swimmerLicense = String.Empty;
        public string swimmerLicense
        {
            get { return _swimmerLicense; }
            set { _swimmerLicense = value; }
        }
        private string _swimmerCountry = String.Empty;
        public string swimmerCountry
        {
            get { return _swimmerCountry; }
            set { _swimmerCountry = value; }
        }
        /// <summary>
        /// The birth year starts at int.MinValue, and it keeps that value when the constructor
        /// cannot parse the year text.
        /// </summary>
        private int _swimmerBirthYear = int.MinValue;
        public int swimmerBirthYear
        {
            get { return _swimmerBirthYear; }
            set { _swimmerBirthYear = value; }
        }
        private string _swimmerGender = String.Empty;
        public string swimmerGender
        {
            get { return _swimmerGender; }
            set { _swimmerGender = value; }
        }
        private string _swimmerClub = String.Empty;
        public string swimmerClub
        {
            get { return _swimmerClub; }
            set { _swimmerClub = value; }
        }
        private string reactionTime = String.Empty;

        /// <summary>
        /// Starts as an empty list, not null; each csMeetSwimmerEvent added to it can in turn
        /// reference a csMeetSwimmer through its SwimmerEntered property.
        /// </summary>
        private List<csMeetSwimmerEvent> _swimmerEntriesList = new List<csMeetSwimmerEvent>();
        public List<csMeetSwimmerEvent> swimmerEntriesList
        {
            get { return _swimmerEntriesList; }
            set { _swimmerEntriesList = value; }
        }

        private string name = String.Empty;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Inside the getter, value names this field; inside the setter it names the incoming
        /// argument, so the setter needs this.value to reach the field.
        /// </summary>
        private string value = String.Empty;
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private string imageIndex = String.Empty;
        public string ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }
        private List<csLaps> relayLapList = new List<csLaps>();
        public List<csLaps> RelayLapList
        {
            get { return relayLapList; }
            set { relayLapList = value; }
        }

        public string ReactionTime
        {
            get { return reactionTime; }
            set { reactionTime = value; }
        }
        private string reportSwimmerName = String.Empty;
        public string ReportSwimmerName
        {
            get { return reportSwimmerName; }
            set { reportSwimmerName = value; }
        }
        private string clubLicense = String.Empty;
        public string ClubLicense
        {
            get { return clubLicense; }
            set { clubLicense = value; }
        }
        private string clubShortName = String.Empty;
        public string ClubShortName
        {
            get { return clubShortName; }
            set { clubShortName = value; }
        }
        private string medalRanked = String.Empty;
        public string MedalRanked
        {
            get { return medalRanked; }
            set { medalRanked = value; }
        }
        private string reportsRecordsBroken = String.Empty;
        public string ReportsRecordsBroken
        {
            get { return reportsRecordsBroken; }
            set { reportsRecordsBroken = value; }
        }
        private bool
            tobePrinted = true;
        public bool TobePrinted
        {
            get { return tobePrinted; }
            set { tobePrinted = value; }
        }
        /// <summary>
        /// DateTime is a value type, so this field starts at DateTime.MinValue until assigned,
        /// unlike the string fields, which start empty.
        /// </summary>
        private DateTime splashBirthday;
        public DateTime SplashBirthday
        {
            get { return splashBirthday; }
            set { splashBirthday = value; }
        }
        /// <summary>
        /// The SplashOmegaID property maps to this splashID field, which starts at int.MinValue
        /// like the other numeric identifiers here.
        /// </summary>
        private int splashID = int.MinValue;
        public int SplashOmegaID
        {
            get { return splashID; }
            set { splashID = value; }
        }
        private string pictureFileName = String.Empty;
        public string PictureFileName
        {
            get { return pictureFileName; }
            set { pictureFileName = value; }
        }
        #region SPLASH PARTTIME
        private int exportSplashID = int.MinValue;
        public int ExportSplashID
        {
            get { return exportSplashID; }
            set { exportSplashID = value; }
        }

        private string hytekLicense = String.Empty;
        public string HytekLicense
        {
            get { return hytekLicense; }
            set { hytekLicense = value; }
        }
        #endregion
        #region MEET MOBILE
        private string splashLicense = string.Empty;
        public string SplashLicense
        {
            get { return splashLicense; }
            set { splashLicense = value; }
        }

        private string additionalDescription = string.Empty;
        public string AdditionalDescription
        {
            get { return additionalDescription; }
            set { additionalDescription = value; }
        }

        private string handicapS = string.Empty;
        public string HandicapS
        {
            get { return handicapS; }
            set { handicapS = value; }
        }

        private string handicapSB = string.Empty;
        public string HandicapSB
        {
            get { return handicapSB; }
            set { handicapSB = value; }
        }

        private string handicapSM = string.Empty;
        public string HandicapSM
        {
            get { return handicapSM; }
            set { handicapSM = value; }
        }

        private string handicapEX = string.Empty;
        public string HandicapEX
        {
            get { return handicapEX; }
            set { handicapEX = value; }
        }

        /// <summary>
        /// SDMSID also starts at int.MinValue, so an unassigned identifier differs from 0.
        /// </summary>
        private int sDMSID = int.MinValue;
        public int SDMSID
        {
            get { return sDMSID; }
            set { sDMSID = value; }
        }

        #endregion
        #region PUBLIC METHODS
        public csMeetSwimmer()
        {
        }

        /// <summary>
        /// Sets only the five given details; club, country and every other field keep their
        /// defaults. Example: year "1998" stores 1998, while "19x8", an empty string or null make
        /// Int32.Parse throw, and the birth year stays int.MinValue.
        /// </summary>
        public csMeetSwimmer(string name, string family, string license, string gender, string year)
        {
            this._swimmerFamilyName = family;
            this._swimmerName = name;
            this._swimmerLicense = license;
            this._swimmerGender = gender;
            // Any exception from parsing is caught here, so a bad year text does not stop
            // construction; the handler calls ToString on the exception and discards the result.
            try
            {
                this._swimmerBirthYear = Int32.Parse(year);

            }
            catch (Exception e) { e.ToString(); }
        }

        #endregion
        /// <summary>
        /// MemberwiseClone duplicates the ints, bools and the DateTime, but swimmerEntriesList and
        /// RelayLapList are copied by reference, so list changes made through the clone are seen by
        /// the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();

        }
    }
}
