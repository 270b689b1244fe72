/*
 * Describes a country as mutable data: name, code, continent and continent code, two- and
 * three-letter codes, a number and an image index. The parameterless constructor keeps the field
 * defaults. The two-argument constructor sets only name and code. The six-argument one sets name,
 * continent fields, both letter codes and the number, and leaves code and ImageIndex at their
 * defaults. DisplayValue is built on each read from the stored fields.
 */
namespace SyneLin.DataModel
{
    public class csCountry
    {
        #region Gestion des données
        public string Name
        {
            get { return _name; }
            set { _name = value; }

        }
        /// <summary>
        /// The backing field _code has no initializer, so this returns null until a constructor or
        /// the setter assigns it.
        /// </summary>
        public string code
        {
            get { return _code; }

            set
            {
                _code = value;
            }
        }


        public string Continent
        {
            get { return continent; }
            set { continent = value; }
        }

        public string Continent_code
        {
            get { return continent_code; }
            set { continent_code = value; }
        }

        public string Two_letter_code
        {
            get { return two_letter_code; }
            set { two_letter_code = value; }
        }

             public string Three_letter_code
        {
            get { return three_letter_code; }
            set { three_letter_code = value; }
        }

        public int Country_number
        {
            get { return country_number; }
            set { country_number = value; }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        /// <summary>
        /// For example, three-letter code "FRA" and name "France" give "FRA: France". If the
        /// three-letter code is still empty, the result begins with ": ".
        /// </summary>
        public string DisplayValue
        {
            get { return three_letter_code + ": " + _name; }
        }
       
        #endregion

        #region Devs
        private string _name = string.Empty;

        private string displayValue;
        private string _code;
        private string continent = string.Empty;
        private string continent_code = string.Empty;
        private string two_letter_code = string.Empty;
        private string three_letter_code = string.Empty;
        /// <summary>
        /// The number stays int.MinValue until the six-argument constructor or the setter supplies
        /// one.
        /// </summary>
        private int country_number = int.MinValue;
        /// <summary>
        /// Every new instance starts with this image index, since no constructor assigns it and
        /// only the ImageIndex setter changes it.
        /// </summary>
        private int imageIndex = 249; // Mondes Monde



        #endregion

       public csCountry()
        {
           

        }
        public csCountry(string pname, string pcode)
        {
            _name = pname;
            _code = pcode;
        }
        public csCountry(string pcont, string pcontcode, string pname, string pcode2, string pcode3, int number)
        {
            // Name goes through its setter while the rest are written directly. This is equivalent
            // here because each setter only stores the value.
            Name = pname;
            continent = pcont;
            continent_code = pcontcode;
            two_letter_code = pcode2;
            three_letter_code = pcode3;
            country_number = number;
        }

    }
}
