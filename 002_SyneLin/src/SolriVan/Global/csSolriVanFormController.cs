/*
 * Moves the meet's lane range and sensor disable time between text editors and the shared meet
 * object on Program.MeetManager, reloading the pool picture after a lane change; any exception,
 * such as non-numeric input, is silently swallowed.
 */
using SyneLin.Controls;
using System;

namespace SyneLin.SolriVan.Global
{
    public static class csSolriVanFormController
    {
        internal static void changePoolLanes(string firstLane, string lastLane, ctrlPool ctrlPoolPicture)
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.meet1stLane = int.Parse(firstLane);
                // If this parse throws, meet1stLane keeps its new value while meetLastLane and the
                // pool picture stay unchanged.
                Program.MeetManager.TaltaniaMeet.meetLastLane = int.Parse(lastLane);
                ctrlPoolPicture.loadPool(true, true, false);
            }
            catch (Exception)
            {

            }
        }
        internal static void loadSettings(DevExpress.XtraEditors.TextEdit txtMeet1stLane, DevExpress.XtraEditors.TextEdit txtMeetLastLane, DevExpress.XtraEditors.TextEdit textDisableTime)
        {
            try
            {
                textDisableTime.Text = (Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000).ToString();

                txtMeetLastLane.Text = Program.MeetManager.TaltaniaMeet.meetLastLane.ToString(); 
                txtMeet1stLane.Text = Program.MeetManager.TaltaniaMeet.meet1stLane.ToString();
            }
            catch (Exception)
            {

            }
        }
    }
}
