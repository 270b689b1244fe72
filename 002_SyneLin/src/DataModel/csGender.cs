/*
 * Holds a gender code together with its display translation, and can copy itself with a shallow
 * clone; both fields are strings, so a copy can be changed without affecting the source.
 */
using System;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csGender : ICloneable
    {
        private string gender;
        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }

        private string translation;
        public string Translation
        {
            get { return translation; }
            set { translation = value; }
        }

        public csGender() { }
        public csGender(string pgender, string ptranslation)
        {
            gender = pgender;
            translation = ptranslation;
        }

        /// <summary>
        /// MemberwiseClone copies both string references; because strings are immutable, editing
        /// one copy never shows up in the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
