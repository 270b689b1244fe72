/*
 * Adds print and export entries to the DevExpress popup menu that opens over a run-meet tree node,
 * with one set-up method per node level (day, session, event, heat). Each per-node entry carries a
 * csTreeNodes tag holding the node, a level string and a mode string. When clicked, printReport
 * reads that tag and routes to the matching csReportsManager print call with the shared logo.
 * Entries for timing-system results appear only while the meet's timing settings report a
 * connection. Set-up methods and handlers catch and discard exceptions, so a failure part-way
 * leaves the menu with whatever items were already added.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Export;
using SyneLin.DataModel;
using SyneLin.Reports;
using SyneLin.ViewModel;
using System;

namespace SyneLin.AppActions.Common
{
    public static class csPopupManager
    {
        /// <summary>
        /// Logo passed to every print call made from these menus. It is read when an item is
        /// clicked, not when the menu is built, so null is passed if it was never assigned.
        /// </summary>
        public static XRPictureBox logoTaltania;

        public static void setRunMeetPopupMenuDay(TreeListNode node, ImageCollection imageTree, PopupMenuShowingEventArgs e)
        {
            try
            {
                // The day menu starts with whole-meet prints whose handlers ignore the tag and
                // call the report manager with null tag data. The cast of e.Menu to DXSubMenuItem
                // throws if the menu is of another kind, and the catch then leaves the menu
                // without any of these items.
                DXMenuItem item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintAllResults, printAllResults);
                item.Tag = node;
                item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_OFFICIAL];
                // BeginGroup puts a separator above this item, setting the new entries apart from
                // the menu's existing ones.
                item.BeginGroup = true;
                ((DXSubMenuItem)e.Menu).Items.Add(item);

                // Connected is read each time the menu opens, so the timing-system entries appear
                // or vanish with the current connection state.
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Connected)
                {
                    item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintAllSysResults, printSysResults);
                    item.Tag = node;
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                    ((DXSubMenuItem)e.Menu).Items.Add(item);
                }

                // Tag for the per-node print. The report manager builds the menu text suffix from
                // it, and printReport later routes on its RESULT_MODE value.
                csTreeNodes tagData = new csTreeNodes(node, null, "DAY", "RESULT_MODE", null);
                item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintResults + csReportsManager.getDescriptionForPopupMenu(tagData), printReport);
                item.Tag = tagData;
                item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                ((DXSubMenuItem)e.Menu).Items.Add(item);
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Connected)
                {
                    tagData = new csTreeNodes(node, null, "DAY", "SYS_MODE", null);
                    item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintSysResults + csReportsManager.getDescriptionForPopupMenu(tagData), printReport);
                    item.Tag = tagData;
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                    ((DXSubMenuItem)e.Menu).Items.Add(item);
                }
            }
            catch (Exception)
            {

            }
        }

        private static void clearAllResults(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as the day menu but without the whole-meet entries: a results print for the
        /// session, plus a timing-system print while connected.
        /// </summary>
        public static void setRunMeetPopupMenuSession(TreeListNode node, ImageCollection imageTree, PopupMenuShowingEventArgs e)
        {
            try
            {
                csTreeNodes tagData = new csTreeNodes(node, null, "SESSION", "RESULT_MODE", null);
                DXMenuItem item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintResults + csReportsManager.getDescriptionForPopupMenu(tagData), printReport);
                item.Tag = tagData;
                item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                item.BeginGroup = true;
                ((DXSubMenuItem)e.Menu).Items.Add(item);
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Connected)
                {
                    tagData = new csTreeNodes(node, null, "SESSION", "SYS_MODE", null);
                    item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintSysResults + csReportsManager.getDescriptionForPopupMenu(tagData), printReport);
                    item.Tag = tagData;
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                    ((DXSubMenuItem)e.Menu).Items.Add(item);
                }
            }
            catch (Exception)
            {

            }
        }

        public static void setRunMeetPopupMenuEventHeat(TreeListNode node, ImageCollection imageTree, PopupMenuShowingEventArgs e)
        {
            try
            {
                csTreeNodes tagData = new csTreeNodes(node, null, "HEAT_NODE", "HEAT_RESULTS_MODE", null);
                // as yields null when the node holds another kind of object. That matters only
                // below when ImportedFromSplash is true: reading HeatStatus then throws, and the
                // catch leaves the print entries already added.
                csMeetHeats heat = node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;

                DXMenuItem item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintResults + csReportsManager.getDescriptionForPopupMenu(tagData), printReport);
                item.Tag = tagData;
                item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                item.BeginGroup = true;
                ((DXSubMenuItem)e.Menu).Items.Add(item);

                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Connected)
                {
                    tagData = new csTreeNodes(node, null, "HEAT_NODE", "SYS_MODE", null);
                    item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintSysResults + csReportsManager.getDescriptionForPopupMenu(tagData), printReport);
                    item.Tag = tagData;
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                    ((DXSubMenuItem)e.Menu).Items.Add(item);
                }

                // The export entry is offered only when the meet has ImportedFromSplash set and
                // this heat's status equals HEAT_OFFICIAL exactly (ordinal, case-sensitive). The
                // && stops the heat from being read when the flag is false.
                if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash && heat.HeatStatus.Equals("HEAT_OFFICIAL"))
                {
                    item = new DXMenuItem(TranslateResources.Strings.SPLASH_ExportHeatMenu, exportHeat);
                    item.Tag = heat;
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_EXPORT_HEAT];
                    item.BeginGroup = true;
                    ((DXSubMenuItem)e.Menu).Items.Add(item);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Handler for the heat export entry. It returns early unless the sender is a menu item
        /// tagged with a heat, then starts the export with fixed arguments. The tagged heat itself
        /// is not handed to the export manager.
        /// </summary>
        private static void exportHeat(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem item = sender as DXMenuItem;

                if (item == null) return;

                if (!(item.Tag is csMeetHeats)) return;

                csExportManager.exportSingleHeat(true, false, null);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Event-level counterpart of the session menu; only the level string in the tag differs
        /// (EVENTSINGLE).
        /// </summary>
        public static void setRunMeetPopupMenuEvent(TreeListNode node, ImageCollection imageTree, PopupMenuShowingEventArgs e)
        {
            try
            {
                csTreeNodes tagData = new csTreeNodes(node, null, "EVENTSINGLE", "RESULT_MODE", null);
                DXMenuItem item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintResults + csReportsManager.getDescriptionForPopupMenu(tagData), printReport);
                item.Tag = tagData;
                item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                item.BeginGroup = true;
                ((DXSubMenuItem)e.Menu).Items.Add(item);
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Connected)
                {
                    tagData = new csTreeNodes(node, null, "EVENTSINGLE", "SYS_MODE", null);
                    item = new DXMenuItem(TranslateResources.Strings.REPORTS_PrintSysResults + csReportsManager.getDescriptionForPopupMenu(tagData), printReport);
                    item.Tag = tagData;
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                    ((DXSubMenuItem)e.Menu).Items.Add(item);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shared click handler for the per-node entries. It needs both a menu-item sender and a
        /// csTreeNodes tag, otherwise it returns silently. The mode string picks the report; for
        /// example, a tag built with HEAT_RESULTS_MODE goes to printHeatsResults. START_LIST,
        /// ENTRY_MODE and SCHEDULE_MODE are also routed, though the methods here only create the
        /// other three modes. An unknown mode prints nothing.
        /// </summary>
        private static void printReport(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem item = sender as DXMenuItem;

                if (item == null) return;

                csTreeNodes tagData = item.Tag as csTreeNodes;

                if (tagData == null) return;

                switch (tagData.dataValue1)
                {
                    case "START_LIST":
                        csReportsManager.printStartList(true, logoTaltania, tagData);
                        break;
                    case "ENTRY_MODE":
                        csReportsManager.printEntryList(true, logoTaltania, tagData);
                        break;
                    case "SCHEDULE_MODE":
                        csReportsManager.printSchedule(true, logoTaltania, tagData);
                        break;
                    case "RESULT_MODE":
                        csReportsManager.printAllResults(true, logoTaltania, tagData, true);
                        break;
                    case "SYS_MODE":
                        csReportsManager.printTimingSysResults(true, logoTaltania, tagData);
                        break;
                    case "HEAT_RESULTS_MODE":
                        csReportsManager.printHeatsResults(true, logoTaltania, tagData, true);
                        break;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Whole-meet timing-system print from the day menu. It passes null tag data, so the
        /// clicked node plays no part.
        /// </summary>
        private static void printSysResults(object sender, EventArgs e)
        {
            try
            {
                csReportsManager.printTimingSysResults(true, logoTaltania, null);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Whole-meet results print from the day menu, also called with null tag data.
        /// </summary>
        private static void printAllResults(object sender, EventArgs e)
        {
            try
            {
                csReportsManager.printAllResults(true, logoTaltania, null, true);
            }
            catch (Exception)
            {

            }
        }
    }
}
