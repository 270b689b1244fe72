/*
 * Stores a text qualification mark for each of four finals, A to D, and answers lookups against
 * them. Each constructor either sets all four slots to the StringsCom.finalToBePrinted value or
 * sets one slot chosen by its "FINAL A" to "FINAL D" label, and each method tests the slots in
 * A-to-D order.
 */
using System;

namespace SyneLin.DataModel
{
    [Serializable]
    public class csQualyFinal : ICloneable
    {

        private string finalA = string.Empty;
        private string finalB = string.Empty;
        private string finalC = string.Empty;
        private string finalD = string.Empty;

        #region QC_METHODS

        public csQualyFinal()
		{ }
        /// <summary>
        /// Checks A, B, C and D in turn and returns true at the first slot equal to value, using an
        /// ordinal, case-sensitive comparison. A null value throws NullReferenceException at
        /// value.Equals.
        /// </summary>
        public bool FindQualyValue(string value)
        {

            if (value.Equals("Q"))
            {
                if (finalA.Equals(value)) return true;
                if (finalB.Equals(value)) return true;
                if (finalC.Equals(value)) return true;
                if (finalD.Equals(value)) return true;
            }
            else
            {
                if (finalA.Equals(value)) return true;
                if (finalB.Equals(value)) return true;
                if (finalC.Equals(value)) return true;
                if (finalD.Equals(value)) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the label of the first slot holding StringsCom.finalToBePrinted, checked from A
        /// to D. After the one-argument constructor all four slots match, so the result is "FINAL
        /// A".
        /// </summary>
        public string getFinalType()
        {
            if (finalA.Equals(StringsCom.finalToBePrinted)) return "FINAL A";
            if (finalB.Equals(StringsCom.finalToBePrinted)) return "FINAL B";
            if (finalC.Equals(StringsCom.finalToBePrinted)) return "FINAL C";
            if (finalD.Equals(StringsCom.finalToBePrinted)) return "FINAL D";
            return String.Empty;
        }

        /// <summary>
        /// Maps 1 to A, 2 to B, 3 to C and 4 to D and tests for the exact text "Q"; any other
        /// number returns false. Example: new csQualyFinal("FINAL C", "Q").FindQualyFinal(3) is
        /// true, and FindQualyFinal(1) is false.
        /// </summary>
        public bool FindQualyFinal(int final)
        {
            switch (final)
            {
                case 1: return finalA.Equals("Q");
                case 2: return finalB.Equals("Q");
                case 3: return finalC.Equals("Q");
                case 4: return finalD.Equals("Q");
                default: return false;
            }
        }
        /// <summary>
        /// Only a state equal to StringsCom.finalToBePrinted fills the slots; any other text leaves
        /// all four empty.
        /// </summary>
        public csQualyFinal(string state)
        {
            if (state == StringsCom.finalToBePrinted)
            {
                this.finalA = state;
                this.finalB = state;
                this.finalC = state;
                this.finalD = state;
            }
        }
        /// <summary>
        /// Labels must match "FINAL A" to "FINAL D" exactly, the same texts getFinalType returns;
        /// an unknown label sets nothing.
        /// </summary>
        public csQualyFinal(string finalType, string value)
        {
            switch (finalType)
            {

                case "FINAL A": this.finalA = value; break;
                case "FINAL B": this.finalB = value; break;
                case "FINAL C": this.finalC = value; break;
                case "FINAL D": this.finalD = value; break;
                default: break;
            }
        }


        #endregion


        public string FinalA
        {
            get { return finalA; }
            set { finalA = value; }
        }

        public string FinalB
        {
            get { return finalB; }
            set { finalB = value; }

        }
        public string FinalC
        {
            get { return finalC; }
            set { finalC = value; }
        }

        public string FinalD
        {
            get { return finalD; }
            set { finalD = value; }
        }


        /// <summary>
        /// Every field is a string, so the memberwise copy is independent: setting a slot on the
        /// clone leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

}
