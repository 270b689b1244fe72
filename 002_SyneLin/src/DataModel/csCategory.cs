/*
 * Holds a category's settings as plain mutable data: a year range, an age range, gender, name,
 * master and individual-event flags, and an id. The class is marked Serializable so its fields can
 * be persisted, and Clone returns a memberwise copy.
 */
using System;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csCategory : ICloneable
    {
        #region Avancée
        /// <summary>
        /// Each range is two independent ints, zero by default, and no setter checks that the start
        /// is below the end.
        /// </summary>
        private int fromYear, toYear;
        private int fromAge, toAge;
        private bool isMaster;
        #endregion

        #region Gestion des données
        public int FromYear
        {
            get { return fromYear; }
            set { fromYear = value; }

        }
        public int ToYear
        {
            get { return toYear; }
            set { toYear = value; }

        }

        

        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }


        public bool IndividualEvent
        {
            get { return individualEvent; }
            set { individualEvent = value; }
        }

        public int FromAge
        {
            get { return fromAge; }
            set { fromAge = value; }
        }
        public int ToAge
        {
            get { return toAge; }
            set { toAge = value; }
        }

        public bool IsMaster
        {
            get { return isMaster; }
            set { isMaster = value; }
        }

        public int CategoryId
        {
            get
            {
                return categoryId;
            }
            set
            {
                categoryId = value;
            }
        }
        #endregion

        /// <summary>
        /// MemberwiseClone copies every field, and all fields are ints, bools or strings, so
        /// setting a property on the clone leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #region data
        /// <summary>
        /// Name and Gender start as empty strings rather than null, and IndividualEvent starts
        /// true.
        /// </summary>
        private string name = string.Empty;
        private string gender = string.Empty;
        private bool individualEvent = true;

        /// <summary>
        /// The id stays int.MinValue until CategoryId is assigned.
        /// </summary>
        private int categoryId = int.MinValue;
        #endregion
    }
}
