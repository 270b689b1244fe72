using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SyneLin.AppActions.Meet
{
    public static class csFinaPointsManager
    {
        public static DataModel.Swim.csMainRecord mainRecord = new DataModel.Swim.csMainRecord();
        // The record file mainRecord was read from, so a meet in the other pool length reads its own.
        static string recordsFile = string.Empty;

        static void loadRecords()
        {
            try
            {
                // A pool length of exactly "25m" selects the short-course record file; any
                // other value selects the long-course file.
                string FileXmlSource = AppDomain.CurrentDomain.BaseDirectory +
                    (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25m") ? Properties.Settings.Default.WR_SCM_FILE : Properties.Settings.Default.WR_LCM_FILE);
                if (mainRecord.EventsRecordsList.Count == 0 || !FileXmlSource.Equals(recordsFile))
                {
                    List<DataModel.Swim.csMainRecord> SwimRecordsList = new List<DataModel.Swim.csMainRecord>();
                    XmlDocument xd = new XmlDocument();
                    xd.Load(FileXmlSource);
                    using (TextReader read = new StringReader(xd.OuterXml))
                    {
                        using (XmlTextReader reader = new XmlTextReader(read))
                        {
                            XmlSerializer x = new XmlSerializer(typeof(List<DataModel.Swim.csMainRecord>));
                            SwimRecordsList = (List<DataModel.Swim.csMainRecord>)x.Deserialize(reader);
                        }
                    }
                    // Only the record set with Type 0 is kept from the file.
                    mainRecord = SwimRecordsList.Find(x => x.Type == 0);
                    recordsFile = FileXmlSource;
                }               
            }
            catch (Exception) { }
        }

        public static void getFINAPoints(DataModel.csMeetSwimmerEvent swimmer)
        {
            try
            {
                // Records are read once per record file and kept in the static mainRecord for later calls.
                loadRecords();

                DataModel.csMeetBasicEvent bItem = Program.MeetManager.getItemEvent(swimmer.EventKey);
                // Mixed-gender individual events are looked up by distance, stroke and the
                // swimmer's own gender; relays and single-gender events use the event key as it
                // is.
                string eventToSearch = bItem.eventGender.Equals("X") && DataModel.csSwimManager.isRelay(swimmer.EventKey, false) == -1 ? bItem.eventDistance + DataModel.csSwimManager.getStroke(bItem.eventStroke) + swimmer.SwimmerEntered.swimmerGender : swimmer.EventKey;
                float TimeEvent = swimmer.SwimmerResultTimeMilliSeconds / 1000f;
                float TimeRecordFina = mainRecord.EventsRecordsList.Find(x => x.eventKey.Equals(eventToSearch)).RecordsList.Find(x => x.Type.Equals("WR")).TimeMilliSeconds / 1000f; 
                // Points are 1000 times the cube of record time over result time, e.g. a 50.00 s
                // record and a 55.00 s swim give 1000 x 0.909^3, which is 751 after truncation to
                // int. A result without time (0 ms) gives 0 points.
                swimmer.FinaPoints = TimeEvent > 0 ? (int)(1000 * Math.Pow((TimeRecordFina / TimeEvent), 3)) : 0;
            }
            catch (Exception)
            {
                // Any failed lookup, such as an event or a "WR" record that is not in the file,
                // leaves the swimmer with 0 points.
                swimmer.FinaPoints = 0;
            }
        }

    }
}
