/*
 * Attaches flag image indices to the shared country list and drives the country text boxes, picker
 * dialogs and list boxes through which a user chooses a country. loadImagesCountry has to run
 * first. It builds a lower-case name-to-index table, stamps each country in
 * Program.MeetManager.countryList.allCountries whose name starts with a table entry, then applies
 * exact-name overrides, and the loaded flag limits this to one successful pass. The lookup methods
 * match typed text against three-letter codes and name prefixes in that same list, ignoring case.
 * CountrySelected is the state they share: checkCountry, setDefaultCountry and selectCountry set
 * it, displayCountryList clears it, and displayForm reads it once its modal dialog closes. Each
 * method catches all exceptions and either falls back (blank image, empty string, false or a null
 * selection) or does nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Windows.Forms;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.DataModel.General;
using SyneLin.ViewModel;

namespace SyneLin.AppActions.Common
{
    /// <summary>
    /// All state here is static and so process-wide. Every form that uses these helpers reads and
    /// writes the same CountrySelected and the same image collections. A selection left by one
    /// caller is still visible to the next until some method overwrites or clears it.
    /// </summary>
    public static class csCountryManager
    {
        /// <summary>
        /// Lookup table of lower-case names and image indices, rebuilt by loadImagesCountry and
        /// used only to stamp ImageIndex onto the countries. Its order matters: the stamping loop
        /// walks it front to back, so when two entries both prefix-match one country, the later
        /// entry's index is the one kept.
        /// </summary>
        private static List<csCountryImage> imageList = new List<csCountryImage>();
        /// <summary>
        /// Property name the list box reads for each row's text in displayCountryList. It is
        /// resolved by name at bind time, so it must stay spelled exactly as the property on the
        /// bound country objects.
        /// </summary>
        private static string DISPLAY_MEMBER = "DisplayValue";
        /// <summary>
        /// Property name the list box uses as each row's value: the three-letter code, the same key
        /// that checkCountry, filterList, setDefaultCountry and getNationCode match against.
        /// </summary>
        private static string VALUE_MEMBER = "Three_letter_code";
        /// <summary>
        /// Image set from which checkCountry draws the preview picture, indexed by a country's
        /// ImageIndex. It is assigned outside this class. If it is null, or the index falls outside
        /// it, checkCountry's catch ends that method after the colour, CountrySelected and
        /// visibility are already set but before the meet country is updated.
        /// </summary>
        public static ImageCollection imageCollection;
        /// <summary>
        /// Image set read only by getImage, both for found countries and for its blank fallback. It
        /// is indexed by the same ImageIndex values as imageCollection, so the two collections are
        /// read with one numbering.
        /// </summary>
        public static ImageCollection imageCollection16;
        /// <summary>
        /// Becomes true only when a loadImagesCountry pass reaches its last step. A pass aborted by
        /// an exception leaves it false, so the next call rebuilds from scratch. An empty country
        /// list still completes the pass and sets it, so later calls do not retry.
        /// </summary>
        public static bool loaded = false;
        /// <summary>
        /// Fallback slot used by getImage. The table in loadImagesCountry runs from 0 to 262, so
        /// 263 is one past its last entry and is never stamped onto a country by this class. The
        /// collections need at least 264 images for the fallback read itself to succeed.
        /// </summary>
        public static int blank_image = 263;
        /// <summary>
        /// Shared result of the latest selection or lookup. Null means nothing is selected, or that
        /// the last lookup was empty, ambiguous or failed. displayForm treats a non-null value
        /// after its dialog closes as the chosen country.
        /// </summary>
        public static csCountry CountrySelected = null;
        
        /// <summary>
        /// Stamps ImageIndex onto the countries in the shared list in three stages: build the name
        /// table, prefix-match it against country names, then apply exact-name overrides.
        /// Program.MeetManager.countryList.allCountries must be filled before the call, because
        /// only countries present at that moment are stamped; countries added later keep whatever
        /// ImageIndex they already carry.
        /// </summary>
        internal static void loadImagesCountry()
        {
            try
            {
                // Once a full pass has finished, repeat calls do nothing. The table and overrides
                // are not reapplied even if the country list has changed since.
                if (!loaded)
                {
                    // Clearing first matters when an earlier pass threw before setting loaded.
                    // Otherwise the retry would append a second copy of all 263 entries and double
                    // the stamping work, although the final indices would come out the same
                    // because the copies keep their order.
                    imageList.Clear();
                    // Each entry pairs a lower-case name with an image slot, and the slots run 0,
                    // 1, 2 and so on in list order. The number is the position read from
                    // imageCollection and imageCollection16, so it must match the picture's place
                    // there. Names are compared lower-cased and by prefix, so an entry only needs
                    // to match the start of the name as the country list spells it.
                    imageList.Add(new csCountryImage
                    {
                        Country = "abkhazia",
                        ImageIndex = int.Parse("0")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "afghanistan",
                        ImageIndex = int.Parse("1")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "aland islands",
                        ImageIndex = int.Parse("2")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "albania",
                        ImageIndex = int.Parse("3")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "algeria",
                        ImageIndex = int.Parse("4")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "american samoa",
                        ImageIndex = int.Parse("5")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "andorra",
                        ImageIndex = int.Parse("6")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "angola",
                        ImageIndex = int.Parse("7")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "anguilla",
                        ImageIndex = int.Parse("8")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "antigua and barbuda",
                        ImageIndex = int.Parse("9")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "argentina",
                        ImageIndex = int.Parse("10")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "armenia",
                        ImageIndex = int.Parse("11")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "aruba",
                        ImageIndex = int.Parse("12")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "australia",
                        ImageIndex = int.Parse("13")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "austria",
                        ImageIndex = int.Parse("14")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "azerbaijan",
                        ImageIndex = int.Parse("15")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "azores islands",
                        ImageIndex = int.Parse("16")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bahamas",
                        ImageIndex = int.Parse("17")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bahrain",
                        ImageIndex = int.Parse("18")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "balearic islands",
                        ImageIndex = int.Parse("19")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bangladesh",
                        ImageIndex = int.Parse("20")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "barbados",
                        ImageIndex = int.Parse("21")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "basque country",
                        ImageIndex = int.Parse("22")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "belarus",
                        ImageIndex = int.Parse("23")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "belgium",
                        ImageIndex = int.Parse("24")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "belize",
                        ImageIndex = int.Parse("25")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "benin",
                        ImageIndex = int.Parse("26")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bermuda",
                        ImageIndex = int.Parse("27")
                    });
                    // "bhutan 1" sits before "bhutan". A country named "Bhutan" does not start
                    // with "bhutan 1", so only the following entry, 29, applies to it.
                    imageList.Add(new csCountryImage
                    {
                        Country = "bhutan 1",
                        ImageIndex = int.Parse("28")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bhutan",
                        ImageIndex = int.Parse("29")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bolivia",
                        ImageIndex = int.Parse("30")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bonaire",
                        ImageIndex = int.Parse("31")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bosnia and herzegovina",
                        ImageIndex = int.Parse("32")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "botswana",
                        ImageIndex = int.Parse("33")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "brazil",
                        ImageIndex = int.Parse("34")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "british columbia",
                        ImageIndex = int.Parse("35")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "british indian ocean territory",
                        ImageIndex = int.Parse("36")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "british virgin islands",
                        ImageIndex = int.Parse("37")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "brunei",
                        ImageIndex = int.Parse("38")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "bulgaria",
                        ImageIndex = int.Parse("39")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "burkina faso",
                        ImageIndex = int.Parse("40")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "burundi",
                        ImageIndex = int.Parse("41")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "cambodia",
                        ImageIndex = int.Parse("42")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "cameroon",
                        ImageIndex = int.Parse("43")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "canada",
                        ImageIndex = int.Parse("44")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "canary islands",
                        ImageIndex = int.Parse("45")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "cape verde",
                        ImageIndex = int.Parse("46")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "cayman islands",
                        ImageIndex = int.Parse("47")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "central african republic",
                        ImageIndex = int.Parse("48")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "ceuta",
                        ImageIndex = int.Parse("49")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "chad",
                        ImageIndex = int.Parse("50")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "chile",
                        ImageIndex = int.Parse("51")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "china",
                        ImageIndex = int.Parse("52")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "christmas island",
                        ImageIndex = int.Parse("53")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "cocos island",
                        ImageIndex = int.Parse("54")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "colombia",
                        ImageIndex = int.Parse("55")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "comoros",
                        ImageIndex = int.Parse("56")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "cook islands",
                        ImageIndex = int.Parse("57")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "corsica",
                        ImageIndex = int.Parse("58")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "costa rica",
                        ImageIndex = int.Parse("59")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "croatia",
                        ImageIndex = int.Parse("60")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "cuba",
                        ImageIndex = int.Parse("61")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "curacao",
                        ImageIndex = int.Parse("62")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "cyprus",
                        ImageIndex = int.Parse("63")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "czech republic",
                        ImageIndex = int.Parse("64")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "democratic republic of congo",
                        ImageIndex = int.Parse("65")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "denmark",
                        ImageIndex = int.Parse("66")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "djibouti",
                        ImageIndex = int.Parse("67")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "dominica",
                        ImageIndex = int.Parse("68")
                    });
                    // "dominican republic" follows "dominica". A country named "Dominican
                    // Republic" first prefix-matches "dominica" and gets 68, then this later entry
                    // overwrites that with 69. "Dominica" itself does not start with "dominican
                    // republic" and keeps 68.
                    imageList.Add(new csCountryImage
                    {
                        Country = "dominican republic",
                        ImageIndex = int.Parse("69")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "east timor",
                        ImageIndex = int.Parse("70")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "ecuador",
                        ImageIndex = int.Parse("71")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "egypt",
                        ImageIndex = int.Parse("72")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "england",
                        ImageIndex = int.Parse("73")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "equatorial guinea",
                        ImageIndex = int.Parse("74")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "eritrea",
                        ImageIndex = int.Parse("75")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "estonia",
                        ImageIndex = int.Parse("76")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "ethiopia",
                        ImageIndex = int.Parse("77")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "european union",
                        ImageIndex = int.Parse("78")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "falkland islands",
                        ImageIndex = int.Parse("79")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "faroe islands",
                        ImageIndex = int.Parse("80")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "fiji",
                        ImageIndex = int.Parse("81")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "finland",
                        ImageIndex = int.Parse("82")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "france",
                        ImageIndex = int.Parse("83")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "french polynesia",
                        ImageIndex = int.Parse("84")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "gabon",
                        ImageIndex = int.Parse("85")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "galapagos islands",
                        ImageIndex = int.Parse("86")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "gambia",
                        ImageIndex = int.Parse("87")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "georgia",
                        ImageIndex = int.Parse("88")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "germany",
                        ImageIndex = int.Parse("89")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "ghana",
                        ImageIndex = int.Parse("90")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "gibraltar",
                        ImageIndex = int.Parse("91")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "greece",
                        ImageIndex = int.Parse("92")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "greenland",
                        ImageIndex = int.Parse("93")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "grenada",
                        ImageIndex = int.Parse("94")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "guam",
                        ImageIndex = int.Parse("95")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "guatemala",
                        ImageIndex = int.Parse("96")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "guernsey",
                        ImageIndex = int.Parse("97")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "guinea bissau",
                        ImageIndex = int.Parse("98")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "guinea",
                        ImageIndex = int.Parse("99")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "guyana",
                        ImageIndex = int.Parse("100")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "haiti",
                        ImageIndex = int.Parse("101")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "hawaii",
                        ImageIndex = int.Parse("102")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "honduras",
                        ImageIndex = int.Parse("103")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "hong kong",
                        ImageIndex = int.Parse("104")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "hungary",
                        ImageIndex = int.Parse("105")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "iceland",
                        ImageIndex = int.Parse("106")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "india",
                        ImageIndex = int.Parse("107")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "indonesia",
                        ImageIndex = int.Parse("108")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "iran",
                        ImageIndex = int.Parse("109")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "iraq",
                        ImageIndex = int.Parse("110")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "ireland",
                        ImageIndex = int.Parse("111")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "isle of man",
                        ImageIndex = int.Parse("112")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "israel",
                        ImageIndex = int.Parse("113")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "italy",
                        ImageIndex = int.Parse("114")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "ivory coast",
                        ImageIndex = int.Parse("115")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "jamaica",
                        ImageIndex = int.Parse("116")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "japan",
                        ImageIndex = int.Parse("117")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "jersey",
                        ImageIndex = int.Parse("118")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "jordan",
                        ImageIndex = int.Parse("119")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "kazakhstan",
                        ImageIndex = int.Parse("120")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "kenya",
                        ImageIndex = int.Parse("121")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "kiribati",
                        ImageIndex = int.Parse("122")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "kosovo",
                        ImageIndex = int.Parse("123")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "kuwait",
                        ImageIndex = int.Parse("124")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "kyrgyzstan",
                        ImageIndex = int.Parse("125")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "laos",
                        ImageIndex = int.Parse("126")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "latvia",
                        ImageIndex = int.Parse("127")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "lebanon",
                        ImageIndex = int.Parse("128")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "lesotho",
                        ImageIndex = int.Parse("129")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "liberia",
                        ImageIndex = int.Parse("130")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "libya",
                        ImageIndex = int.Parse("131")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "liechtenstein",
                        ImageIndex = int.Parse("132")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "lithuania",
                        ImageIndex = int.Parse("133")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "luxembourg",
                        ImageIndex = int.Parse("134")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "macao",
                        ImageIndex = int.Parse("135")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "madagascar",
                        ImageIndex = int.Parse("136")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "madeira",
                        ImageIndex = int.Parse("137")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "malawi",
                        ImageIndex = int.Parse("138")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "malaysia",
                        ImageIndex = int.Parse("139")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "maldives",
                        ImageIndex = int.Parse("140")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "mali",
                        ImageIndex = int.Parse("141")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "malta",
                        ImageIndex = int.Parse("142")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "marshall island",
                        ImageIndex = int.Parse("143")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "martinique",
                        ImageIndex = int.Parse("144")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "mauritania",
                        ImageIndex = int.Parse("145")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "mauritius",
                        ImageIndex = int.Parse("146")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "melilla",
                        ImageIndex = int.Parse("147")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "mexico",
                        ImageIndex = int.Parse("148")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "micronesia",
                        ImageIndex = int.Parse("149")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "moldova",
                        ImageIndex = int.Parse("150")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "monaco",
                        ImageIndex = int.Parse("151")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "mongolia",
                        ImageIndex = int.Parse("152")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "montenegro",
                        ImageIndex = int.Parse("153")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "montserrat",
                        ImageIndex = int.Parse("154")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "morocco",
                        ImageIndex = int.Parse("155")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "mozambique",
                        ImageIndex = int.Parse("156")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "myanmar",
                        ImageIndex = int.Parse("157")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "namibia",
                        ImageIndex = int.Parse("158")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "nato",
                        ImageIndex = int.Parse("159")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "nauru",
                        ImageIndex = int.Parse("160")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "nepal",
                        ImageIndex = int.Parse("161")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "netherlands",
                        ImageIndex = int.Parse("162")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "new zealand",
                        ImageIndex = int.Parse("163")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "nicaragua",
                        ImageIndex = int.Parse("164")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "niger",
                        ImageIndex = int.Parse("165")
                    });
                    // Same ordering rule as "dominica". "Nigeria" starts with "niger", so it gets
                    // 165 first and 166 here, while "Niger" does not start with "nigeria" and
                    // stays at 165.
                    imageList.Add(new csCountryImage
                    {
                        Country = "nigeria",
                        ImageIndex = int.Parse("166")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "niue",
                        ImageIndex = int.Parse("167")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "norfolk island",
                        ImageIndex = int.Parse("168")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "north korea",
                        ImageIndex = int.Parse("169")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "northen cyprus",
                        ImageIndex = int.Parse("170")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "northern marianas islands",
                        ImageIndex = int.Parse("171")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "norway",
                        ImageIndex = int.Parse("172")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "oman",
                        ImageIndex = int.Parse("173")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "orkney islands",
                        ImageIndex = int.Parse("174")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "ossetia",
                        ImageIndex = int.Parse("175")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "pakistan",
                        ImageIndex = int.Parse("176")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "palau",
                        ImageIndex = int.Parse("177")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "palestine",
                        ImageIndex = int.Parse("178")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "panama",
                        ImageIndex = int.Parse("179")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "papua new guinea",
                        ImageIndex = int.Parse("180")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "paraguay",
                        ImageIndex = int.Parse("181")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "peru",
                        ImageIndex = int.Parse("182")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "philippines",
                        ImageIndex = int.Parse("183")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "pitcairn islands",
                        ImageIndex = int.Parse("184")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "portugal",
                        ImageIndex = int.Parse("185")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "puerto rico",
                        ImageIndex = int.Parse("186")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "qatar",
                        ImageIndex = int.Parse("187")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "rapa nui",
                        ImageIndex = int.Parse("188")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "republic of macedonia",
                        ImageIndex = int.Parse("189")
                    });
                    // A list name of plain "Poland" does not start with "republic of poland", so
                    // this entry does not reach it. updatePendingCountries gives "Poland" this
                    // index, 190, by exact name.
                    imageList.Add(new csCountryImage
                    {
                        Country = "republic of poland",
                        ImageIndex = int.Parse("190")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "republic of the congo",
                        ImageIndex = int.Parse("191")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "romania",
                        ImageIndex = int.Parse("192")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "russia",
                        ImageIndex = int.Parse("193")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "rwanda",
                        ImageIndex = int.Parse("194")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "saba island",
                        ImageIndex = int.Parse("195")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "saint kitts and nevis",
                        ImageIndex = int.Parse("196")
                    });
                    // Only names beginning with "salvador" match. A name such as "El Salvador" is
                    // given this index, 197, in updatePendingCountries.
                    imageList.Add(new csCountryImage
                    {
                        Country = "salvador",
                        ImageIndex = int.Parse("197")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "samoa",
                        ImageIndex = int.Parse("198")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "san marino",
                        ImageIndex = int.Parse("199")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "sao tome and principe",
                        ImageIndex = int.Parse("200")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "sardinia",
                        ImageIndex = int.Parse("201")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "saudi arabia",
                        ImageIndex = int.Parse("202")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "scotland",
                        ImageIndex = int.Parse("203")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "senegal",
                        ImageIndex = int.Parse("204")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "serbia",
                        ImageIndex = int.Parse("205")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "seychelles",
                        ImageIndex = int.Parse("206")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "sierra leone",
                        ImageIndex = int.Parse("207")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "singapore",
                        ImageIndex = int.Parse("208")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "sint eustatius",
                        ImageIndex = int.Parse("209")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "sint maarten",
                        ImageIndex = int.Parse("210")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "slovakia",
                        ImageIndex = int.Parse("211")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "slovenia",
                        ImageIndex = int.Parse("212")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "solomon islands",
                        ImageIndex = int.Parse("213")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "somalia",
                        ImageIndex = int.Parse("214")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "somaliland",
                        ImageIndex = int.Parse("215")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "south africa",
                        ImageIndex = int.Parse("216")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "south korea",
                        ImageIndex = int.Parse("217")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "south sudan",
                        ImageIndex = int.Parse("218")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "spain",
                        ImageIndex = int.Parse("219")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "sri lanka",
                        ImageIndex = int.Parse("220")
                    });
                    // The abbreviated "st" entries match only list names spelled the same way.
                    // "Saint Barthelemy", "Saint Lucia" and "Saint Vincent and the Grenadines" get
                    // 221, 222 and 223 by exact name in updatePendingCountries.
                    imageList.Add(new csCountryImage
                    {
                        Country = "st barts",
                        ImageIndex = int.Parse("221")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "st lucia",
                        ImageIndex = int.Parse("222")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "st vincent and the grenadines",
                        ImageIndex = int.Parse("223")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "sudan",
                        ImageIndex = int.Parse("224")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "suriname",
                        ImageIndex = int.Parse("225")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "swaziland",
                        ImageIndex = int.Parse("226")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "sweden",
                        ImageIndex = int.Parse("227")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "switzerland",
                        ImageIndex = int.Parse("228")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "syria",
                        ImageIndex = int.Parse("229")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "taiwan",
                        ImageIndex = int.Parse("230")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "tajikistan",
                        ImageIndex = int.Parse("231")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "tanzania",
                        ImageIndex = int.Parse("232")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "thailand",
                        ImageIndex = int.Parse("233")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "tibet",
                        ImageIndex = int.Parse("234")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "togo",
                        ImageIndex = int.Parse("235")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "tokelau",
                        ImageIndex = int.Parse("236")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "tonga",
                        ImageIndex = int.Parse("237")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "transnistria",
                        ImageIndex = int.Parse("238")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "trinidad and tobago",
                        ImageIndex = int.Parse("239")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "tunisia",
                        ImageIndex = int.Parse("240")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "turkey",
                        ImageIndex = int.Parse("241")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "turkmenistan",
                        ImageIndex = int.Parse("242")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "turks and caicos",
                        ImageIndex = int.Parse("243")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "tuvalu",
                        ImageIndex = int.Parse("244")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "uganda",
                        ImageIndex = int.Parse("245")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "ukraine",
                        ImageIndex = int.Parse("246")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "united arab emirates",
                        ImageIndex = int.Parse("247")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "united kingdom",
                        ImageIndex = int.Parse("248")
                    });
                    // This index, 249, is the one updatePendingCountries assigns to many
                    // territories that have no entry of their own, so all of those show this same
                    // image.
                    imageList.Add(new csCountryImage
                    {
                        Country = "united nations",
                        ImageIndex = int.Parse("249")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "united states of america",
                        ImageIndex = int.Parse("250")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "uruguay",
                        ImageIndex = int.Parse("251")
                    });
                    // Spelled "uzbekistn" here, so a country named "Uzbekistan" does not
                    // prefix-match it. updatePendingCountries assigns 252 to that exact name
                    // instead.
                    imageList.Add(new csCountryImage
                    {
                        Country = "uzbekistn",
                        ImageIndex = int.Parse("252")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "vanuatu",
                        ImageIndex = int.Parse("253")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "vatican city",
                        ImageIndex = int.Parse("254")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "venezuela",
                        ImageIndex = int.Parse("255")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "vietnam",
                        ImageIndex = int.Parse("256")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "virgin islands",
                        ImageIndex = int.Parse("257")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "wales",
                        ImageIndex = int.Parse("258")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "western sahara",
                        ImageIndex = int.Parse("259")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "yemen",
                        ImageIndex = int.Parse("260")
                    });
                    imageList.Add(new csCountryImage
                    {
                        Country = "zambia",
                        ImageIndex = int.Parse("261")
                    });
                    // Last entry, 262. blank_image is the next slot after it.
                    imageList.Add(new csCountryImage
                    {
                        Country = "zimbabwe",
                        ImageIndex = int.Parse("262")
                    });

                    // Stamping pass. Every table entry is compared with every country, so the cost
                    // is 263 times the list size. Entries are visited in table order and each
                    // match overwrites ImageIndex, so the last matching entry decides a country's
                    // image. Countries that match no entry keep their previous ImageIndex.
                    foreach (csCountryImage img in imageList)
                    {
                        foreach (csCountry ctry in Program.MeetManager.countryList.allCountries)
                        {
                            // Both sides are lower-cased, and the prefix test already includes
                            // exact equality. Example: "Saudi Arabia" lower-cases to "saudi
                            // arabia" and matches entry 202. "Congo the" lower-cases to "congo
                            // the", which begins with no table name, so it is left to
                            // updatePendingCountries. A country with a null Name throws here,
                            // which aborts the whole pass and leaves loaded false.
                            if (ctry.Name.ToLower().Equals(img.Country.ToLower()) || ctry.Name.ToLower().StartsWith(img.Country.ToLower()))
                            {
                                // Overwrites any index set by an earlier entry or an earlier pass.
                                ctry.ImageIndex = img.ImageIndex;
                            }
                        }
                    }

                    // The overrides run after stamping so that their exact-name assignments win.
                    // In the other order the table pass would overwrite them wherever both apply.
                    updatePendingCountries();

                    List<csCountry> testCtry = Program.MeetManager.countryList.allCountries;
                    testCtry.FindAll(x => x.ImageIndex == 249);

                    // Reached only when no step above threw.
                    loaded = true;

                }
            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Returns the picture from imageCollection16 for the list entry matching the given
        /// country, or else the blank_image slot. The argument serves only as a search key. The
        /// image comes from the ImageIndex of the list entry that is found, not from the argument's
        /// own ImageIndex.
        /// </summary>
        internal static Image getImage(csCountry country)
        {
            try
            {
                // An empty or null name or code goes straight to the blank image without
                // searching. A null country throws on this test and reaches the catch, which gives
                // the same result.
                if (string.IsNullOrEmpty(country.Name) || string.IsNullOrEmpty(country.Three_letter_code))
                {
                    // Same fallback slot as the catch below, so an empty key and a failed lookup
                    // look identical to the caller.
                    return imageCollection16.Images[blank_image];
                }
                else
                {
                    // Unlike the other lookups in this class, this compare is exact and
                    // case-sensitive. The name and code tests are alternatives, so the first entry
                    // in list order that agrees on either one is used. With no match Find returns
                    // null, the next line throws, and the catch returns the blank image.
                    csCountry selection = Program.MeetManager.countryList.allCountries.Find(x => x.Name.Equals(country.Name) || x.Three_letter_code.Equals(country.Three_letter_code));
                    // An ImageIndex outside imageCollection16 also throws and falls back to
                    // blank_image.
                    return imageCollection16.Images[selection.ImageIndex];
                }
            }
            catch (Exception ex)
            {
                // Covers a null country, a failed search and an out-of-range index alike.
                return imageCollection16.Images[blank_image];
            }
        }



        /// <summary>
        /// Opens the picker dialog seeded with the box's current text. Once the dialog closes, it
        /// writes the chosen country back into the box and revalidates it. maximizedMode is passed
        /// on as checkCountry's updateMeetCountry flag, so in that mode a valid choice also updates
        /// the meet's country.
        /// </summary>
        internal static void displayForm(frmCountry countryfrm, TextEdit textCountry, PictureEdit picCountry, bool maximizedMode)
        {
            try
            {
                // Seeds the dialog with whatever the user has typed so far, which may be empty or
                // only part of a name.
                countryfrm.loadForm(textCountry.Text);
                countryfrm.setImageList(false);
                // ShowDialog blocks until the dialog closes, so CountrySelected is read only after
                // the user has finished with it.
                countryfrm.ShowDialog();
                // A null value leaves the text box as it was.
                if (CountrySelected != null)
                {
                    textCountry.Text = CountrySelected.Name;
                    // checkCountry recomputes CountrySelected from the name it has just been
                    // given. The final colour, picture and selection therefore follow its matching
                    // rules rather than the dialog's choice alone.
                    checkCountry(textCountry, picCountry, maximizedMode);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the same picker for a given name, with no text box to write back to. Whatever the
        /// dialog selects stays in CountrySelected for the caller to read afterwards.
        /// </summary>
        internal static void displayFormRecord(frmCountry countryfrm, string countryName)
        {
            try
            {
                // The name only seeds the dialog, and nothing is validated here.
                countryfrm.loadForm(countryName);
                countryfrm.setImageList(false);
                countryfrm.ShowDialog();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Sets CountrySelected to the first country, in list order, whose code or name starts with
        /// the given text, ignoring case. There is no exact-code step here, unlike checkCountry and
        /// getNationCode, so the result depends on list order when several countries share the
        /// prefix. Empty text matches every country and picks the first one. When nothing matches,
        /// Find's null is stored.
        /// </summary>
        internal static void setDefaultCountry(string countryName)
        {
            try
            {
                CountrySelected = Program.MeetManager.countryList.allCountries.Find(x => x.Three_letter_code.ToUpper().StartsWith(countryName.ToUpper()) || x.Name.ToUpper().StartsWith(countryName.ToUpper()));
            }
            catch (Exception ex)
            {
                // Reached for null text, and also when a country met during the search has a null
                // code or name, because ToUpper on it throws before Find finishes.
                CountrySelected = null;
            }
        }

        /// <summary>
        /// This validates the text in the box. A country whose three-letter code is the text, ignoring
        /// case, is taken first. Otherwise it is accepted only when exactly one country has a
        /// three-letter code or a name starting with it, ignoring case. For example, with countries
        /// "Niger" and "Nigeria", typing "Nige" matches both and is marked invalid, while "Nigeria"
        /// matches one and is accepted.
        /// </summary>
        internal static void checkCountry(TextEdit textCountry, PictureEdit picCountry, bool updateMeetCountry)
        {
            // Each non-empty outcome sets the colour, CountrySelected and the picture together, so
            // they stay in step. Exactly one match gives white, that country and a visible flag.
            // Anything else gives salmon, null and a hidden picture.
            try
            {
                // Empty text counts as invalid rather than as "no entry", and the meet country is
                // left untouched.
                if (string.IsNullOrEmpty(textCountry.Text))
                {
                    // The picture's previous image is not cleared here, only hidden.
                    CountrySelected = null;
                    picCountry.Visible = false;
                    textCountry.BackColor = Color.LightSalmon;
                }
                else
                {

                    // An exact three-letter code comes before the names that start with it: "NOR" is Norway.
                    List<csCountry> selection = Program.MeetManager.countryList.allCountries.FindAll(x => x.Three_letter_code.ToUpper().Equals(textCountry.Text.ToUpper()));
                    // Runs only when the exact-code search found nothing. Text that is an exact
                    // code therefore never falls through to this broader search, even when some
                    // name also starts with it.
                    if (selection.Count == 0)
                        selection = Program.MeetManager.countryList.allCountries.FindAll(x => x.Three_letter_code.ToUpper().StartsWith(textCountry.Text.ToUpper()) || x.Name.ToUpper().StartsWith(textCountry.Text.ToUpper()));
                    // Exactly one match is required. Zero matches and two or more both give the
                    // salmon background, which the meet-update test below reads back.
                    textCountry.BackColor = (selection.Count == 1) ? Color.White : Color.LightSalmon;
                    CountrySelected = (selection.Count == 1) ? selection[0] : null;
                    picCountry.Visible = (selection.Count == 1) ? true : false;
                    // The picture comes from imageCollection, not from imageCollection16 as in
                    // getImage. The index is the selected country's ImageIndex, which
                    // loadImagesCountry must already have set.
                    picCountry.Image = (selection.Count == 1) ? imageCollection.Images[selection[0].ImageIndex] : null;
                    // The white background doubles as the "exactly one match" flag here, so only
                    // an accepted entry updates the meet.
                    if (updateMeetCountry && textCountry.BackColor == Color.White)
                    {
                        // Stores the text as typed, not the matched country's code or name.
                        // Entering "nor" stores "nor".
                        Program.MeetManager.TaltaniaMeet.meetCountry = textCountry.Text;
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies the list box's selected row into CountrySelected.
        /// </summary>
        internal static bool selectCountry(DevExpress.XtraEditors.ImageListBoxControl countryList)
        {
            try
            {
                // The "as" cast yields null when nothing is selected or the item is not a
                // csCountry.
                CountrySelected = countryList.SelectedItem as csCountry;
                // Returns true even when the cast gave null, so true only means that no exception
                // occurred.
                return true;
            }
            catch (Exception ex)
            {
                // The catch clears the selection and returns false.
                CountrySelected = null;
                return false;
            }
        }

        /// <summary>
        /// Rebinds the list box to the countries whose code or name starts with the search text,
        /// ignoring case, and restores the full list for empty text. There is no exact-code step
        /// here, because every prefix match is shown anyway.
        /// </summary>
        internal static void filterList(DevExpress.XtraEditors.ImageListBoxControl countryList, TextEdit textSearch)
        {
            try
            {
                // Empty text binds the shared list object itself. A filter binds the new list
                // returned by FindAll, so filtering never removes anything from allCountries. A
                // country with a null code or name makes the filter throw, and the list box keeps
                // its previous source.
                countryList.DataSource = string.IsNullOrEmpty(textSearch.Text) ? Program.MeetManager.countryList.allCountries :
                Program.MeetManager.countryList.allCountries.FindAll(x => x.Three_letter_code.ToUpper().StartsWith(textSearch.Text.ToUpper()) || x.Name.ToUpper().StartsWith(textSearch.Text.ToUpper()));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Prepares the picker list. It clears any earlier selection, then binds the full shared
        /// list with its text, value and image-index properties.
        /// </summary>
        internal static void displayCountryList(DevExpress.XtraEditors.ImageListBoxControl countryList)
        {
            try
            {
                // Cleared first so that an earlier selection does not carry over into this list.
                CountrySelected = null;
                // The data source is set before the member names, which are resolved against its
                // items.
                countryList.DataSource = Program.MeetManager.countryList.allCountries;

                countryList.DisplayMember = DISPLAY_MEMBER;
                countryList.ValueMember = VALUE_MEMBER;
                // Each row's image slot comes from the property named by
                // csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX. That property shows the right flags
                // only after loadImagesCountry has stamped the countries.
                countryList.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Assigns images, by exact and case-sensitive full name, to countries that the prefix pass
        /// cannot reach because their list names do not start with any table entry. Each call is
        /// independent: a name missing from the list is skipped and the remaining calls still run.
        /// This runs after the prefix pass, so where both apply, the value set here is the one
        /// kept.
        /// </summary>
        private static void updatePendingCountries()
        {
            try
            {

                // 249 is the index the table gives "united nations". Every name assigned 249 here
                // shows that same image.
                updateImage(249, "Antarctica");
                updateImage(249, "Bouvet Island (Bouvetoya)");
                updateImage(54, "Cocos (Keeling) Islands");
                updateImage(249, "Mayotte");
                updateImage(65, "Congo the"); // democratic republic of congo
                updateImage(65, "Congo the");
                // "El Salvador" lower-cases to "el salvador", which does not start with the
                // table's "salvador", so the prefix pass misses it and this line supplies 197.
                updateImage(197, "El Salvador");
                updateImage(249, "South Georgia and the South Sandwich Islands");
                // "Åland Islands" lower-cases to "åland islands", which does not start with "aland
                // islands", so the prefix pass leaves it and it is assigned 249 here.
                updateImage(249, "Åland Islands");
                // 83 is the table's "france" index, reused here and below for French Guiana, the
                // French Southern Territories and Guadeloupe.
                updateImage(83, "French Guiana");
                updateImage(83, "French Southern Territories");
                updateImage(178, "Palestinian Territory");
                updateImage(83, "Guadeloupe");
                updateImage(249, "Heard Island and McDonald Islands");
                // 254 is the "vatican city" entry. This list name begins with "holy see", which no
                // table name matches.
                updateImage(254, "Holy See (Vatican City State)");
                // 115 is the "ivory coast" entry, reached here through the list's other name.
                updateImage(115, "Cote d'Ivoire");
                updateImage(169, "North Korea");
                updateImage(217, "South Korea");
                updateImage(125, "Kyrgyzstan"); // Kyrgyz Republic
                updateImage(126, "Lao People's Democratic Republic");
                // "Curaçao" keeps its cedilla when lower-cased, so it does not start with
                // "curacao". This line gives it 62.
                updateImage(62, "Curaçao");
                updateImage(249, "New Caledonia");
                updateImage(171, "Northern Mariana Islands the");
                updateImage(249, "United States Minor Outlying Islands");
                updateImage(249, "United States Minor Outlying Islands");
                // "Poland" does not start with the table's "republic of poland", so 190 is given
                // here.
                updateImage(190, "Poland"); // republic of poland
                updateImage(249, "Timor-Leste");
                updateImage(249, "Reunion");
                updateImage(221, "Saint Barthelemy");
                updateImage(249, "Saint Helena");
                updateImage(222, "Saint Lucia");
                updateImage(249, "Saint Martin");
                updateImage(249, "Saint Pierre and Miquelon");
                updateImage(223, "Saint Vincent and the Grenadines"); // grenadine islands
                updateImage(249, "Svalbard & Jan Mayen Islands");
                updateImage(189, "Macedonia");
                updateImage(257, "United States Virgin Islands");
                // "uzbekistan" does not start with the table's "uzbekistn", so the prefix pass
                // leaves this country and 252 is set here.
                updateImage(252, "Uzbekistan");
                updateImage(249, "Wallis and Futuna");
                updateImage(249, "Disputed Territory");
                updateImage(249, "Spratly Islands");

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Sets ImageIndex on the first country whose Name equals the given name exactly, with case
        /// and accents significant.
        /// </summary>
        private static void updateImage(int index, string name)
        {
            try
            {
                // When no country has that name, Find returns null and the assignment throws. The
                // catch then skips it silently, so a misspelled name here has no visible effect.
                Program.MeetManager.countryList.allCountries.Find(x => x.Name.Equals(name)).ImageIndex = index;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// This returns the code of the country whose code is the text, or else of the first country
        /// whose code or name starts with the text, ignoring case. Like setDefaultCountry, an
        /// ambiguous prefix resolves to the first country in list order, and empty text returns the
        /// first country's code.
        /// </summary>
        public static string getNationCode(string txtCountry)
        {
            // The existing summary gives the lookup rule. This body chains two searches with ?? to
            // apply it.
            try
            {
                // The exact-code search runs over the whole list first, and only a null result
                // starts the prefix search over codes and names. A country with a null code or
                // name met during either search throws.
                csCountry val = Program.MeetManager.countryList.allCountries.Find(x => x.Three_letter_code.ToUpper().Equals(txtCountry.ToUpper()))
                    ?? Program.MeetManager.countryList.allCountries.Find(x => x.Three_letter_code.ToUpper().StartsWith(txtCountry.ToUpper()) || x.Name.ToUpper().StartsWith(txtCountry.ToUpper()));
                // When neither search matches, the result is an empty string rather than null.
                return (val == null) ? string.Empty : val.Three_letter_code;
            }
            catch (Exception ex)
            {
                // Same empty string as the no-match case. Null text, a null code or name in the
                // list, and no match at all therefore look identical to the caller.
                return string.Empty;
            }
        }


    }
}
