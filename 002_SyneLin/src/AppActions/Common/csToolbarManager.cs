using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.Forms.Timing_Results;
using SyneLin.SolriVan;
using SyneLin.ViewModel;
using System;
using System.Windows.Forms;

namespace SyneLin.AppActions.Common
{
    /// <summary>
    /// The toolbar of the main window: a command is handed to the open form it is meant for,
    /// found by its name, and the main window's own toolbar methods are reached from any form.
    /// </summary>
    public static class csToolbarManager
    {
        public static frmMeetManagerMain getMainForm()
        {
            return getControlForm(csAppManager.sfrmMeetManagerMain) as frmMeetManagerMain;
        }

        /// <summary>
        /// The open form with that name, or null when it is not open.
        /// </summary>
        public static Control getControlForm(string formName)
        {
            Control frm = new Control();
            return csAppManager.findMainForm(formName, ref frm) ? frm : null;
        }

        /// <summary>
        /// Runs the action on the open form named formName; nothing happens when it is not open.
        /// Only the start lists form takes the selected nodes.
        /// </summary>
        public static void executeToolBarAction(string formName, int action, csTreeNodes nodes = null)
        {
            try
            {
                switch (getControlForm(formName))
                {
                    case frmMeetProgram frm: frm.executeToolBarAction(action); break;
                    case frmEntryManager frm: frm.executeToolBarAction(action); break;
                    case frmMeetHeats frm: frm.executeToolBarAction(action, nodes); break;
                    case frmRunMeet frm: frm.executeToolBarAction(action); break;
                    case frmRaceControl frm: frm.executeToolBarAction(action); break;
                    case frmTempTiming frm: frm.executeToolBarAction(action); break;
                    case frmTimingSimulator frm: frm.executeToolBarAction(action); break;
                    case frmOmegaTiming frm: frm.executeToolBarAction(action); break;
                    case frmBTSettings frm: frm.executeToolBarAction(action); break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Switches the timing window: timingAction is one of csAppManager's close*Open* names.
        /// The window named after "close" gets the action (every timing window closes on it), then
        /// the window named after "Open" is shown.
        /// </summary>
        public static void executeToolBarTiming(string timingAction, int action)
        {
            try
            {
                int open = timingAction.IndexOf("Open");
                executeToolBarAction(getTimingForm(timingAction.Substring("close".Length, open - "close".Length)), action);

                switch (timingAction.Substring(open + "Open".Length))
                {
                    case "Settings": csTimingProtocolManager.showTimingSettings(); break;
                    case "BT": csTimingProtocolManager.showSolriVanSettings(); break;
                    case "Simulator": csRaceControlManager.showSimulator(); break;
                    case "Omega": csTimingProtocolManager.showOmegaAres(); break;
                }
            }
            catch (Exception)
            {
            }
        }

        private static string getTimingForm(string timingWindow)
        {
            switch (timingWindow)
            {
                case "Settings": return csAppManager.sfrmTiming;
                case "BT": return csAppManager.sfrmSolriVan;
                case "Simulator": return csAppManager.sfrmTimingSimulator;
                case "Omega": return csAppManager.sfrmOmegaTiming;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// The images of the start lists tree, or null when the start lists form is not open.
        /// </summary>
        public static ImageCollection getImageTree()
        {
            return (getControlForm(csAppManager.sfrmMeetHeats) as frmMeetHeats)?.getImageTree();
        }

        public static void forceCloseMeet()
        {
            getMainForm()?.forceCloseMeet();
        }

        public static void createPopupMenuToolbar(TreeListNode node)
        {
            getMainForm()?.createPopupMenuToolbar(node);
        }

        public static void enableToolbarButtonsMeet(bool adday, bool addession, bool allevents, bool singleevent, bool deleteday, bool deletesession, bool isSwimmer)
        {
            getMainForm()?.enableToolBarMeet(adday, addession, allevents, singleevent, deleteday, deletesession, isSwimmer);
        }

        public static void enableToolbarButtonsStartList(bool pdelete, bool pAllSeeds, bool pReseedEvent, bool pReassignLanes, bool pAddHeat, bool pDeleteHeat, bool pAddSwimmer, bool pDeleteSwimmer, bool pMoveInHeat, bool pReplaceInHeat, bool pMoveToHeat)
        {
            getMainForm()?.enableToolbarButtonsStartList(pdelete, pAllSeeds, pReseedEvent, pReassignLanes, pAddHeat, pDeleteHeat, pAddSwimmer, pDeleteSwimmer, pMoveInHeat, pReplaceInHeat, pMoveToHeat);
        }

        public static void enableToolbarButtonsEntries(bool addclub, bool deleteclub, bool addswimmer, bool deleteswimmer, bool addrelay, bool deleterelay, bool addevent, bool deleteevent, bool editRelay)
        {
            getMainForm()?.enableToolbarButtonsEntries(addclub, deleteclub, addswimmer, deleteswimmer, addrelay, deleterelay, addevent, deleteevent, editRelay);
        }

        public static void loadLanguageMain()
        {
            getMainForm()?.loadLanguage();
        }
    }
}
