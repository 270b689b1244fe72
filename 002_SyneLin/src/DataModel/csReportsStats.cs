/*
 * Carries the figures for a meet statistics report. These are swimmer, event and relay counts
 * split by gender, the number of heats, start time and duration as text, medal tallies by gender
 * and in total, FINA points by gender, and the name, club, gender and event of one swimmer for the
 * top-three section. Every figure is a field behind a get/set property that starts at zero, false
 * or an empty string. No total is computed from its parts, so each holds whatever a caller last
 * assigned. Clone returns a field-by-field copy.
 */
using System;

namespace SyneLin.DataModel
{
    [Serializable]
    public class csReportsStats : ICloneable
    {

        /// <summary>
        /// The gendered swimmer counts and ReportTotalSwimmers are separate fields. Setting male
        /// and female counts of 10 and 12 leaves the total at 0 until 22 is assigned to it.
        /// </summary>
        private int reportMaleSwimmers = 0;
        public int ReportMaleSwimmers
        {
            get { return reportMaleSwimmers; }
            set { reportMaleSwimmers = value; }
        }
        private int reportFemaleSwimmers = 0;
        public int ReportFemaleSwimmers
        {
            get { return reportFemaleSwimmers; }
            set { reportFemaleSwimmers = value; }
        }
        private int reportMaleEvents = 0;
        public int ReportMaleEvents
        {
            get { return reportMaleEvents; }
            set { reportMaleEvents = value; }
        }
        private int reportFemaleEvents = 0;
        public int ReportFemaleEvents
        {
            get { return reportFemaleEvents; }
            set { reportFemaleEvents = value; }
        }
        private int reportTotalSwimmers = 0;
        public int ReportTotalSwimmers
        {
            get { return reportTotalSwimmers; }
            set { reportTotalSwimmers = value; }
        }
        private int reportTotalEvents = 0;
        public int ReportTotalEvents
        {
            get { return reportTotalEvents; }
            set { reportTotalEvents = value; }
        }
        /// <summary>
        /// Relays have a third, mixed category alongside male and female, with its own count, medal
        /// tallies and FINA points.
        /// </summary>
        private int reportMaleRelays = 0;
        public int ReportMaleRelays
        {
            get { return reportMaleRelays; }
            set { reportMaleRelays = value; }
        }
        private int reportFemaleRelays = 0;
        public int ReportFemaleRelays
        {
            get { return reportFemaleRelays; }
            set { reportFemaleRelays = value; }
        }
        private int reportMixedRelays = 0;
        public int ReportMixedRelays
        {
            get { return reportMixedRelays; }
            set { reportMixedRelays = value; }
        }

        private int reportTotalRelays = 0;
        public int ReportTotalRelays
        {
            get { return reportTotalRelays; }
            set { reportTotalRelays = value; }
        }


        /// <summary>
        /// The heat count starts at 0 and is independent of the event and relay counts.
        /// </summary>
        private int reportHeatsNnumber = 0;
        public int ReportHeatsNnumber
        {
            get { return reportHeatsNnumber; }
            set { reportHeatsNnumber = value; }
        }


        /// <summary>
        /// Start time and duration are held as text, not as DateTime or TimeSpan, so no time
        /// arithmetic happens here.
        /// </summary>
        private string reportStartTime = String.Empty;
        public string ReportStartTime
        {
            get { return reportStartTime; }
            set { reportStartTime = value; }
        }
        private string reportDuration = String.Empty;
        public string ReportDuration
        {
            get { return reportDuration; }
            set { reportDuration = value; }
        }
        /// <summary>
        /// Medal tallies come in four groups: female, male, mixed, and an ungendered set of
        /// ReportGold, ReportSilver and ReportBronze. ReportTotalMedals is yet another independent
        /// counter.
        /// </summary>
        private int reportFemaleGold = 0;
        public int ReportFemaleGold
        {
            get { return reportFemaleGold; }
            set { reportFemaleGold = value; }
        }
        private int reportFemaleSilver = 0;
        public int ReportFemaleSilver
        {
            get { return reportFemaleSilver; }
            set { reportFemaleSilver = value; }
        }
        private int reportFemaleBronze = 0;
        public int ReportFemaleBronze
        {
            get { return reportFemaleBronze; }
            set { reportFemaleBronze = value; }
        }
        private int reportMaleGold = 0;
        public int ReportMaleGold
        {
            get { return reportMaleGold; }
            set { reportMaleGold = value; }
        }
        private int reportMaleSilver = 0;
        public int ReportMaleSilver
        {
            get { return reportMaleSilver; }
            set { reportMaleSilver = value; }
        }

