/*
 * Holds three strings for one imported category: an abbreviation, a category text and a gender
 * code. Each starts as an empty string rather than null, so a freshly built instance can be
 * compared or trimmed without a null check.
 */
using SyneLin.DataModel.Swim;

namespace SyneLin.DataModel.Import.Omega
{
    /// <summary>
    /// Maps an imported category abbreviation to the program's gender code in TaltaniaGender.
    /// </summary>
    public class csOmegaCategory
    {
        private string abrev = string.Empty;
        private string category = string.Empty;
        private string taltaniaGender = string.Empty;

        public string Abrev
        {
            get { return abrev; }
            set { abrev = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        public string TaltaniaGender
        {
            get { return taltaniaGender; }
            set { taltaniaGender = value; }
        }
    }
}
