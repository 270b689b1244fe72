using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Windows.Forms;

namespace SyneLin.AppActions.Import
{
    /// <summary>
    /// The import progress shared by the Splash, Omega, Lenex and Hytek imports: frmImportProgress
    /// hands over its tree, status bar and images, and the importers report their steps and
    /// counts through here.
    /// </summary>
    public static class csImportManager
    {
        public static TreeList treeImport;
        public static StatusStrip statusImport;
        public static ImageCollection imagesTree;

        /// <summary>
        /// Tree columns: 0 the node's image, 1 what is counted, 2 the count in the source, 3 the
        /// count imported, 4 the node's key.
        /// </summary>
        private const int COL_KEY = 4;
        private const int COL_IMPORTED = 3;

        /// <summary>
        /// A new meet with one day and one session, which the Omega and Hytek imports fill.
        /// </summary>
        public static void createBasicMeet()
        {
            Program.MeetManager.createMeet();
            Program.MeetManager.addMeetDay(1, DateTime.Today, DateTime.Today);
            Program.MeetManager.addMeetSession(1, 1, DateTime.Today, DateTime.Today);
        }

        /// <summary>
        /// The meet starts on startDate at startTime, as the import form shows them; a text that
        /// is not a date or a time leaves today's date or midnight.
        /// </summary>
        public static void processDateTimeMeet(string startDate, string startTime)
        {
            DateTime date, time;
            if (!DateTime.TryParse(startDate, out date))
                date = DateTime.Today;
            if (!DateTime.TryParse(startTime, out time))
                time = DateTime.Today;
            Program.MeetManager.TaltaniaMeet.meetStartDate = date;
            Program.MeetManager.TaltaniaMeet.meetFinishDate = date;
            foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
            {
                day.dateStart = date;
                day.timeStart = time;
                foreach (csMeetSessions session in day.daySessionList)
                {
                    session.dateStart = date;
                    session.timeStart = time;
                }
            }
        }

        public static bool isMeetImported()
        {
            csMeetMain meet = Program.MeetManager.TaltaniaMeet;
            return meet.ImportedFromSplash || meet.ImportedOmega || meet.ImportedLenex || meet.ImportedHytek;
        }

        /// <summary>
        /// Shows import step 1 to 6 in the status bar: state 0 when it begins, 1 while it runs and
        /// 2 when it is done.
        /// </summary>
        public static void setStatusImport(int step, int state)
        {
            try
            {
                string[] steps = { Strings.SPLASH_ImportMessage1, Strings.SPLASH_ImportMessage2, Strings.SPLASH_ImportMessage3,
                                   Strings.SPLASH_ImportMessage4, Strings.SPLASH_ImportMessage5, Strings.SPLASH_ImportMessage6 };
                int[] images = { csTreeMeetManager.TREE_IMAGE_IMPORT_INIT, csTreeMeetManager.TREE_IMAGE_IMPORT_WAIT, csTreeMeetManager.TREE_IMAGE_IMPORT_FINISH };
                if (statusImport.Items.Count == 0)
                    statusImport.Items.Add(new ToolStripStatusLabel());
                statusImport.Items[0].Text = steps[step - 1];
                statusImport.Items[0].Image = imagesTree.Images[images[state]];
                statusImport.Refresh();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds the node that counts one kind of data (key: EVENTS, CLUBS, SWIMMERS, ...) with the
        /// number found in the source.
        /// </summary>
        public static void createNodeImportStats(int image, string caption, int count, string key)
        {
            try
            {
                TreeListNode node = treeImport.AppendNode(new object[] { image, caption, count, 0, key }, null);
                node.StateImageIndex = image;
                treeImport.Refresh();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the number imported into the node of that key and marks it done.
        /// </summary>
        public static void updateNodeStats(string key, int count)
        {
            try
            {
                foreach (TreeListNode node in treeImport.Nodes)
                {
                    if (key.Equals(node.GetValue(COL_KEY)))
                    {
                        node.SetValue(COL_IMPORTED, count);
                        node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_OK;
                    }
                }
                treeImport.Refresh();
            }
            catch (Exception)
            {
            }
        }
    }
}