        private int reportMaleBronze = 0;
        public int ReportMaleBronze
        {
            get { return reportMaleBronze; }
            set { reportMaleBronze = value; }
        }

        private int reportGold = 0;
        public int ReportGold
        {
            get { return reportGold; }
            set { reportGold = value; }
        }
        private int reportSilver = 0;
        public int ReportSilver
        {
            get { return reportSilver; }
            set { reportSilver = value; }
        }
        private int reportBronze = 0;
        public int ReportBronze
        {
            get { return reportBronze; }
            set { reportBronze = value; }
        }
        private int reportMixedGold = 0;
        public int ReportMixedGold
        {
            get { return reportMixedGold; }
            set { reportMixedGold = value; }
        }
        private int reportMixedSilver = 0;
        public int ReportMixedSilver
        {
            get { return reportMixedSilver; }
            set { reportMixedSilver = value; }
        }
        private int reportMixedBronze = 0;
        public int ReportMixedBronze
        {
            get { return reportMixedBronze; }
            set { reportMixedBronze = value; }
        }
        private int reportTotalMedals = 0;
        public int ReportTotalMedals
        {
            get { return reportTotalMedals; }
            set { reportTotalMedals = value; }
        }
        private string rankMedal = String.Empty;
        public string RankMedal
        {
            get { return rankMedal; }
            set { rankMedal = value; }
        }
        /// <summary>
        /// Starts false, unlike the TobePrinted flags on csMeetRelay and csMeetSwimmer, which start
        /// true.
        /// </summary>
        private bool
            tobePrinted = false;
        public bool TobePrinted
        {
            get { return tobePrinted; }
            set { tobePrinted = value; }
        }
        #region FINA_POINTS
        /// <summary>
        /// FINA points are plain ints starting at 0, and FinaTotalPoints is not their sum. With
        /// male 500 and female 400, the total reads 0 until a caller stores 900.
        /// </summary>
        private int finaMalePoints = 0;
        public int FinaMalePoints
        {
            get { return finaMalePoints; }
            set { finaMalePoints = value; }
        }

        private int finaFemalePoints = 0;
        public int FinaFemalePoints
        {
            get { return finaFemalePoints; }
            set { finaFemalePoints = value; }
        }
        private int finaTotalPoints = 0;
        public int FinaTotalPoints
        {
            get { return finaTotalPoints; }
            set { finaTotalPoints = value; }
        }
        private int finaMixedPoints = 0;
        public int FinaMixedPoints
        {
            get { return finaMixedPoints; }
            set { finaMixedPoints = value; }
        }

        #endregion

        #region TOP 3
        /// <summary>
        /// These fields hold the details of only one swimmer, so showing three swimmers needs three
        /// instances.
        /// </summary>
        private string swimmerName = String.Empty;
        public string SwimmerName
        {
            get { return swimmerName; }
            set { swimmerName = value; }
        }
        private string swimmerClub = String.Empty;
        public string SwimmerClub
        {
            get { return swimmerClub; }
            set { swimmerClub = value; }
        }
        private string swimmerGender = String.Empty;
        public string SwimmerGender
        {
            get { return swimmerGender; }
            set { swimmerGender = value; }
        }
        private string swimmerEvent = String.Empty;
        public string SwimmerEvent
        {
            get { return swimmerEvent; }
            set { swimmerEvent = value; }
        }
        #endregion
        #region PUBLIC_METHODS
        public csReportsStats()
        {

        }
        #endregion
        /// <summary>
        /// Every field is an int, bool or string, so the memberwise copy is independent of the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
