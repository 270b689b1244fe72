/*
 * Holds a country string paired with an integer image index, as two plain get/set properties over
 * private fields with no checks.
 */
namespace SyneLin.DataModel.General
{
    public class csCountryImage
    {
        private int imageIndex;
        private string country;

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        public string Country
        {
            get { return country; }
            set { country = value; }
        }
    }
}
