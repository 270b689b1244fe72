using System;
using System.IO;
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
            // Program.MeetManager is static and shared by every test, so each test starts from a
            // new manager and no meet carries over from another.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            Program.MeetManager.addMeetSession(1, 1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 30, 0));
            Program.MeetManager.TaltaniaMeet.meetClubs.Add(new csMeetClub { clubName = "Bergen SK", clubLicense = "BSK" });
            // A new Guid gives every run its own file, and the finally block deletes it even when
            // an assert fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".swim");
            try
            {
                Assert.True(csFileManager.saveTaltaniaMeet(file));

                // Replacing the meet before opening means the asserts can only pass on what the
                // file restored, not on what stayed in memory.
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
    }
}
