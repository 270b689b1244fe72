/*
 * Keeps the meet's swimming records and checks results against them. Record sets live in
 * Program.MeetManager.TaltaniaMeet.RecordsList as csMainRecord entries (general and masters). Each
 * set holds per-event csMeetBasicEvent items whose RecordsList carries the csRecord entries, and
 * the create methods fill these sets either from an XML file or as empty templates. After a heat,
 * checkRecordsInResults runs detectRecords, which fills each swimmer's BrokenRecordList, recurses
 * into splits and relay first legs, and lets deleteSlowerRecords leave a record only with the
 * fastest breaker; it then orders the lists, marks the tree rows and can write new championship
 * records. setStatusBarRecord reads the lists that detection leaves behind, so it shows nothing
 * new until detection has run.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using SyneLin.DataModel.Swim;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyneLin.TranslateResources;
using SyneLin.AppActions.Common;
using SyneLin.Properties;
using System.Xml.Serialization;
using System.Xml;

namespace SyneLin.AppActions.Meet
{
    /// <summary>
    /// All members are static and share their state through Program.MeetManager; the class holds no
    /// instance data.
    /// </summary>
    public static class csRecordsManager
    {
        /// <summary>
        /// Short codes stored in csRecord.Type and User_type. The switches in
        /// getDescriptionForRecord and checkRecordType compare against these exact strings, so a
        /// code written in a different case falls to their default branches.
        /// </summary>
        public const string world_record = "WR";
        public const string european_record = "ER";
        public const string north_american_record = "NAR";
        public const string south_american_record = "SAR";
        public const string asian_record = "ASR";
        public const string african_record = "AFR";
        public const string oceanian_record = "OCR";
        public const string national_record = "NR";
        public const string championship_record = "CR";
        public const string olympic_record = "OR";
        public const string other_record = "RR";
        public const string junior_record = "JR";
        public const string masters_record = "MR";
        public const string age_group_record = "AR";
        /// <summary>
        /// Continent codes that checkSwimmerContinent compares with csCountry.Continent_code when
        /// deciding continental records.
        /// </summary>
        public const string north_america = "NA";
        public const string south_america = "SA";
        public const string europe = "EU";
        public const string asia = "AS";
        public const string oceania = "OC";
        public const string africa = "AF";
        /// <summary>
        /// Eleven codes: the six regional ones plus national, championship, other and Olympic, with
        /// WR first; JR, MR and AR are not included.
        /// </summary>
        public static List<string> defaultRecordTypesList = new List<string>() { "WR", "ER", "NAR", "SAR", "ASR", "AFR", "OCR", "NR", "CR", "RR", "OR" };
        /// <summary>
        /// Filled with country names by loadCountryList and empty until that runs.
        /// </summary>
        public static List<string> countryList = new List<string>();

        /// <summary>
        /// Stored as an int in csMainRecord.Type. addNewRecord, deleteRecord and setVideoWallRecord
        /// pick a set by these values, and a csRecord's IsMaster flag chooses masters over general.
        /// </summary>
        public enum MAIN_RECORDS
        {
            general = 0,
            masters = 1,
            both = 2
        }

        /// <summary>
        /// Key argument of getContinentName; america has a single entry, so getContinentName
        /// returns the shared America strings for both north and south.
        /// </summary>
        public enum CONTINENTS
        {
            europe = 0,
            africa = 1,
            america = 2,
            asia = 3,
            oceania = 4
        }

        /// <summary>
        /// Value argument of getContinentName; main_name has the same value 0 as CONTINENTS.europe,
        /// which getContinentName uses to select the plain continent name.
        /// </summary>
        public enum RECORD_TYPE_VALUE
        {
            main_name = 0,
            short_name = 1,
            long_name = 2,
        }

        /// <summary>
        /// Rank that checkRecordType writes into csRecord.Subtype. Lower numbers sort first, so
        /// after sorting, BrokenRecordList[0] is the top-ranked record and getImageIndex turns it
        /// into the row icon. The values start at 1, and any Subtype outside 1 to 5 maps to the
        /// timer image.
        /// </summary>
        public enum ORDER_RECORDS
        {
            world_record = 1,
            continental_record = 2,
            national_record = 3,
            championship_record = 4,
            others = 5,
        }

        public enum NODE_TYPE
        {
            main = 0,
            gender = 1,
            stroke = 2,
            distance = 3,
            record = 4
        }

        /// <summary>
        /// Column positions 0 to 15 in display order, with object_col last.
        /// </summary>
        public enum TREE_COLS
        {
            event_name = 0,
            type = 1,
            description = 2,
            user_type = 3,
            user_description = 4,
            fromYear = 5,
            toYear = 6,
            record_holder = 7,
            record_time = 8,
            country = 9,
            country_flag = 10,
            country_button = 11,
            club = 12,
            date = 13,
            place = 14,
            object_col = 15
        }

        /// <summary>
        /// Widths keyed by column name, not by TREE_COLS position; country_flag, country_button and
        /// object_col have no entry.
        /// </summary>
        public enum TREE_WIDTH
        {
            event_name = 178,
            type = 45,
            description = 120,
            user_type = 43,
            user_description = 129,
            fromYear = 42,
            toYear = 39,
            record_holder = 95,
            record_time = 90,
            country = 62,
            club = 62,
            date = 70,
            place = 79
        }

        /// <summary>
        /// Matches the input, ignoring case, against each country's name and its two-letter and
        /// three-letter codes, and against its number as text (uppercasing leaves digits
        /// unchanged). It returns the first match's Name. No match gives an empty string; a null
        /// input throws inside the lambda and also ends in an empty string through the catch.
        /// </summary>
        internal static string getCountryName(string swimmerCountry)
        {
            try
            {
                csCountry auxCountry = Program.MeetManager.countryList.allCountries.Find(x => x.Name.ToUpper().Equals(swimmerCountry.ToUpper()) ||
                                                                                          x.Two_letter_code.ToUpper().Equals(swimmerCountry.ToUpper()) ||
                                                                                          x.Three_letter_code.ToUpper().Equals(swimmerCountry.ToUpper()) ||
                                                                                          x.Country_number.ToString().Equals(swimmerCountry.ToUpper()));

                return auxCountry == null ? string.Empty : auxCountry.Name;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Maps each of the eleven codes in defaultRecordTypesList to its localized long text, with
        /// NAR using the shared America text. JR, MR, AR, null and unknown codes reach the default
        /// branch and return an empty string.
        /// </summary>
        public static string getDescriptionForRecord(string recordType)
        {
            try
            {
                switch (recordType)
                {
                    case world_record:
                        return Strings.RECORDS_WRLong;
                    case european_record:
                        return Strings.RECORDS_ERLong;
                    case north_american_record:
                        return Strings.RECORDS_AMRLong;
                    case south_american_record:
                        return Strings.RECORDS_SARLong;
                    case asian_record:
                        return Strings.RECORDS_ASRLong;
                    case african_record:
                        return Strings.RECORDS_AFRLong;
                    case oceanian_record:
                        return Strings.RECORDS_OCRLong;
                    case national_record:
                        return Strings.RECORDS_NRLong;
                    case championship_record:
                        return Strings.RECORDS_CRLong;
                    case olympic_record:
                        return Strings.RECORDS_OrLong;
                    case other_record:
                        return Strings.RECORDS_OtherRLong;
                    default:
                        return string.Empty;
                }
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The list is replaced before filling, so repeated calls do not stack names. If reading
        /// allCountries throws, the new list keeps whatever names were added before the failure.
        /// </summary>
        public static void loadCountryList()
        {
            try
            {
                countryList = new List<string>();
                
                foreach (csCountry country in Program.MeetManager.countryList.allCountries)
                {
                    countryList.Add(country.Name);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the general record set for the meet's pool length from an XML file in the
        /// application directory and adds it only when the meet has no general set yet. An existing
        /// general set is kept untouched and the loaded data is dropped, yet the confirmation
        /// message still appears whenever loading succeeds. The splash screen is hidden on both the
        /// normal path and the failing path.
        /// </summary>
        public static void createDefaultRecordList()
        {
            try
            {
                // Cargamos las plusmarcas por metros (Listado XML)
                csScreenLoadManager.loadSplashScreen((int)csScreenLoadManager.SCREEN_TYPE.loading);

                List<csMainRecord> recordsList = new List<csMainRecord>();

                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched during Load.
                doc.XmlResolver = null;
                
                // Only a pool length of exactly "25m" selects the short-course file; any other
                // value selects the long-course file.
                string file = AppDomain.CurrentDomain.BaseDirectory + (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25m") ? Settings.Default.WR_SCM_FILE : Settings.Default.WR_LCM_FILE);

                doc.Load(file);
                
                // The loaded document is read back through a new XmlTextReader that also has no
                // resolver, so deserialization follows the same resolution rule as Load.
                using (TextReader tr = new StringReader(doc.OuterXml))
                {
                    using (XmlTextReader reader = new XmlTextReader(tr))
                    {
                        reader.XmlResolver = null;

                        // The file's root must deserialize as a list of csMainRecord; a mismatch
                        // throws and ends in the catch with nothing added.
                        XmlSerializer ser = new XmlSerializer(typeof(List<csMainRecord>));

                        recordsList = (List<csMainRecord>)ser.Deserialize(reader);
                    }
                }

                // Takes the first set marked general. If the file has none, auxRecord is null, the
                // next line throws, and the catch hides the splash screen without showing a
                // message.
                csMainRecord auxRecord = recordsList.Find(x => x.Type == (int)MAIN_RECORDS.general);

                // Name is replaced with the localized text whatever the file contained.
                auxRecord.Name = Strings.RECORDS_General;
                auxRecord.Type = (int)MAIN_RECORDS.general;

                if (Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == (int)MAIN_RECORDS.general) == null)
                {
                    // Las añadimos a la prueba
                    Program.MeetManager.TaltaniaMeet.RecordsList.Add(auxRecord);
                }

                csScreenLoadManager.Hide();

                // The message shows the pool length and the date setting for the chosen file,
                // using the same "25m" test as the path so both refer to the same course.
                csAppManager.Show(Program.MeetManager.TaltaniaMeet.meetpoolLength + " " + Strings.RECORDS_WRAdded1 + "\n" + Strings.RECORDS_WRAdded2 + " " + (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25m") ? Settings.Default.WR_SCM_DATE : Settings.Default.WR_LCM_DATE), Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                csScreenLoadManager.Hide();
            }
        }

        /// <summary>
        /// Builds an empty general set by reusing the meet's general entry or appending a new one,
        /// then replacing its whole event list, so any records it held are discarded. Each event
        /// then gets exactly three placeholder records (world, national and championship). Gender,
        /// stroke, course and event data are copied from the event; no age range or time is
        /// assigned here.
        /// </summary>
        public static void createDefaultRecordListEmpty()
        {
            try
            {
                // Creamos la primera plusmarca (la general)
                csMainRecord auxRecord = Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == (int)MAIN_RECORDS.general);
                
                if (auxRecord == null)
                {
                    auxRecord = new csMainRecord();
                    
                    Program.MeetManager.TaltaniaMeet.RecordsList.Add(auxRecord);
                }

                auxRecord.Name = Strings.RECORDS_General;
                auxRecord.Type = (int)MAIN_RECORDS.general;
                
                auxRecord.EventsRecordsList = new List<csMeetBasicEvent>();
                // The events that csSwimManager.createEventsList(true) returns decide which record
                // slots exist.
                auxRecord.EventsRecordsList = csSwimManager.createEventsList(true);

                foreach (csMeetBasicEvent eventRecord in auxRecord.EventsRecordsList)
                {
                    // Introducimos las plusmarcas vacías para cada evento (por defecto sólo introducimos las no masters y sin rango de edades)
                    eventRecord.RecordsList = new List<csRecord>();

                    // Type and User_type start equal, as do Description and User_description; the
                    // User_ fields are the ones later shown in status bar menus and on the video
                    // wall.
                    eventRecord.RecordsList.Add(new csRecord() { Type = csRecordsManager.world_record, User_type = csRecordsManager.world_record, Gender = eventRecord.eventGender, Course = Program.MeetManager.TaltaniaMeet.meetpoolLength, Description = Strings.RECORDS_WRLong, User_description = Strings.RECORDS_WRLong, Stroke = eventRecord.eventStroke, EventKey = eventRecord.eventKey, EventName = eventRecord.EventName });

                    eventRecord.RecordsList.Add(new csRecord() { Type = csRecordsManager.national_record, User_type = csRecordsManager.national_record, Gender = eventRecord.eventGender, Course = Program.MeetManager.TaltaniaMeet.meetpoolLength, Description = Strings.RECORDS_NRLong, User_description = Strings.RECORDS_NRLong, Stroke = eventRecord.eventStroke, EventKey = eventRecord.eventKey, EventName = eventRecord.EventName });

                    eventRecord.RecordsList.Add(new csRecord() { Type = csRecordsManager.championship_record, User_type = csRecordsManager.championship_record, Gender = eventRecord.eventGender, Course = Program.MeetManager.TaltaniaMeet.meetpoolLength, Description = Strings.RECORDS_CRLong, User_description = Strings.RECORDS_CRLong, Stroke = eventRecord.eventStroke, EventKey = eventRecord.eventKey, EventName = eventRecord.EventName });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the masters set the same way as the empty general set, replacing its event list.
        /// Instead of three open records, each event gets one world record per masters category of
        /// the event's gender. Every entry has IsMaster set to true, which routes it to this set in
        /// addNewRecord and deleteRecord and switches detectRecords to age checks.
        /// </summary>
        public static void createDefaultMastersRecordList()
        {
            try
            {
                csScreenLoadManager.loadSplashScreen((int)csScreenLoadManager.SCREEN_TYPE.loading);

                // Creamos la primera plusmarca (la de masters)
                csMainRecord auxRecord = Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == (int)MAIN_RECORDS.masters);

                if (auxRecord == null)
                {
                    auxRecord = new csMainRecord();

                    Program.MeetManager.TaltaniaMeet.RecordsList.Add(auxRecord);
                }

                auxRecord.Name = Strings.RECORDS_Masters;
                auxRecord.Type = (int)MAIN_RECORDS.masters;

                auxRecord.EventsRecordsList = new List<csMeetBasicEvent>();
                auxRecord.EventsRecordsList = csSwimManager.createEventsList(true);

                // Individual and relay categories are fetched once and filtered per event below.
                List<csCategory> categoryList = csSwimManager.getMastersCategories();
                List<csCategory> relayCategoryList = csSwimManager.getMastersRelaysCategories();

                foreach (csMeetBasicEvent swimevent in auxRecord.EventsRecordsList)
                {
                    // Introducimos las plusmarcas vacías para cada evento
                    swimevent.RecordsList = new List<csRecord>();
                   
                    // Masters
                    if (csSwimManager.isRelay(swimevent.eventKey, false) == -1)
                    {
                        // Only categories whose Gender equals the event's gender are used, so an
                        // event with no matching category keeps an empty record list.
                        foreach (csCategory category in categoryList.FindAll(x => x.Gender.Equals(swimevent.eventGender)).ToList())
                        {
                            swimevent.RecordsList.Add(new csRecord() { Type = csRecordsManager.world_record, User_type = csRecordsManager.world_record, FromYear = category.FromAge, ToYear = category.ToAge, Gender = swimevent.eventGender, Course = Program.MeetManager.TaltaniaMeet.meetpoolLength, Description = Strings.RECORDS_WRLong, User_description = Strings.RECORDS_WRLong, IsMaster = true, Stroke = swimevent.eventStroke, EventKey = swimevent.eventKey, EventName = swimevent.EventName });
                        }
                    }
                    else
                    {
                        foreach (csCategory relayCategory in relayCategoryList.FindAll(x => x.Gender.Equals(swimevent.eventGender)).ToList())
                        {
                            swimevent.RecordsList.Add(new csRecord() { Type = csRecordsManager.world_record, User_type = csRecordsManager.world_record, FromYear = relayCategory.FromYear, ToYear = relayCategory.ToYear, Gender = swimevent.eventGender, Course = Program.MeetManager.TaltaniaMeet.meetpoolLength, Description = Strings.RECORDS_WRLong, User_description = Strings.RECORDS_WRLong, IsMaster = true, Stroke = swimevent.eventStroke, EventKey = swimevent.eventKey, EventName = swimevent.EventName });
                        }
                    }
                }

                csScreenLoadManager.Hide();
            }
            catch (Exception ex)
            {
                csScreenLoadManager.Hide();
            }
        }

        /// <summary>
        /// key picks the continent from CONTINENTS and value picks the form: 0 gives the continent
        /// name, 1 the short code and 2 the long description. For example, key 3 (asia) with value
        /// 1 returns the Asian short-code text. Unknown keys or values fall out of the switch and
        /// return an empty string.
        /// </summary>
        public static string getContinentName(int key, int value)
        {
            try
            {
                switch (key)
                {
                    case (int)CONTINENTS.europe:
                        switch (value)
                        {
                            case (int)CONTINENTS.europe:
                                return Strings.RECORDS_Europe;
                            case (int)RECORD_TYPE_VALUE.short_name:
                                return Strings.RECORDS_ER;
                            case (int)RECORD_TYPE_VALUE.long_name:
                                return Strings.RECORDS_ERLong;
                        }
                        break;
                    case (int)CONTINENTS.america:
                        switch (value)
                        {
                            case (int)CONTINENTS.europe:
                                return Strings.RECORDS_America;
                            case (int)RECORD_TYPE_VALUE.short_name:
                                return Strings.RECORDS_AMR;
                            case (int)RECORD_TYPE_VALUE.long_name:
                                return Strings.RECORDS_AMRLong;
                        }
                        break;
                    case (int)CONTINENTS.africa:
                        switch (value)
                        {
                            case (int)CONTINENTS.europe:
                                return Strings.RECORDS_Africa;
                            case (int)RECORD_TYPE_VALUE.short_name:
                                return Strings.RECORDS_AFR;
                            case (int)RECORD_TYPE_VALUE.long_name:
                                return Strings.RECORDS_AFRLong;
                        }
                        break;
                    case (int)CONTINENTS.asia:
                        switch (value)
                        {
                            case (int)CONTINENTS.europe:
                                return Strings.RECORDS_Asia;
                            case (int)RECORD_TYPE_VALUE.short_name:
                                return Strings.RECORDS_ASR;
                            case (int)RECORD_TYPE_VALUE.long_name:
                                return Strings.RECORDS_ASRLong;
                        }
                        break;
                    case (int)CONTINENTS.oceania:
                        switch (value)
                        {
                            case (int)CONTINENTS.europe:
                                return Strings.RECORDS_Oceania;
                            case (int)RECORD_TYPE_VALUE.short_name:
                                return Strings.RECORDS_OCR;
                            case (int)RECORD_TYPE_VALUE.long_name:
                                return Strings.RECORDS_OCRLong;
                        }
                        break;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Chooses the masters or general set by IsMaster, then the event whose key equals EventKey
        /// exactly, and appends the record. If the set or event is missing, a Find returns null and
        /// the call throws; the catch drops the record without any signal to the caller.
        /// </summary>
        internal static void addNewRecord(csRecord pRecord)
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == (pRecord.IsMaster ? (int)MAIN_RECORDS.masters: (int)MAIN_RECORDS.general)).EventsRecordsList.Find(x => x.eventKey.Equals(pRecord.EventKey)).RecordsList.Add(pRecord);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses the same lookup as addNewRecord. List.Remove deletes the first entry it treats as
        /// equal, and nothing changes if none matches or the set or event is missing.
        /// </summary>
        internal static void deleteRecord(csRecord pRecord)
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == (pRecord.IsMaster ? (int)MAIN_RECORDS.masters : (int)MAIN_RECORDS.general)).EventsRecordsList.Find(x => x.eventKey.Equals(pRecord.EventKey)).RecordsList.Remove(pRecord);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Removes only the first set whose Type equals recordType; an absent type changes nothing.
        /// </summary>
        internal static void deleteRecordList(int recordType)
        {
            try
            {
                csMainRecord auxRecord = Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == recordType);
                
                if (auxRecord != null)
                {
                    Program.MeetManager.TaltaniaMeet.RecordsList.Remove(auxRecord);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Adds to each swimmer's BrokenRecordList every record the result beats and returns
        /// whether any swimmer got one. fromRelay is set when checking a relay's first leg;
        /// fromIndividualLap is set when checking a split, and then individualLapTime is tested
        /// instead of the final result. The swimmers are walked once per record set, and their
        /// lists are cleared only on the first set of a top-level call, so split and first-leg
        /// checks append to what the full result found. An empty RecordsList or an unknown event
        /// returns false and leaves the lists as they were.
        /// </summary>
        public static bool detectRecords(List<csMeetSwimmerEvent> SwimmersList, string eventKey, bool fromRelay = false, bool fromIndividualLap = false, int individualLapTime = 0)
        {
            try
            {
                bool broken = false;
                List<csMeetSwimmerEvent> f_legList = new List<csMeetSwimmerEvent>();

                if (Program.MeetManager.TaltaniaMeet.RecordsList.Count == 0)
                {
                    return false;
                }

                int auxRecLevel = 0;
                foreach (csMainRecord recordList in Program.MeetManager.TaltaniaMeet.RecordsList)
                {
                    // Detectamos plusmarcas
                    csMeetBasicEvent basicEvent = Program.MeetManager.getItemEvent(eventKey);
                    
                    if (basicEvent == null)
                    {
                        return false;
                    }

                    // For a mixed individual event, the search text is reduced to distance plus
                    // stroke with no gender, so the Contains match below finds the per-gender
                    // record events for that distance and stroke.
                    string eventToSearch = eventKey;

                    if (basicEvent.eventGender.Equals("X") && csSwimManager.isRelay(eventKey, false) == -1)
                    {
                        eventToSearch = basicEvent.eventDistance + csSwimManager.getStroke(basicEvent.eventStroke);
                    }

                    // Uses Contains, not equality, so every record event whose key includes the
                    // search text is taken; several events of the same distance and stroke can be
                    // joined this way.
                    List<csMeetBasicEvent> eventList = recordList.EventsRecordsList.FindAll(x => x.eventKey.Contains(eventToSearch)).ToList();

                    if (eventList == null)
                    {
                        return false;
                    }

                    // Sorts slowest first; deleteSlowerRecords later restores fastest-first order.
                    SwimmersList.Sort((x, y) => y.SwimmerResultTimeMilliSeconds.CompareTo(x.SwimmerResultTimeMilliSeconds));

                    foreach (csMeetSwimmerEvent swimmer in SwimmersList)
                    {
                        // Resets the list only in a top-level call on the first record set;
                        // recursive calls and later sets keep what earlier passes added.
                        if (!fromRelay && !fromIndividualLap && auxRecLevel == 0)
                        {
                            swimmer.BrokenRecordList = new List<csRecord>();
                        }
                        
                        foreach (csMeetBasicEvent basicRecordEvent in eventList)
                        {
                            foreach (csRecord record in basicRecordEvent.RecordsList)
                            {
                                // A record is a candidate when the genders match, the status is
                                // "VALID", and the time is set (not int.MinValue) and lower than
                                // or equal to the record time, so equalling a record counts. In
                                // lap mode the split time is tested instead of the final time.
                                if (record.Gender.Equals(swimmer.SwimmerEntered.swimmerGender) && swimmer.ResultStatus.Equals("VALID") && (fromIndividualLap ? individualLapTime : swimmer.SwimmerResultTimeMilliSeconds) <= record.TimeMilliSeconds && (fromIndividualLap || swimmer.SwimmerResultTimeMilliSeconds != int.MinValue) && (!fromIndividualLap || individualLapTime != int.MinValue))
                                {
                                    bool are_in_group = false;

                                    // FromYear and ToYear both equal to int.MinValue mark an open
                                    // record with no age limit.
                                    if (record.FromYear == int.MinValue && record.ToYear == int.MinValue)
                                    {
                                        are_in_group = true;
                                    }
                                    else
                                    {
                                        // Masters ranges are ages. An individual's age is the
                                        // current calendar year minus the birth year, and a
                                        // relay's age is the sum of its members' ages. For
                                        // example, members aged 30, 35, 40 and 45 sum to 150,
                                        // which falls in a 120 to 159 range.
                                        if (record.IsMaster)
                                        {
                                            int auxAge = 0;

                                            if (csSwimManager.isRelay(record.EventKey, false) == -1)
                                            {
                                                auxAge = DateTime.Now.Year - swimmer.SwimmerEntered.swimmerBirthYear;
                                            }
                                            else
                                            {
                                                foreach (csMeetSwimmer relaySwimmer in swimmer.RelayMembersList)
                                                {
                                                    auxAge = auxAge + (DateTime.Now.Year - relaySwimmer.swimmerBirthYear);
                                                }
                                            }

                                            if (auxAge >= record.FromYear)
                                            {
                                                // When ToYear equals the top bound (100 for
                                                // individual, 400 for relay), the upper check is
                                                // bypassed by comparing ToYear with itself. An
                                                // individual aged 102 therefore still counts for a
                                                // range ending at 100; in every other case the age
                                                // must not exceed ToYear.
                                                int auxToYear = record.ToYear == (csSwimManager.isRelay(record.EventKey, false) == -1 ? 100 : 400) ? record.ToYear : auxAge;

                                                if (auxToYear <= record.ToYear)
                                                {
                                                    are_in_group = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Non-masters ranges are birth years, and the
                                            // swimmer's birth year must lie inclusively between
                                            // FromYear and ToYear.
                                            if (swimmer.SwimmerEntered.swimmerBirthYear >= record.FromYear && swimmer.SwimmerEntered.swimmerBirthYear <= record.ToYear)
                                            {
                                                are_in_group = true;
                                            }
                                        }
                                    }
                              
                                    // checkRecordType also writes the record's Subtype. It runs
                                    // before the clone, so the copy carries that rank.
                                    if (checkRecordType(record, swimmer.SwimmerEntered) && are_in_group)
                                    {
                                        // A clone is stored so that NewTimeRecordMilliSeconds, the
                                        // time that broke the record, can be set without changing
                                        // the stored record.
                                        csRecord auxRecord = (csRecord)record.Clone();
                                        auxRecord.NewTimeRecordMilliSeconds = fromIndividualLap ? individualLapTime : swimmer.SwimmerResultTimeMilliSeconds;
                                        swimmer.BrokenRecordList.Add(auxRecord);
                                    }
                                }
                            }
                        }
                        
                        // Record para la primera posta, si estamos en una posta
                        if (csSwimManager.isRelay(eventKey, false) != -1)
                        {
                            // checkRelayFirstMember rebuilds swimmer.FirstSwimmer and runs
                            // detection for it; the first legs are collected so they can be pruned
                            // against each other at the end.
                            checkRelayFirstMember(eventKey, swimmer);

                            if (swimmer.FirstSwimmer != null)
                            {
                                f_legList.Add(swimmer.FirstSwimmer);
                            }
                        }
                        else
                        {
                            // Split checks start only from a full-result call, so a split check
                            // never recurses into further splits.
                            if (!fromIndividualLap)
                            {
                                foreach (csLaps split in swimmer.LapTimesList)
                                {
                                    // The split's key joins its parsed lap, the event's stroke and
                                    // the swimmer's gender, so it targets the individual event of
                                    // that shorter distance.
                                    string auxEventKeyLapToCheck = csSwimManager.parseLap(split.Lap) + csSwimManager.getStroke(basicEvent.eventStroke) + swimmer.SwimmerEntered.swimmerGender;
                                    List<csMeetSwimmerEvent> auxSwimmer = new List<csMeetSwimmerEvent>() { swimmer };

                                    // Splits whose lap label contains the event distance are
                                    // skipped, which leaves out the split that equals the full
                                    // race.
                                    if (!split.Lap.Contains(basicEvent.eventDistance))
                                    {
                                        // Runs on a one-element list with the split time. Hits are
                                        // appended to this swimmer's BrokenRecordList because the
                                        // recursive call does not reset it.
                                        detectRecords(auxSwimmer, auxEventKeyLapToCheck, false, true, split.TimeMilliSeconds);
                                    }
                                }
                            }
                        }

                        // Set before deleteSlowerRecords prunes, so true can be returned even when
                        // every broken record is later removed in favour of a faster swimmer.
                        if (swimmer.BrokenRecordList.Count != 0)
                        {
                            broken = true;
                        }
                    }

                    // Counts the record sets processed, so only the first pass may reset the
                    // lists.
                    auxRecLevel++;
                }

                // Pruning runs once after all sets. First legs are pruned separately, so they are
                // compared only with each other.
                deleteSlowerRecords(SwimmersList, eventKey, fromIndividualLap, individualLapTime);

                if (f_legList.Count != 0)
                {
                    deleteSlowerRecords(f_legList, eventKey, fromIndividualLap, individualLapTime);
                }

                return broken;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// For each swimmer, drops any broken record that another swimmer of the same gender with a
        /// different license also broke with the same Type, User_type and age range at a strictly
        /// lower time. For example, if A swam 55.10 and B 54.90 and both beat the national record,
        /// A loses it and B keeps it; equal times leave it with both. Each swimmer's list is then
        /// ordered by Subtype, and the whole list is sorted fastest first.
        /// </summary>
        public static void deleteSlowerRecords(List<csMeetSwimmerEvent> SwimmersList, string eventKey, bool fromIndividualLap = false, int individualLapTime = 0)
        {
            try
            {
                foreach (csMeetSwimmerEvent swimmer in SwimmersList)
                {
                    List<csRecord> slowerRecords = new List<csRecord>();

                    foreach (csRecord rec in swimmer.BrokenRecordList)
                    {
                        // Buscamos el récord en todos los participantes
                        foreach (csMeetSwimmerEvent swimmers in SwimmersList.FindAll(x => !x.SwimmerEntered.swimmerLicense.Equals(swimmer.SwimmerEntered.swimmerLicense) && x.SwimmerEntered.swimmerGender.Equals(swimmer.SwimmerEntered.swimmerGender)).ToList())
                        {
                            // Compares the other swimmer's NewTimeRecordMilliSeconds with this
                            // swimmer's final result, or with individualLapTime in lap mode.
                            if (swimmers.BrokenRecordList.Find(x => x.Type == rec.Type && x.User_type == rec.User_type && x.FromYear == rec.FromYear && x.ToYear == rec.ToYear && x.NewTimeRecordMilliSeconds < (fromIndividualLap ? individualLapTime : swimmer.SwimmerResultTimeMilliSeconds)) != null)
                            {
                                slowerRecords.Add(rec);
                            }
                        }
                    }

                    if (slowerRecords.Count != 0)
                    {
                        foreach (csRecord recordToRemove in slowerRecords)
                        {
                            swimmer.BrokenRecordList.Remove(recordToRemove);
                            // The report text is cleared once anything is removed.
                            swimmer.ReportsRecordsBroken = string.Empty;
                        }
                    }

                    // OrderBy keeps equal Subtypes in their existing order and assigns a new list
                    // instance.
                    swimmer.BrokenRecordList = swimmer.BrokenRecordList.OrderBy(x => x.Subtype).ToList();
                }

                // Sorts ascending by result time, fastest first.
                SwimmersList.Sort((x, y) => x.SwimmerResultTimeMilliSeconds.CompareTo(y.SwimmerResultTimeMilliSeconds));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Decides whether a swimmer is eligible for a record type and, as a side effect, writes
        /// the record's rank into Subtype. Individual events use the swimmer's own country; relays
        /// use the country of the club whose license matches, or an empty string when no club is
        /// found. National records compare that country with the record's Country by name, code or
        /// number, and continental records need a country on that continent. World, championship
        /// and every other code always qualify. Any exception, such as from a null country, returns
        /// false.
        /// </summary>
        public static bool checkRecordType(csRecord record, csMeetSwimmer swimmer)
        {
            try
            {
                string swimmerCountry = string.Empty;

                if (csSwimManager.isRelay(record.EventKey, false) == -1)
                {
                    swimmerCountry =  swimmer.swimmerCountry.ToUpper();
                }
                else
                {
                    // Si es posta la nacionalidad será la del club del miembro de la posta
                    csMeetClub club = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(swimmer.ClubLicense));
                    swimmerCountry = club == null ? string.Empty : club.clubCountry.ToUpper();
                }

                switch (record.Type)
                {
                    case csRecordsManager.national_record:
                        record.Subtype = (int)ORDER_RECORDS.national_record;
                        // The swimmer's country is already uppercased, so names and letter codes
                        // match regardless of case.
                        return record.Country.Name.ToUpper().Equals(swimmerCountry) || record.Country.Two_letter_code.ToUpper().Equals(swimmerCountry) || record.Country.Three_letter_code.ToUpper().Equals(swimmerCountry) || record.Country.Country_number.ToString().Equals(swimmerCountry);
                    case csRecordsManager.european_record:
                        record.Subtype = (int)ORDER_RECORDS.continental_record;
                        return checkSwimmerContinent(csRecordsManager.europe, swimmerCountry);
                    case csRecordsManager.north_american_record:
                        record.Subtype = (int)ORDER_RECORDS.continental_record;
                        return checkSwimmerContinent(csRecordsManager.north_america, swimmerCountry);
                    case csRecordsManager.south_american_record:
                        record.Subtype = (int)ORDER_RECORDS.continental_record;
                        return checkSwimmerContinent(csRecordsManager.south_america, swimmerCountry);
                    case csRecordsManager.asian_record:
                        record.Subtype = (int)ORDER_RECORDS.continental_record;
                        return checkSwimmerContinent(csRecordsManager.asia, swimmerCountry);
                    case csRecordsManager.african_record:
                        record.Subtype = (int)ORDER_RECORDS.continental_record;
                        return checkSwimmerContinent(csRecordsManager.africa, swimmerCountry);
                    case csRecordsManager.oceanian_record:
                        record.Subtype = (int)ORDER_RECORDS.continental_record;
                        return checkSwimmerContinent(csRecordsManager.oceania, swimmerCountry);
                    case csRecordsManager.world_record:
                        record.Subtype = (int)ORDER_RECORDS.world_record;
                        return true;
                    case csRecordsManager.championship_record:
                        record.Subtype = (int)ORDER_RECORDS.championship_record;
                        return true;
                    default:
                        record.Subtype = (int)ORDER_RECORDS.others;
                        return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when at least one country with the given continent code matches value by
        /// uppercased name, two-letter or three-letter code, or number text. value must already be
        /// uppercase for letters to match.
        /// </summary>
        private static bool checkSwimmerContinent(string continent, string value)
        {
            try
            {
                return Program.MeetManager.countryList.allCountries.Find(x => x.Continent_code.Equals(continent) && (x.Name.ToUpper().Equals(value) || x.Two_letter_code.ToUpper().Equals(value) || x.Three_letter_code.ToUpper().Equals(value) || x.Country_number.ToString().Equals(value))) == null ? false : true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Only the stored fields are uppercased, so value must be uppercase for names and letter
        /// codes to match. Returns null when nothing matches or on error.
        /// </summary>
        internal static csCountry getCountry(string value)
        {
            try
            {
                return Program.MeetManager.countryList.allCountries.Find(x => x.Name.ToUpper().Equals(value) || x.Two_letter_code.ToUpper().Equals(value) || x.Three_letter_code.ToUpper().Equals(value) || x.Country_number.ToString().Equals(value));
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// World records get their own image; continental, national, championship and other records
        /// share one. A Subtype that checkRecordType never set, or any other value, falls to the
        /// timer image.
        /// </summary>
        internal static int getImageIndex(csRecord record)
        {
            try
            {
                switch (record.Subtype)
                {
                    case (int)ORDER_RECORDS.world_record:
                        return csTreeMeetManager.TREE_IMAGE_WR;
                    case (int)ORDER_RECORDS.continental_record:
                        return csTreeMeetManager.TREE_IMAGE_RECORD;
                    case (int)ORDER_RECORDS.national_record:
                        return csTreeMeetManager.TREE_IMAGE_RECORD;
                    case (int)ORDER_RECORDS.championship_record:
                        return csTreeMeetManager.TREE_IMAGE_RECORD;
                    case (int)ORDER_RECORDS.others:
                        return csTreeMeetManager.TREE_IMAGE_RECORD;
                    default:
                        // No break yet
                        return csTreeMeetManager.TREE_IMAGE_TIMER_RECORD;
                }
            }
            catch (Exception ex)
            {
                return csTreeMeetManager.TREE_IMAGE_TIMER_RECORD;
            }
        }

        /// <summary>
        /// Builds two drop-downs from the heat tree's top-level rows: one for broken records and
        /// one for records broken by relay first legs. Each button is added to the status bar only
        /// if it has at least one item. Each item carries its row and tree in Tag, so clicking it
        /// selects that row through selectNodeFromStatusBar. Existing status bar items are left in
        /// place, so each call appends new buttons.
        /// </summary>
        public static void setStatusBarRecord(TreeList treeHeat, StatusStrip recStatusBar)
        {
            try
            {
                ToolStripDropDownButton recordsMenu = new ToolStripDropDownButton();
                recordsMenu.Image = csResultsManager.imageList.Images[csTreeMeetManager.TREE_IMAGE_RECORD];
                recordsMenu.Text = Strings.RECORDS_RecordsBeaten;

                ToolStripDropDownButton f_LegRecordsMenu = new ToolStripDropDownButton();
                f_LegRecordsMenu.Image = csResultsManager.imageList.Images[csTreeMeetManager.TREE_IMAGE_FIRST_LEG];
                f_LegRecordsMenu.Text = Strings.RECORDS_BeatenFirstMember; // Plusmarcas en posta

                bool records = false;
                bool f_legRecords = false;

                foreach (TreeListNode node in treeHeat.Nodes)
                {
                    // Hacemos visibles los botones de plusmarcas
                    csMeetSwimmerEvent swimmer = node.GetValue((int)csResultsManager.RESULTS_COLUMNS.object_col) as csMeetSwimmerEvent;

                    // Obtenemos las plusmarcas "standard"
                    foreach (csRecord record in swimmer.BrokenRecordList)
                    {
                        // The item text gives the user description, the age range when FromYear is
                        // set, the event name, the previous record time, the heat and lane (with
                        // side lane), the swimmer's name and the full result time.
                        string menuText = Strings.RECORDS_New + " " + record.User_description + ((record.FromYear == int.MinValue)? string.Empty : " " + record.FromYear.ToString() + "-" + record.ToYear.ToString()) + "  => " + record.EventName + " " + Strings.RECORDS_Previous + csResultsManager.convertTimeFromMilliseconds(record.TimeMilliSeconds) + " => " + Strings.APPLICATION_Heat + ": " + swimmer.SwimmerHeatNumber.ToString() + " - " + Strings.APPLICATION_Lane + ": " + swimmer.SwimmerLaneNumber.ToString() + swimmer.SwimmerSideLaneNumber + ". " + swimmer.SwimmerEntered.swimmerName + " " + swimmer.SwimmerEntered.swimmerFamilyName + " " + csResultsManager.convertTimeFromMilliseconds(swimmer.SwimmerResultTimeMilliSeconds);

                        Image recordImage = csResultsManager.imageList.Images[csRecordsManager.getImageIndex(record)];

                        ToolStripMenuItem item = new ToolStripMenuItem(menuText, recordImage, selectNodeFromStatusBar);
                        item.Tag = new csTreeNodes() { fromNode = node, auxTree = treeHeat };

                        recordsMenu.DropDownItems.Add(item);

                        records = true;
                    }

                    // Metemos las plusmarcas de la primera posta
                    if (csSwimManager.isRelay(swimmer.EventKey, false) != -1 && swimmer.FirstSwimmer != null)
                    {
                        // First-leg items show the first swimmer's name and
                        // NewTimeRecordMilliSeconds (the split that broke the record) rather than
                        // the relay's final time.
                        foreach (csRecord record in swimmer.FirstSwimmer.BrokenRecordList)
                        {
                            string menuText = Strings.RECORDS_New + " " + record.User_description + ((record.FromYear == int.MinValue) ? string.Empty : " " + record.FromYear.ToString() + "-" + record.ToYear.ToString()) + "  => " + record.EventName + " " + Strings.RECORDS_Previous + csResultsManager.convertTimeFromMilliseconds(record.TimeMilliSeconds) + " => " + Strings.APPLICATION_Heat + ": " + swimmer.SwimmerHeatNumber.ToString() + " - " + Strings.APPLICATION_Lane + ": " + swimmer.SwimmerLaneNumber.ToString() + swimmer.SwimmerSideLaneNumber + ". " + swimmer.FirstSwimmer.SwimmerEntered.swimmerName + " " + swimmer.FirstSwimmer.SwimmerEntered.swimmerFamilyName + " " + csResultsManager.convertTimeFromMilliseconds(record.NewTimeRecordMilliSeconds);

                            Image recordImage = csResultsManager.imageList.Images[csRecordsManager.getImageIndex(record)];

                            ToolStripMenuItem item = new ToolStripMenuItem(menuText, recordImage, selectNodeFromStatusBar);
                            item.Tag = new csTreeNodes() { fromNode = node, auxTree = treeHeat };

                            f_LegRecordsMenu.DropDownItems.Add(item);

                            f_legRecords = true;
                        }
                    }
                }

                // A button is added only if at least one item went into it.
                if (records)
                {
                    recStatusBar.Items.Add(recordsMenu);
                }

                if (f_legRecords)
                {
                    recStatusBar.Items.Add(f_LegRecordsMenu);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Click handler for the status bar items. It ignores senders that are not menu items or
        /// that have no csTreeNodes tag; otherwise it selects the stored row and makes it the
        /// tree's focused node.
        /// </summary>
        private static void selectNodeFromStatusBar(object sender, EventArgs e)
        {
            try
            {
                // Evento que seleciona el nodo de un récord roto desde la barra de estado
                ToolStripMenuItem item = sender as ToolStripMenuItem;

                if (item == null)
                {
                    return;
                }

                csTreeNodes treeNodo = item.Tag as csTreeNodes;

                if (treeNodo == null)
                {
                    return;
                }

                treeNodo.fromNode.Selected = true;
                treeNodo.auxTree.FocusedNode = treeNodo.fromNode;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Keeps the first of any entries that share Type, FromYear, ToYear, IsMaster and the
        /// previous record TimeMilliSeconds; later matches are collected and then removed through
        /// List.Remove. Repeats can arise because detection can meet the same record more than
        /// once, for instance when splits are checked again on each record-set pass.
        /// </summary>
        private static void deleteDuplicatedRecords(List<csRecord> recordList)
        {
            try
            {
                List<csRecord> recToDelete = new List<csRecord>();

                // Each pair is compared once, with j after i, so n entries take n·(n−1)/2
                // comparisons.
                for (int i = 0; i < recordList.Count; i++)
                {
                    csRecord obj1 = recordList[i];

                    for (int j = i + 1; j < recordList.Count; j++)
                    {
                        csRecord obj2 = recordList[j];

                        if (obj1.Type.Equals(obj2.Type) && obj1.FromYear == obj2.FromYear && obj1.ToYear == obj2.ToYear && obj1.TimeMilliSeconds == obj2.TimeMilliSeconds && obj1.IsMaster == obj2.IsMaster)
                        {
                            recToDelete.Add(obj2);
                        }
                    }
                }

                foreach(csRecord auxRec in recToDelete)
                {
                    recordList.Remove(auxRec);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs record detection for the heat's event, then walks the tree's top-level rows. For
        /// each row it removes repeated entries, sorts the list by Subtype so the top-ranked record
        /// comes first, and sets the icon and focus when the row has records. If the meet
        /// auto-updates records, a running event is given and all its heats are finished, it then
        /// writes the championship records from the fastest swimmers.
        /// </summary>
        public static void checkRecordsInResults(TreeList treeHeat, List<csMeetSwimmerEvent> SwimmersList, csMeetHeats runningHeat, csMeetBasicEvent runningEvent = null, csMeetSwimmerEvent fastestMaleSwimmer = null, csMeetSwimmerEvent fastestFemaleSwimmer = null)
        {
            try
            {
                detectRecords(SwimmersList, runningHeat.HeatEvent.eventKey);

                foreach (TreeListNode node in treeHeat.Nodes)
                {
                    csMeetSwimmerEvent swimmer = node.GetValue((int)csResultsManager.RESULTS_COLUMNS.object_col) as csMeetSwimmerEvent;
                
                    deleteDuplicatedRecords(swimmer.BrokenRecordList);

                    // Sorts ascending, so a world record (Subtype 1) comes first and index 0 gives
                    // the strongest icon.
                    swimmer.BrokenRecordList.Sort((x,y)=>x.Subtype.CompareTo(y.Subtype));

                    // Las plusmarcas de las postas van asociadas a los del primer swimmer de la posta
                    if (csSwimManager.isRelay(runningHeat.HeatEvent.eventKey, false) != -1)
                    {
                        if (swimmer.FirstSwimmer != null)
                        {
                            if (swimmer.FirstSwimmer.BrokenRecordList.Count != 0)
                            {
                                // A first-leg record sets the icon here, but a record on the relay
                                // itself, checked next, overrides it.
                                node.StateImageIndex = csRecordsManager.getImageIndex(swimmer.FirstSwimmer.BrokenRecordList[0]);
                                treeHeat.SetFocusedNode(node);
                                node.Selected = true;
                            }
                        }
                    }

                    if (swimmer.BrokenRecordList.Count != 0)
                    {
                        node.StateImageIndex = csRecordsManager.getImageIndex(swimmer.BrokenRecordList[0]);
                        // Each row with a record takes focus in turn, so the last such row ends up
                        // focused.
                        treeHeat.SetFocusedNode(node);
                        node.Selected = true;
                    }
                }

                // Actualización automática de plusmarcas de campeonato tras acabarse la prueba
                if (Program.MeetManager.TaltaniaMeet.AutoUpdateMeetRecords && runningEvent != null && csResultsManager.AllHeatsFinished(runningEvent))
                {
                    // Runs after the checks above, so rows are marked against the old championship
                    // times before those times are overwritten.
                    updateMeetRecords(runningHeat, fastestMaleSwimmer, fastestFemaleSwimmer);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// For each record set and each record event matching the heat's event (searched without
        /// gender for mixed individual events), takes the fastest male for "M" events and the
        /// fastest female for any other gender. It overwrites that gender's championship record
        /// with the swimmer's time and name, the country (the swimmer's own for individual events,
        /// the club's for relays), the club name, and the meet's start date and city. It does not
        /// compare against the old time, so the stored record becomes the given result. A null
        /// fastest swimmer throws at the record lookup, and the outer catch skips all remaining
        /// updates.
        /// </summary>
        private static void updateMeetRecords(csMeetHeats runningHeat, csMeetSwimmerEvent fastestMaleSwimmer, csMeetSwimmerEvent fastestFemaleSwimmer)
        {
            try
            {
                foreach (csMainRecord recordList in Program.MeetManager.TaltaniaMeet.RecordsList) // Bucle por tipos de plusmarcas
                {
                    string eventToSearch = runningHeat.HeatEvent.eventKey;
                    csMeetBasicEvent eventData = Program.MeetManager.getItemEvent(runningHeat.HeatEvent.eventKey);

                    if (eventData.eventGender.Equals("X") && csSwimManager.isRelay(runningHeat.HeatEvent.eventKey, false) == -1)
                    {
                        eventToSearch = eventData.eventDistance + csSwimManager.getStroke(eventData.eventStroke);
                    }

                    foreach (csMeetBasicEvent evt in recordList.EventsRecordsList.FindAll(x => x.eventKey.Contains(eventToSearch)).ToList()) // Bucle por los tipos de pruebas con el mismo estilo y distancia (pueden ser prueba para cada sexo, pruebas individuales o prueba individual y de posta a la vez)
                    {
                        csMeetSwimmerEvent swimmer = evt.eventGender.Equals("M") ? fastestMaleSwimmer : fastestFemaleSwimmer;
                        // The record must be of type CR and match the swimmer's gender; events
                        // without one are left unchanged.
                        csRecord recordItem = evt.RecordsList.Find(x => x.EventKey.Contains(eventToSearch) && x.Type.Equals(csRecordsManager.championship_record) && x.Gender.Equals(swimmer.SwimmerEntered.swimmerGender));

                        if (recordItem != null)
                        {
                            // Kept as a separate try, so a missing club or country only interrupts
                            // the country and club fields, while time, holder, date and place are
                            // still written.
                            try
                            {
                                csMeetClub club = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(swimmer.SwimmerEntered.ClubLicense));
                                string SwimmerCountry = csSwimManager.isRelay(runningHeat.HeatEvent.eventKey, false) == -1 ? swimmer.SwimmerEntered.swimmerCountry.ToUpper() : club.clubCountry.ToUpper();

                                recordItem.Country = Program.MeetManager.countryList.allCountries.Find(x => x.Name.ToUpper().Equals(SwimmerCountry) ||
                                                                                          x.Two_letter_code.ToUpper().Equals(SwimmerCountry) ||
                                                                                          x.Three_letter_code.ToUpper().Equals(SwimmerCountry) ||
                                                                                          x.Country_number.ToString().Equals(SwimmerCountry));
                                
                                recordItem.ClubFederation = club.clubName;
                            }
                            catch (Exception ex)
                            {

                            }

                            // Datos sobre la posta, si es posta, y sobre el nadador, si es individual
                            recordItem.TimeMilliSeconds = swimmer.SwimmerResultTimeMilliSeconds;
                            // Individual holders get the family name followed by the name; relays
                            // get only the entered name.
                            recordItem.RecordHolder = (csSwimManager.isRelay(runningHeat.HeatEvent.eventKey, false) == -1 ? swimmer.SwimmerEntered.swimmerFamilyName + " " : string.Empty) + swimmer.SwimmerEntered.swimmerName;
                            // Uses the meet start date in the current culture's short format, not
                            // the day of the race.
                            recordItem.Date = Program.MeetManager.TaltaniaMeet.meetStartDate.ToShortDateString();
                            recordItem.Place = Program.MeetManager.TaltaniaMeet.meetCity;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds relay.FirstSwimmer from the first relay member and checks that leg's splits
        /// against individual records. Distance is the first of "50", "100" and "200" found in the
        /// key, and stroke is "FR" or "ME", with medley mapped to "BK" because the first medley leg
        /// is backstroke. The individual key is distance, stroke and the first member's gender; for
        /// example, "100" with "ME" gives "100BK" plus the gender. Shorter distances are checked
        /// first from the relay splits, and every hit collects in the single FirstSwimmer's list.
        /// </summary>
        private static void checkRelayFirstMember(string relayEventKey, csMeetSwimmerEvent relay)
        {
            try
            {
                // Sacamos la distancia
                string distance = (new List<string>() { "50", "100", "200" }).Find(x => relayEventKey.IndexOf(x) != -1);

                // With no known distance, FirstSwimmer is left as it was.
                if (string.IsNullOrEmpty(distance))
                {
                    return;
                }

                // Sacamos el estilo
                string stroke = (new List<string>() { "FR", "ME" }).Find(x => relayEventKey.IndexOf(x) != -1);

                // Keys with neither FR nor ME return without a first-leg check.
                if (string.IsNullOrEmpty(stroke))
                {
                    return;
                }

                // Sacamos el sexo
                string gender = relay.RelayMembersList[0].swimmerGender;

                switch (stroke)
                {
                    case "FR":
                        // Freestyle keeps its code; only medley is rewritten.
                        stroke = "FR";
                        break;
                    case "ME":
                        stroke = "BK";
                        break;
                }

                string basicEventKey = distance + stroke + gender;

                // A new object is created on each call, so earlier first-leg results are replaced
                // rather than merged.
                relay.FirstSwimmer = new csMeetSwimmerEvent();
                relay.FirstSwimmer.EventKey = basicEventKey;
                relay.FirstSwimmer.SwimmerEntered = (csMeetSwimmer)(relay.RelayMembersList[0]).Clone();
                // Marked VALID so that the status test in detectRecords accepts the leg whatever
                // the relay's own status is.
                relay.FirstSwimmer.ResultStatus = "VALID";

                List<csMeetSwimmerEvent> auxSwimmer = new List<csMeetSwimmerEvent>() { relay.FirstSwimmer };

                // Each detectRecords call passes fromRelay as true, so the leg's list is not reset
                // between distances and collects the 50, 100 and 200 hits together.
                switch (distance)
                {
                    case "50":
                        // The first lap whose label contains "50" gives the leg time. A missing
                        // split makes Find return null, and the catch ends all remaining checks.
                        relay.FirstSwimmer.SwimmerResultTimeMilliSeconds = relay.LapTimesList.Find(x => x.Lap.Contains("50")).TimeMilliSeconds;
                        detectRecords(auxSwimmer, basicEventKey, true);
                        break;
                    case "100":
                        // Primero miramos la posta de 50 que es súper fácil. Así que dar replica para que sólo salga un récord
                        string auxEventKey50 = "50" + stroke + gender;

                        relay.FirstSwimmer.SwimmerResultTimeMilliSeconds = relay.LapTimesList.Find(x => x.Lap.Contains("50")).TimeMilliSeconds;
                        // For a 100 leg, the 50 split is checked against the 50 event first, then
                        // the 100 split against the full key.
                        detectRecords(auxSwimmer, auxEventKey50, true);

                        relay.FirstSwimmer.SwimmerResultTimeMilliSeconds = relay.LapTimesList.Find(x => x.Lap.Contains("100")).TimeMilliSeconds;
                        detectRecords(auxSwimmer, basicEventKey, true);
                        break;
                    case "200":
                        // Primero miramos la posta de 50 y 100 que es súper fácil. Así que dar replica para que sólo salga un récord
                        string auxEventKey50x200 = "50" + stroke + gender;
                        string auxEventKey100x200 = "100" + stroke + gender;

                        relay.FirstSwimmer.SwimmerResultTimeMilliSeconds = relay.LapTimesList.Find(x => x.Lap.Contains("50")).TimeMilliSeconds;
                        detectRecords(auxSwimmer, auxEventKey50x200, true);

                        relay.FirstSwimmer.SwimmerResultTimeMilliSeconds = relay.LapTimesList.Find(x => x.Lap.Contains("100")).TimeMilliSeconds;
                        detectRecords(auxSwimmer, auxEventKey100x200, true);

                        // For a 200 leg, the 50, 100 and 200 splits are checked in that order,
                        // each against its own individual event.
                        relay.FirstSwimmer.SwimmerResultTimeMilliSeconds = relay.LapTimesList.Find(x => x.Lap.Contains("200")).TimeMilliSeconds;
                        detectRecords(auxSwimmer, basicEventKey, true);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Looks only in the general set, for the event whose key equals eventKey and its first
        /// record of type recType that has a time (not int.MinValue). A national record must also
        /// have a Country name equal to recCountry, ignoring case. On a match it shows User_type
        /// and the formatted time and returns true; with no match it hides both labels and returns
        /// false. If a lookup throws, such as for a missing set or event, it returns false and
        /// leaves the labels as they were.
        /// </summary>
        public static bool setVideoWallRecord(string eventKey, string recType, string recCountry, DevExpress.XtraEditors.LabelControl labelRecType, DevExpress.XtraEditors.LabelControl labelRecTime)
        {
            try
            {
                csRecord recordItem = Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == (int)MAIN_RECORDS.general).EventsRecordsList.Find(x => x.eventKey.Equals(eventKey)).RecordsList.Find(x => x.Type.Equals(recType) && x.TimeMilliSeconds != int.MinValue && (recType.Equals(csRecordsManager.national_record) ? x.Country.Name.ToUpper().Equals(recCountry.ToUpper()) : true));

                if (recordItem != null)
                {
                    labelRecType.Text = recordItem.User_type;
                    labelRecTime.Text = csResultsManager.convertTimeFromMilliseconds(recordItem.TimeMilliSeconds);
                    labelRecType.Visible = true;
                    labelRecTime.Visible = true;

                    return true;
                }

                labelRecType.Visible = false;
                labelRecTime.Visible = false;

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
