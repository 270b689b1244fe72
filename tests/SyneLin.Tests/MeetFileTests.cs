/*
 * Round-trips a meet through csFileManager and checks that a gzip-compressed BinaryFormatter file
 * restores a meet only when the object in it is a meet. Each test puts a new csMeetManager into
 * the shared Program.MeetManager and calls createMeet before building its data. createMeet is
 * called again before each open that should succeed, so the assertions read the loaded meet rather
 * than the object still in memory.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// Saving and reopening a meet file, begun behind the expiry check as the main window's Load
    /// goes on after it.
    /// </summary>
    public class MeetFileTests
    {
        [Fact]
        public void SavedMeetReopensWithItsProgramAndClubs()
        {
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            Program.MeetManager.addMeetSession(1, 1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 30, 0));
            Program.MeetManager.TaltaniaMeet.meetClubs.Add(new csMeetClub { clubName = "Bergen SK", clubLicense = "BSK" });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".swim");
            try
            {
                Assert.True(csFileManager.saveTaltaniaMeet(file));

                Program.MeetManager.createMeet();
                Assert.True(csFileManager.openTaltaniaMeet(file));

                csMeetMain meet = Program.MeetManager.TaltaniaMeet;
                Assert.Equal("Winter Open", meet.meetName);
                Assert.Equal("Bergen", meet.meetCity);
                Assert.Single(meet.meetDaysList);
                Assert.Single(meet.meetDaysList[0].daySessionList);
                Assert.Equal("BSK", Assert.Single(meet.meetClubs).clubLicense);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Serializable]
        private class NotAMeet : IDeserializationCallback
        {
            /// <summary>
            /// Static, because the instance would exist only inside the deserializer.
            /// OnDeserialization runs only once a deserialized graph is complete, so Made stays
            /// false when the open refuses the type before building it.
            /// </summary>
            public static bool Made;
            public void OnDeserialization(object sender) { Made = true; }
        }

        private static void writeBinary(string file, object content)
        {
            // Writes content as a BinaryFormatter stream inside gzip. Disposing the GZipStream
            // also closes the FileStream it wraps, flushing the compressed data to disk.
            using (Stream zip = new GZipStream(File.Create(file), CompressionMode.Compress))
                new BinaryFormatter().Serialize(zip, content);
        }

        [Fact]
        public void BinaryMeetFileOpensAndOneOfAnotherTypeIsNotRead()
        {
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            csMeetMain meet = Program.MeetManager.TaltaniaMeet;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".swim");
            try
            {
                writeBinary(file, new NotAMeet());
                // With an OK answer ready for any dialog the failed open raises, the open must
                // return false.
                using (new DialogAnswerer(DialogResult.OK))
                    Assert.False(csFileManager.openTaltaniaMeet(file));
                Assert.False(NotAMeet.Made);
                // A rejected file leaves the current meet object in place, not a new or empty one.
                Assert.Same(meet, Program.MeetManager.TaltaniaMeet);

                // Serializing the meet itself in the same gzip binary form shows the form is
                // accepted when the type is a meet.
                writeBinary(file, meet);
                Program.MeetManager.createMeet();
                Assert.True(csFileManager.openTaltaniaMeet(file));
                Assert.Equal("Winter Open", Program.MeetManager.TaltaniaMeet.meetName);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
