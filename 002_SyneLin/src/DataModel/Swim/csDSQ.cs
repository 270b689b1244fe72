/*
 * Holds one csDSQ entry, made of a Code, a FinaCode, a Category and a description in English,
 * Spanish and Russian, and builds the text a bound list shows for it. DisplayMember is rebuilt on
 * every read. getCategory turns the category into a resource string, and getDescription picks the
 * description that matches the APP_LANGUAGE setting, so a change of that setting shows on the next
 * read.
 */
namespace SyneLin.DataModel.Swim
{    
    [System.Serializable()]
    public class csDSQ
    {
        private int imageIndex;
        private string code = string.Empty;
        private string finaCode = string.Empty;
        private string description = string.Empty;
        private string description_es = string.Empty;
        private string description_ru = string.Empty;
        private string displayMember = string.Empty;
        private string category = string.Empty;

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string FinaCode
        {
            get { return finaCode; }
            set { finaCode = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string Description_es
        {
            get { return description_es; }
            set { description_es = value; }
        }

        public string Description_ru
        {
            get { return description_ru; }
            set { description_ru = value; }
        }

        public string DisplayMember
        {
            get
            {
                // Example: Category "relay", FinaCode "R1" and an English setting give the
                // DSQ_Relay resource text, then "-R1: ", then Description. A null FinaCode or
                // description adds nothing, since C# string concatenation treats null as empty.
                return this.getCategory()+"-" + this.finaCode + ": " + this.getDescription();
            }
        }


        private string getCategory()
        {
            try
            {
                // The match ignores case through ToUpper, which uses the current culture. Any
                // value not listed, including the empty default, is returned as typed.
                switch (category.ToUpper())
                {
                    case "RACE":
                        return SyneLin.TranslateResources.Strings.DSQ_Race;
                    case "RELAY":
                        return SyneLin.TranslateResources.Strings.DSQ_Relay;
                    case "START":
                        return SyneLin.TranslateResources.Strings.DSQ_Start;
                    case "BACKSTROKE":
                        return SyneLin.TranslateResources.Strings.APPLICATION_Backstroke;
                    case "BREASTSTROKE":
                        return SyneLin.TranslateResources.Strings.APPLICATION_Breaststroke;
                    case "FREESTYLE":
                        return SyneLin.TranslateResources.Strings.APPLICATION_Freestyle;
                    case "BUTTERFLY":
                        return SyneLin.TranslateResources.Strings.APPLICATION_Butterfly;
                    case "MEDLEY":
                        return SyneLin.TranslateResources.Strings.APPLICATION_Medley;
                    default: return this.category;
                }
            }
            catch (System.Exception)
            {
                return category;
            }
        }

        private string getDescription()
        {
            try
            {
                // The setting must equal one of these culture names exactly; any other value, such
                // as "es-MX", falls back to the English Description. A language whose text was
                // never set yields the empty string, with no fallback to English.
                switch (SyneLin.Properties.Settings.Default.APP_LANGUAGE)
                {
                    case "en-EN":
                        return this.description;
                    case "es-ES":
                        return this.description_es;
                    case "ru-RU":
                        return this.description_ru;
                    default: return this.description;
                }
            }
            catch (System.Exception)
            {
                return this.description;
            }
        }


        public string Category
        {
            get { return category; }
            set { category = value; }
        }
    }
}
