/*
 * Builds the data behind the meet's printed reports and opens each report in a DevExpress print
 * preview. The print methods share one order: show the report splash, optionally turn a selected
 * tree node into day, session, event and heat filters through castSelectedNode, build a list of
 * report objects with a get method, bind it as the report's DataSource, refresh the shared
 * logosReports through setLogos, pass it to the report's loadLogo and open the preview. Most get
 * methods walk a clone of Program.MeetManager.TaltaniaMeet by day, session and event, copy the
 * shown fields into new objects, and attach a day or session only once one of its events
 * qualifies. Derived reports stack: getAllResults merges getResultsByHeat's heats into one ranked
 * list per event, and the category, medal and points methods start from that list. Most methods
 * catch every exception and turn it into an empty string, false, null, an empty list or a silent
 * return.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using SyneLin.AppActions.Common;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using SyneLin.AppActions.Meet;
using SyneLin.TranslateResources;
using SyneLin.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using SyneLin.Reports;
using SyneLin.DataModel.Swim;
using System.Xml.XPath;
using SyneLin.DataModel.Reports;
using SyneLin.Timing;

namespace SyneLin.Reports
{
    /// <summary>
    /// All members are static and the only stored state is logosReports, so every report call
    /// anywhere in the program shares the same logo settings object.
    /// </summary>
    public static class csReportsManager
    {
        /// <summary>
        /// One logo settings object reused by every report. setLogos refills it before each preview
        /// and also hands the same reference to Program.MeetManager.LogosReports, so whatever the
        /// latest setLogos call stored is what both this class and MeetManager see.
        /// </summary>
        public static csLogosReports logosReports = new csLogosReports();

        /// <summary>
        /// Opens the splash screen of the report type. Each print method calls it first, before it
        /// gathers any data or opens the preview.
        /// </summary>
        public static void showSplash()
        {
            csScreenLoadManager.loadSplashScreen((int)csScreenLoadManager.SCREEN_TYPE.report);
        }

        

        /// <summary>
        /// Builds the caption for a tree node's popup menu by walking up from the node to the day,
        /// session and event objects stored under TREE_OBJECTDATA. dataValue2 names the node's
        /// level and fixes how many ParentNode steps lead to each ancestor. Day and session levels
        /// give day-and-session text; event levels give event text from getSelectedNodeEventName;
        /// the heat level adds the heat number. An unknown level, an ancestor that does not cast,
        /// or any exception gives an empty string.
        /// </summary>
        public static string getDescriptionForPopupMenu(csTreeNodes nodeSelected)
        {
            try
            {
                // These starting instances are never read: each case overwrites the ones it uses
                // with an as-cast, and a failed cast leaves null rather than these objects.
                csMeetDays meetDayNode = new csMeetDays();
                csMeetSessions meetSessionNode = new csMeetSessions();
                csMeetBasicEvent meetEventNode = new csMeetBasicEvent();
                csMeetHeats meetHeatNode = new csMeetHeats();
                string titleTotalPrizes = string.Empty;
                // dataValue2 holds the level name of the node; the strings matched here are the
                // same ones castSelectedNode uses, so the two methods must change together.
                switch (nodeSelected.dataValue2)
                {
                    // A day node holds its csMeetDays directly, so no ParentNode step is needed
                    // and the caption is just the day text plus idDay.
                    case "DAY":  //Es el nivel del listaod de eventos
                        meetDayNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode != null)
                        {
                            titleTotalPrizes = Strings.REPORTS_PrintDayFor + meetDayNode.idDay.ToString();
                        }
                        break;
                    // A session node may hang directly under its day or one level deeper, so the
                    // parent is tried first and the grandparent second; if neither holds a
                    // csMeetDays the caption is empty.
                    case "SESSION":
                        meetDayNode = nodeSelected.fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null)
                        {
                            meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        }
                        if (meetDayNode == null)
                        {
                            return string.Empty;
                        }
                        meetSessionNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode != null)
                        {
                            titleTotalPrizes = Strings.REPORTS_PrintDayFor + meetDayNode.idDay.ToString() + Strings.REPORTS_PrintSessionFor + meetSessionNode.idSession;
                        }
                        break;
                    // An events header node sits under its session, so the session is one step up
                    // and the day two steps up; the caption is the same day-and-session text a
                    // session node gives.
                    case "EVENTS":  //Es el nivel del titulo de seccion            
                        meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null)
                        {
                            return string.Empty;
                        }
                        meetSessionNode = nodeSelected.fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode != null)
                        {
                            titleTotalPrizes = Strings.REPORTS_PrintDayFor + meetDayNode.idDay.ToString() + Strings.REPORTS_PrintSessionFor + meetSessionNode.idSession;
                        }
                        break;
                    // An event node sits under an events header: the event is the node itself, the
                    // session two steps up and the day three steps up.
                    case "EVENTSINGLE": //Es el nivel donde se muestra la informacion del evento
                        meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null)
                        {
                            return string.Empty;
                        }
                        meetSessionNode = nodeSelected.fromNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode == null)
                        {
                            return string.Empty;
                        }
                        meetEventNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                        if (meetEventNode != null)
                        {
                            // Only the event's text goes into the caption; the day and session
                            // found above are checked for presence but not printed.
                            titleTotalPrizes = Strings.REPORTS_PrintEventFor + Program.MeetManager.getSelectedNodeEventName(meetEventNode.eventKey);
                        }
                        break;
                    // Resolved exactly like EVENTSINGLE, with the same ancestor depths and the
                    // same caption, because both node kinds carry the event object directly.
                    case "EVENTSHEAT":  //Es el nivel donde se muestra la informacion del evento
                        meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null)
                        {
                            return string.Empty;
                        }
                        meetSessionNode = nodeSelected.fromNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode == null)
                        {
                            return string.Empty;
                        }
                        meetEventNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                        if (meetEventNode != null)
                        {
                            titleTotalPrizes = Strings.REPORTS_PrintEventFor + Program.MeetManager.getSelectedNodeEventName(meetEventNode.eventKey);
                        }
                        break;
                    // A heat node is one level below its event, so every ancestor is one step
                    // further than for an event node: event one step up, session three, day four.
                    case "HEAT_NODE":   //Es el nivel donde se muestra la informacion de una serie
                        meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null)
                        {
                            return string.Empty;
                        }
                        meetSessionNode = nodeSelected.fromNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode == null)
                        {
                            return string.Empty;
                        }
                        meetEventNode = nodeSelected.fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                        if (meetEventNode == null)
                        {
                            return string.Empty;
                        }
                        // The heat cast is not checked for null; if the node holds no csMeetHeats,
                        // reading HeatNumber throws and the catch returns an empty string.
                        meetHeatNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;
                        titleTotalPrizes = Strings.REPORTS_PrintEventFor + Program.MeetManager.getSelectedNodeEventName(meetEventNode.eventKey) + Strings.REPORTS_PrintStartListHeat + meetHeatNode.HeatNumber;
                        break;
                }
                // Still the empty string it started with when dataValue2 matched no case or when
                // the deepest cast of the matched case gave null.
                return titleTotalPrizes;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns the selected tree node into the filter objects the get methods take, using the
        /// same level names and ParentNode depths as getDescriptionForPopupMenu. All four refs are
        /// cleared first, so on success only the levels at and above the node are set and deeper
        /// ones stay null, which the get methods read as no filter for that level. A SESSION node,
        /// for example, sets day and session and leaves event and heat null, so the report covers
        /// the whole session. Returns true only when the node's own object casts.
        /// </summary>
        private static bool castSelectedNode(csTreeNodes nodeSelected, ref csMeetDays meetDayNode, ref csMeetSessions meetSessionNode, ref csMeetBasicEvent meetEventNode, ref csMeetHeats meetHeatNode)
        {
            try 
	        {
                // Clearing here discards the placeholder objects the print methods create before
                // the call, so a level that is not resolved below is passed on as null, never as
                // an empty csMeetDays or csMeetSessions.
                meetDayNode = null;
                meetSessionNode = null;
                meetEventNode = null;
                meetHeatNode = null;
                // Any dataValue2 outside the listed cases falls through to the final return false,
                // and the calling print method then ends without showing a report.
                switch (nodeSelected.dataValue2)
                {
                    case "DAY":  //Es el nivel del listaod de eventos
                        meetDayNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode != null)
                        {
                            return true;
                        }
                        break;
                    // As in getDescriptionForPopupMenu, the day is looked for at the parent and
                    // then at the grandparent, since a session node can be one or two levels below
                    // its day.
                    case "SESSION":
                        meetDayNode = nodeSelected.fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null)
                        {
                            meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        }
                        if (meetDayNode == null) { return false; }
                        meetSessionNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode != null) {
                            return true;
                        }
                        break;
                    case "EVENTS":  //Es el nivel del titulo de seccion
                        meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null) { return false; }
                        meetSessionNode = nodeSelected.fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode != null) {
                            return true;
                        }
                        break;
                    case "EVENTSINGLE": //Es el nivel donde se muestra la informacion del evento
                        meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null) { return false; }
                        meetSessionNode = nodeSelected.fromNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode == null) { return false; }
                        meetEventNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                        if (meetEventNode != null) {
                            return true;
                        }
                        break;
                    // Resolves like EVENTSINGLE and leaves the heat ref null, so a report started
                    // from this node covers every heat of the event.
                    case "EVENTSHEAT":  //Es el nivel donde se muestra la informacion de una serie
                        meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null) { return false; }
                        meetSessionNode = nodeSelected.fromNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode == null) { return false; }
                        meetEventNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                        if (meetEventNode != null) {
                            return true;
                        }
                        break;
                    case "HEAT_NODE":   //Es el nivel donde se muestra la informacion de una serie
                        meetDayNode = nodeSelected.fromNode.ParentNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        if (meetDayNode == null) { return false; }
                        meetSessionNode = nodeSelected.fromNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        if (meetSessionNode == null) { return false; }
                        meetEventNode = nodeSelected.fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                        if (meetEventNode == null) { return false; }
                        // Only HEAT_NODE fills the heat ref; getStartList, getResultsByHeat and
                        // getTimingSystemResults then compare heats by HeatNumber against it.
                        meetHeatNode = nodeSelected.fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;
                        if (meetHeatNode != null) {
                            return true;
                        }
                        break;
                }
                // Reached after a break when the deepest cast of the matched case failed, or
                // directly when dataValue2 matched no case. A null ParentNode on the way throws
                // instead and lands in the catch, which also returns false.
                return false;
            }
            catch (Exception ex)
            {
		        return false;
	        }
        }

        /// <summary>
        /// Shows the entry list: for each event the numbered entrants with club, birth year and
        /// entry time, built by getEntryList. With no node the whole meet is listed; with a node,
        /// castSelectedNode must succeed or the method returns without a preview. check is passed
        /// to setLogos, where it becomes ShowRelayMembers on the shared logo settings.
        /// </summary>
        public static void printEntryList(bool check, XRPictureBox logoTaltania, csTreeNodes nodeSelected = null)
        {
            try
            {
                showSplash();
                // Placeholders only: castSelectedNode overwrites all four refs, and when no node
                // is given they are not passed on because the unfiltered call below uses nulls.
                csMeetDays meetDayNode = new csMeetDays();
                csMeetSessions meetSessionNode = new csMeetSessions();
                csMeetBasicEvent meetEventNode = new csMeetBasicEvent();
                csMeetHeats meetHeatNode = new csMeetHeats();
                rpEntryList reportPresentation = new rpEntryList();  
                if (nodeSelected != null){
                   if (!castSelectedNode(nodeSelected, ref meetDayNode, ref meetSessionNode, ref meetEventNode, ref meetHeatNode))
                   {
                       return;
                   }
                }                
                List<csMeetDays> allResults = new List<csMeetDays>();
                if (nodeSelected == null)
                {
                    // filter false with null nodes lists every day, session and event that has
                    // entries. If getEntryList fails it returns null, reading meetDaysList then
                    // throws, and the catch ends the method without a preview.
                    allResults = csReportsManager.getEntryList(false, null, null, null).meetDaysList;
                }
                else
                { 
                    // The heat ref is not passed on: entry lists are per event, so a heat node
                    // narrows the list to its event and no further.
                    allResults = csReportsManager.getEntryList(true, meetDayNode, meetSessionNode, meetEventNode).meetDaysList;                   
                }
                reportPresentation.DataSource = allResults;
                // setLogos runs before loadLogo so the report receives logos loaded from the
                // meet's current logo file names and the current relay-member flag.
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports);
                // ReportPrintTool wraps the DevExpress report, and ShowPreviewDialog opens the
                // preview window modally, so this call returns only when the preview is closed.
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                return;
            }            
        }

        /// <summary>
        /// Previews per-club entry counts. getTeamsStats recounts swimmers, individual entries and
        /// relays by gender into each club's ReportStats and into the meet's totals, then returns
        /// the live club list used as the data source.
        /// </summary>
        public static void printEntriesSummary(bool check, XRPictureBox logoTaltania)
        {
            try 
	        {	        
                showSplash();
                rpEntriesSummary reportPresentation = new rpEntriesSummary();
                // getTeamsStats changes the live club objects (upper-cased names, new
                // ReportStats), so those changes remain in the meet after the preview closes.
                reportPresentation.DataSource = getTeamsStats();
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();
	        }
	        catch (Exception ex)
	        {
                return;
	        }       
        }

        /// <summary>
        /// Previews entries grouped by club. A selected node supplies the club in generalObject and
        /// optionally one swimmer in generalObject2; a failed as-cast gives null, which
        /// getTeamEntries treats as no filter for that level, so a node holding neither object
        /// prints every club.
        /// </summary>
        public static void printEntriesByClub(bool check, XRPictureBox logoTaltania, csTreeNodes nodeSelected = null)
        {
            try 
	        {	        
                showSplash(); 
                rpTeamEntries reportPresentation = new rpTeamEntries();
                List<csMeetClub> clubEntries = new List<csMeetClub>();
                if (nodeSelected == null)
                {
                    clubEntries = csReportsManager.getTeamEntries(false, null, null);
                }
                else
                {
                    // generalObject and generalObject2 are read without checking dataValue2, so
                    // any node kind can be passed; only their runtime types decide which filters
                    // apply.
                    csMeetClub clubData = nodeSelected.generalObject as csMeetClub;
                    csMeetSwimmer clubSwimmer = nodeSelected.generalObject2 as csMeetSwimmer;
                    clubEntries = csReportsManager.getTeamEntries(true, clubData, clubSwimmer);
                }
                reportPresentation.DataSource = clubEntries; 
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();    
	        }
	        catch (Exception ex)
	        {
                return;
	        }       
        }

        /// <summary>
        /// Previews the clubs with medals marked on their swimmers' entries and on their relays, as
        /// set by getMedalsBySwimmer on the live club data.
        /// </summary>
        public static void printMedalBySwimmer(bool check, XRPictureBox logoTaltania)
        { 
            try 
	        {	        
                showSplash(); 
                rpMedalsSwimmers reportPresentation = new rpMedalsSwimmers();
                // If getMedalsBySwimmer throws anywhere it returns null, and the report is then
                // bound to null rather than to a partial list.
                reportPresentation.DataSource = csReportsManager.getMedalsBySwimmer();
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();    
	        }
	        catch (Exception ex)
	        {
                return;
	        }       
        }

        /// <summary>
        /// Previews the club medal ranking. getMedalTable returns the ranked clubs and fills
        /// allMedals through its ref parameter with the meet-wide sums, which is then passed to
        /// loadLogo together with the logos.
        /// </summary>
        public static void printMedalTable(bool check, XRPictureBox logoTaltania)
        { 
            try 
	        {	        
                showSplash(); 
                // getMedalTable assigns allMedals only at its end, so if it fails earlier this
                // empty instance is what loadLogo receives while the data source is null.
                csReportsStats allMedals = new csReportsStats();
                rpMedalTable reportPresentation = new rpMedalTable();
                List<csMeetClub> clubEntries = csReportsManager.getMedalTable(ref allMedals);
                reportPresentation.DataSource = clubEntries;

                csReportsManager.setLogos(check, logoTaltania);

                reportPresentation.loadLogo(csReportsManager.logosReports, allMedals);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();    
	        }
	        catch (Exception ex)
	        {
                return;
	        }       
        }

        /// <summary>
        /// Previews raw timing-system detail per lap: button, touch pad and relay pad times next to
        /// each lap time. The node filter works as in the other result reports and can narrow the
        /// report down to a single heat.
        /// </summary>
        public static void printTimingSysResults(bool check, XRPictureBox logoTaltania, csTreeNodes nodeSelected = null)
        {
            try 
	        {	        
                showSplash(); 
                rpResultHeatTiming reportPresentation = new rpResultHeatTiming();
                csMeetDays meetDayNode = new csMeetDays();
                csMeetSessions meetSessionNode = new csMeetSessions();
                csMeetBasicEvent meetEventNode = new csMeetBasicEvent();
                csMeetHeats meetHeatNode = new csMeetHeats();

                if (nodeSelected != null)
                {
                    if (!castSelectedNode(nodeSelected, ref meetDayNode, ref meetSessionNode, ref meetEventNode, ref meetHeatNode))
                    {
                        return;
                    }
                }
                List<csMeetDays> allResults = new List<csMeetDays>();
                if (nodeSelected == null)
                {
                    // fromAllResults is passed as true in both branches, so getTimingSystemResults
                    // keeps only official heats and marks every included heat, event, session and
                    // day ReportToBePrinted.
                    allResults = getTimingSystemResults(true, false, null, null, null, null).meetDaysList;
                }
                else
                {
                    allResults = getTimingSystemResults(true, true, meetDayNode, meetSessionNode, meetEventNode, meetHeatNode).meetDaysList;
                }                             
                reportPresentation.DataSource = allResults;
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports, true);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();    
	        }
	        catch (Exception ex)
	        {
                return;
	        }
        }

        /// <summary>
        /// Previews results heat by heat as getResultsByHeat builds them: official heats only,
        /// swimmers in result-time order, with splits, records, reaction times and qualification
        /// marks. showSplits is the third argument to loadLogo; printResultsCategory uses the same
        /// rpResultsHeat report with true where this passes false.
        /// </summary>
        public static void printHeatsResults(bool check, XRPictureBox logoTaltania, csTreeNodes nodeSelected = null, bool showSplits = true)
        {
            try 
	        {	        
                showSplash(); 
                rpResultsHeat reportPresentation = new rpResultsHeat();
                csMeetDays meetDayNode = new csMeetDays();
                csMeetSessions meetSessionNode = new csMeetSessions();
                csMeetBasicEvent meetEventNode = new csMeetBasicEvent();
                csMeetHeats meetHeatNode = new csMeetHeats();

                if (nodeSelected != null)
                {
                    if (!castSelectedNode(nodeSelected, ref meetDayNode, ref meetSessionNode, ref meetEventNode, ref meetHeatNode))
                    {
                        return;
                    }
                }
                List<csMeetDays> allResults = new List<csMeetDays>();
                if (nodeSelected == null)
                {
                    // Without a node every official heat of the meet is included; getResultsByHeat
                    // treats null filter objects as no filter even when filter is true.
                    allResults = getResultsByHeat(false, null, null, null, null).meetDaysList;
                }
                else
                {
                    // The heat ref is passed on here, unlike the entry list and the merged
                    // results, so a heat node prints that single heat.
                    allResults = getResultsByHeat(true, meetDayNode, meetSessionNode, meetEventNode, meetHeatNode).meetDaysList;
                }               
                reportPresentation.DataSource = allResults;                
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports, false, showSplits);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog(); 
	        }
	        catch (Exception ex)
	        {
                return;
	        }
        }
   
        /// <summary>
        /// Previews every record held in the meet's record lists that has a stored time. setLogos
        /// gets false, so ShowRelayMembers is off for this report and no relay-member flag is taken
        /// from the caller.
        /// </summary>
        public static void printRecordsList(XRPictureBox logoTaltania)
        {
            try 
	        {	        
                showSplash(); 
                rpRecordsList reportPresentation = new rpRecordsList();
                List<csMeetDays> allResults = new List<csMeetDays>();
                // getRecordsList receives a fresh csMeetMain, adds a day to it and gives each of
                // its days one session holding the records.
                allResults = getRecordsList(new csMeetMain()).meetDaysList;               
                reportPresentation.DataSource = allResults;
                // With DataMember null the report binds to the list given as DataSource itself
                // rather than to a named member of it.
                reportPresentation.DataMember = null;
                csReportsManager.setLogos(false, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();   
	        }
	        catch (Exception ex)
	        {
                return;
	        }
        }

        /// <summary>
        /// Previews records broken during the meet. getResultsByHeat runs detectRecords on every
        /// official heat, so the report swimmers carry BrokenRecordList, and getRecords gathers
        /// those into each session's RecordsReportList with their display data.
        /// </summary>
        public static void printRecords(XRPictureBox logoTaltania)
        {
            try 
	        {	        
                showSplash(); 
                rpRecords reportPresentation = new rpRecords();
                List<csMeetDays> allResults = new List<csMeetDays>();
                List<csMeetDays> auxResults = new List<csMeetDays>();
                // Unfiltered per-heat results; unofficial heats are not searched for records
                // because getResultsByHeat leaves them out.
                auxResults = getResultsByHeat(false, null, null, null, null).meetDaysList;
                // The day list is wrapped in a new csMeetMain because getRecords walks
                // meetDaysList and writes RecordsReportList on the sessions it finds there.
                allResults = getRecords(new csMeetMain() { meetDaysList = auxResults }).meetDaysList;
                reportPresentation.DataSource = allResults;
                csReportsManager.setLogos(false, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();    
	        }
	        catch (Exception ex)
	        {
                return;
	        }
        }

        /// <summary>
        /// Previews merged event results: getAllResults pools every official heat of an event into
        /// one list ranked by time, and pools a fastest-heat event with its slower-heats
        /// counterpart. showSplits is the second argument to this report's loadLogo.
        /// </summary>
        public static void printAllResults(bool check, XRPictureBox logoTaltania, csTreeNodes nodeSelected = null, bool showSplits = true)
        { 
            try 
	        {	        
                showSplash(); 
                rpResults reportPresentation = new rpResults();
                csMeetDays meetDayNode = new csMeetDays();
                csMeetSessions meetSessionNode = new csMeetSessions();
                csMeetBasicEvent meetEventNode = new csMeetBasicEvent();
                csMeetHeats meetHeatNode = new csMeetHeats();

                if (nodeSelected != null)
                {
                    if (!castSelectedNode(nodeSelected, ref meetDayNode, ref meetSessionNode, ref meetEventNode, ref meetHeatNode))
                    {
                        return;
                    }
                }
                List<csMeetDays> allResults = new List<csMeetDays>();
                if (nodeSelected == null)
                {
                    // splitGender keeps its default false, so each event's heats are replaced by
                    // one merged and ranked heat.
                    allResults = getAllResults(false, null, null, null).meetDaysList;
                }
                else
                {
                    allResults = getAllResults(true, meetDayNode, meetSessionNode, meetEventNode).meetDaysList;
                }        
                reportPresentation.DataSource = allResults;
                csReportsManager.setLogos(check, logoTaltania);
                // The report here is rpResults, and showSplits follows the logos directly, unlike
                // the rpResultsHeat calls that take an extra flag first.
                reportPresentation.loadLogo(csReportsManager.logosReports, showSplits);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();    
	        }
	        catch (Exception ex)
	        {
                return;
	        }
        }

        /// <summary>
        /// Previews results split by category. The merged results from getAllResults are regrouped
        /// by getResultsCategory into one heat per non-empty category, each with its own ranking,
        /// and shown with the same rpResultsHeat report as printHeatsResults.
        /// </summary>
        public static void printResultsCategory(bool check, XRPictureBox logoTaltania, csTreeNodes nodeSelected = null, bool showSplits = true)
        {
            try 
	        {	        
                showSplash(); 
                rpResultsHeat reportPresentation = new rpResultsHeat();
                csMeetDays meetDayNode = new csMeetDays();
                csMeetSessions meetSessionNode = new csMeetSessions();
                csMeetBasicEvent meetEventNode = new csMeetBasicEvent();
                csMeetHeats meetHeatNode = new csMeetHeats();

                if (nodeSelected != null)
                {
                    if (!castSelectedNode(nodeSelected, ref meetDayNode, ref meetSessionNode, ref meetEventNode, ref meetHeatNode))
                    {
                        return;
                    }
                }

                List<csMeetDays> allResultsByCategory = new List<csMeetDays>();
                List<csMeetDays> allResults = new List<csMeetDays>();
                if (nodeSelected == null)
                {
                    // The merged results are built first because getResultsCategory ranks within
                    // categories using whatever heats each event holds; after getAllResults that
                    // is one pooled heat per event.
                    allResults = getAllResults(false, null, null, null).meetDaysList;
                    // getResultsCategory changes the meet it receives and returns it, so
                    // allResults and allResultsByCategory end up holding the same regrouped days.
                    allResultsByCategory = getResultsCategory(new csMeetMain() { meetDaysList = allResults }).meetDaysList;
                }
                reportPresentation.DataSource = allResultsByCategory;
                csReportsManager.setLogos(check, logoTaltania);
                // true in the second position is what separates this call from printHeatsResults
                // on the same report class.
                reportPresentation.loadLogo(csReportsManager.logosReports, true, showSplits);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();    
	        }
	        catch (Exception ex)
	        {
                return;
	        }
        }

        /// <summary>
        /// Previews the session timetable from getSchedule: for each event its start time, duration
        /// and number of heats.
        /// </summary>
        public static void printSchedule(bool check, XRPictureBox logoTaltania, csTreeNodes nodeSelected = null)
        {
            try 
	        {	        
                showSplash(); 
                rpSchedule reportPresentation = new rpSchedule();
                csMeetDays meetDayNode = new csMeetDays();
                csMeetSessions meetSessionNode = new csMeetSessions();
                csMeetBasicEvent meetEventNode = new csMeetBasicEvent();
                csMeetHeats meetHeatNode = new csMeetHeats();

                if (nodeSelected != null)
                {
                    if (!castSelectedNode(nodeSelected, ref meetDayNode, ref meetSessionNode, ref meetEventNode, ref meetHeatNode))
                    {
                        return;
                    }
                }

                List<csMeetDays> allSchedule = new List<csMeetDays>();
                if (nodeSelected == null)
                {
                    // Unfiltered: every day and session, with each event that has heats and is not
                    // a swim-off.
                    allSchedule = getSchedule(false, null, null, null).meetDaysList;
                }
                else
                {
                    allSchedule = getSchedule(true, meetDayNode, meetSessionNode, meetEventNode).meetDaysList;                    
                }
                reportPresentation.DataSource = allSchedule;
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();     
	        }
	        catch (Exception ex)
	        {
                return;
	        }
        }

        /// <summary>
        /// Previews start lists from getStartList: every heat with swimmers in lane order, official
        /// or not, and relay members listed under their team.
        /// </summary>
        public static void printStartList(bool check, XRPictureBox logoTaltania, csTreeNodes nodeSelected = null)
        {
            try 
	        {	        
                showSplash(); 
                csMeetDays meetDayNode = new csMeetDays();
                csMeetSessions meetSessionNode = new csMeetSessions();
                csMeetBasicEvent meetEventNode = new csMeetBasicEvent();
                csMeetHeats meetHeatNode = new csMeetHeats();
                rpStartList reportPresentation = new rpStartList();              

                if (nodeSelected != null)
                {
                    if (!castSelectedNode(nodeSelected, ref meetDayNode, ref meetSessionNode, ref meetEventNode, ref meetHeatNode))
                    {
                        return;
                    }
                }               
                
                List<csMeetDays> allStartList = new List<csMeetDays>();
                if (nodeSelected == null)
                {
                    // With no node every heat of every event that has heats is listed, including
                    // heats whose results are already official.
                    allStartList = getStartList(false, null, null, null, null).meetDaysList; 
                }
                else
                {
                    allStartList = getStartList(true, meetDayNode, meetSessionNode, meetEventNode, meetHeatNode).meetDaysList;
                }           
                reportPresentation.DataSource = allStartList;
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports);         
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();    
	        }
	        catch (Exception ex)
	        {
                return;
	        }
        }

        /// <summary>
        /// Refreshes the shared logosReports from the meet's logo file names: an empty name gives a
        /// null image source, otherwise the image is loaded with ImageSource.FromFile. It also
        /// stores the passed picture box, copies check into ShowRelayMembers, and enables logos on
        /// logosReports and on the meet's MeetLogos.
        /// </summary>
        public static void setLogos(bool check, XRPictureBox logoTaltania)
        {
            try
            {
                // A file name that cannot be loaded throws here; the catch then returns with the
                // sources set so far, and the picture box, ShowRelayMembers and Enabled
                // assignments below are skipped for this call.
                logosReports.SourceLeft = string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoLeftFileName) ? null : ImageSource.FromFile(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoLeftFileName);
                logosReports.SourceRight = string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoRightFileName) ? null : ImageSource.FromFile(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoRightFileName);
                logosReports.SourceFooter = string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoFooterFileName) ? null : ImageSource.FromFile(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoFooterFileName);
                
                // Enabled is set to true on every successful call, whether or not any of the three
                // logo files was given.
                logosReports.Enabled = true;
                logosReports.LogoTaltania = logoTaltania;
                logosReports.ShowRelayMembers = check;
                // Program.MeetManager.LogosReports now refers to the same object as logosReports,
                // so later setLogos calls change what MeetManager sees as well.
                Program.MeetManager.LogosReports = logosReports;
                Program.MeetManager.TaltaniaMeet.MeetLogos.Enabled = true;
            }
            catch (Exception ex)
            {
                return;
            }
        }

        /// <summary>
        /// Builds the entry list tree from a clone of the meet. Filters apply only when filter is
        /// true and the matching node is not null: day by idDay, session by IdDay and idSession,
        /// event by eventKey with a raceType prefix match. Events without entries are dropped, and
        /// a day or session is attached only when its first event is, so empty ones never appear.
        /// Each entrant becomes a new csMeetSwimmerEvent with a numbered summary, full club name
        /// and shortened text fields.
        /// </summary>
        public static csMeetMain getEntryList(bool filter, csMeetDays dayNode, csMeetSessions sessionNode, csMeetBasicEvent eventNode)
        {
            try
            {
                
                // The walk reads from a clone, and the returned tree holds only the new report
                // objects built below.
                csMeetMain auxResults = (csMeetMain)Program.MeetManager.TaltaniaMeet.Clone();
                csMeetMain allResults = new csMeetMain();


                bool bDayIncluded = false;
                bool bSessionIncluded = false;

                foreach (csMeetDays itemDay in auxResults.meetDaysList)
                {
                    // A report day is created for every source day but attached to allResults only
                    // when one of its events qualifies, tracked by bDayIncluded.
                    csMeetDays reportDay = new csMeetDays();

                    bDayIncluded = false;
                    if (filter)
                    {
                        // With filter false, or with a null dayNode, every day passes; the same
                        // pattern holds for the session and event checks below.
                        if (dayNode != null)
                        {//Filtramos para dia seleccionado
                            if (dayNode.idDay != itemDay.idDay)
                            {
                                continue;
                            }
                        }
                    }

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {

                        csMeetSessions reportSession = new csMeetSessions();

                        bSessionIncluded = false;
                        if (filter)
                        {
                            if (sessionNode != null)
                            {//Filtramos para sesion seleccionada
                                // Both IdDay and idSession must match, so a session with the same
                                // number on another day is excluded.
                                if (itemSession.IdDay != sessionNode.IdDay || itemSession.idSession != sessionNode.idSession)
                                {
                                    continue;
                                }
                            }
                        }

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            if (filter)
                            {
                                if (eventNode != null)
                                {//Filtramos para evento seleccionado
                                    // eventKey must match exactly, while a raceType that merely
                                    // begins with the selected event's raceType also passes.
                                    if (!itemEvent.eventKey.Equals(eventNode.eventKey) || !itemEvent.raceType.StartsWith(eventNode.raceType))
                                    {
                                        continue;
                                    }
                                }
                            }
                            // Events with no entries are skipped before any report event is made,
                            // so they never cause their day or session to be attached.
                            if (itemEvent.entryList.Count == 0) { continue; }                            
                            csMeetBasicEvent reportEvent = new csMeetBasicEvent();
                            reportEvent.eventKey = itemEvent.eventKey;
                            reportEvent.raceType = itemEvent.raceType;
                            reportEvent.eventIdInternal = itemEvent.eventIdInternal;
                            // eventDistance is filled with the meet name for the report, and
                            // EventName with the text getDescriptionForEntries builds from the key
                            // and internal id.
                            reportEvent.eventDistance = Program.MeetManager.TaltaniaMeet.meetName;
                            reportEvent.EventName = Program.MeetManager.getDescriptionForEntries(reportEvent.eventKey, reportEvent.eventIdInternal);
                            // Entrants are numbered from 1 in entry-list order, so the third
                            // entrant's summary reads "3." followed by given and family name.
                            int swimmerNumber = 0;
                            foreach (csMeetSwimmerEvent swimmer in itemEvent.entryList)
                            {
                                swimmerNumber++;
                                csMeetSwimmerEvent reportSwimmer = new csMeetSwimmerEvent();
                                reportSwimmer.SwimmerEntrySummary = swimmerNumber.ToString() + "." + swimmer.SwimmerEntered.swimmerName + " " + swimmer.SwimmerEntered.swimmerFamilyName;
                                // The short club code is copied first so that it remains in place
                                // if the full-name lookup below fails.
                                reportSwimmer.SwimmerEntered.swimmerClub = swimmer.SwimmerEntered.swimmerClub;
                                
                                //Si metemos relevos no tendremos info del club en swimmmerEntered pq es el listado de nadadores de cada
                                // raleves, por lo que asignamos la primera y buscaremos en array de todos los clubes
                                
                                try
                                {
                                    // Find returns null when no club has this short name; reading
                                    // clubName then throws and the empty catch keeps the short
                                    // code. A full name longer than 30 characters is cut to its
                                    // first 29, so a 35-character name prints with 29.
                                    csMeetClub auxCLub = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.Equals(swimmer.SwimmerEntered.swimmerClub));
                                    reportSwimmer.SwimmerEntered.swimmerClub = auxCLub.clubName;

                                    if (reportSwimmer.SwimmerEntered.swimmerClub.Length > 30)
                                    {
                                        reportSwimmer.SwimmerEntered.swimmerClub = reportSwimmer.SwimmerEntered.swimmerClub.Substring(0, 29);
                                    }
                                }
                                catch (Exception)
                                {

                                }

                                reportSwimmer.SwimmerEntered.swimmerBirthYear = swimmer.SwimmerEntered.swimmerBirthYear;
                                reportSwimmer.EntryTimeParsedDisplay = swimmer.EntryTimeParsedDisplay;

                                // Upper-case family name, a comma and space, then the given name,
                                // giving the "FAMILY, GIVEN" form.
                                reportSwimmer.SwimmerEntered.ReportSwimmerName = (swimmer.SwimmerEntered.swimmerFamilyName + ", " + swimmer.SwimmerEntered.swimmerName).ToUpper();
                                
                                // isRelay returns -1 for individual events; any other value takes
                                // the relay branch, which replaces the numbered summary with the
                                // numbered team name and lists each member separately.
                                if (csSwimManager.isRelay(itemEvent.eventKey) != -1)
                                {
                                    reportSwimmer.SwimmerEntrySummary = swimmerNumber.ToString() + "." + swimmer.DisplayRelayName;
                                    foreach (csMeetSwimmer relayMember in swimmer.RelayMembersList)
                                    {
                                        csMeetSwimmer reportMember = new csMeetSwimmer();
                                        reportMember.swimmerName = relayMember.swimmerName + " "  + relayMember.swimmerFamilyName;
                                        reportMember.swimmerBirthYear = relayMember.swimmerBirthYear;
                                        reportMember.ReportSwimmerName = (relayMember.swimmerFamilyName + ", " + relayMember.swimmerName).ToUpper();
                                        // A member's given-plus-family name longer than 44
                                        // characters is cut to 43; a 50-character name keeps its
                                        // first 43.
                                        if (reportMember.swimmerName.Length > 44)
                                        {
                                            reportMember.swimmerName = reportMember.swimmerName.Substring(0, 43);
                                        }
                                        reportSwimmer.RelayMembersList.Add(reportMember);
                                    }
                                }
                                else
                                {
                                    // Individual summaries, number prefix included, are cut to 43
                                    // characters when over 44; relay summaries built from
                                    // DisplayRelayName are not shortened.
                                    if (reportSwimmer.SwimmerEntrySummary.Length > 44)
                                    {
                                        reportSwimmer.SwimmerEntrySummary = reportSwimmer.SwimmerEntrySummary.Substring(0, 43);
                                    }
                                }
                                

                                reportEvent.entryList.Add(reportSwimmer);
                            }
                            // The event joins its report session, and the day and session join the
                            // tree only on their first event; both flags reset at the top of each
                            // day and session loop.
                            reportSession.sessionEventList.Add(reportEvent);
                            if (!bDayIncluded)
                            {
                                allResults.meetDaysList.Add(reportDay);
                                bDayIncluded = true;
                            }
                            if (!bSessionIncluded)
                            {
                                reportDay.daySessionList.Add(reportSession);
                                bSessionIncluded = true;
                            }                            
                        }
                    }
                }

                return allResults;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Turns per-heat results into one ranked list per event. It starts from getResultsByHeat,
        /// pools the swimmers of every official heat, and for fastest-heat and slower-heats events
        /// also pulls in the paired event's swimmers. With splitGender false the pool is sorted by
        /// result time, ranked by orderRankingSetQualified, checked for records and stored as the
        /// event's only heat. The medal, points and category methods build on this output.
        /// </summary>
        public static csMeetMain getAllResults(bool filter, csMeetDays dayNode, csMeetSessions sessionNode, csMeetBasicEvent eventNode, bool splitGender = false)
        {
            try
            {
                // The heat filter is passed as null so every official heat of an event is pooled,
                // even when a node narrowed the day, session or event.
                csMeetMain allResults = getResultsByHeat(filter, dayNode, sessionNode, eventNode, null);
                foreach (csMeetDays itemDay in allResults.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            // Events without heats and swim-offs are left as getResultsByHeat
                            // built them and are not merged or ranked here.
                            if (itemEvent.HeatsList.Count == 0) { continue; }
                            // A swim-off's raceType begins with "SWIM OFF"; such events keep their
                            // per-heat form in the merged results.
                            if (itemEvent.raceType.StartsWith("SWIM OFF")) { continue; }

                            List<csMeetSwimmerEvent> swimmers = new List<csMeetSwimmerEvent>();
                            swimmers.Clear();

                            foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                            {
                                if (itemHeat.HeatStatus.Equals("HEAT_OFFICIAL"))
                                {                                                            
                                    foreach (csMeetSwimmerEvent swimmer in itemHeat.SwimmersHeatList)
                                    {
                                        // Each swimmer is cloned and its qualification marks and
                                        // Rank are cleared, so orderRankingSetQualified assigns
                                        // them afresh for the pooled list instead of keeping
                                        // per-heat values.
                                        csMeetSwimmerEvent reportSwimmer = (csMeetSwimmerEvent)swimmer.Clone();
                                        reportSwimmer.QFinals = new csQualyFinal();
                                        reportSwimmer.QSemis = string.Empty;
                                        reportSwimmer.ResultStatus = swimmer.ResultStatus;
                                        reportSwimmer.Rank = string.Empty;
                                        swimmers.Add(reportSwimmer);
                                    }
                                }
                            }


                            // A fastest-heat event and its slower-heats counterpart are ranked as
                            // one field: each finds the other through searchForFastEvent and pools
                            // its official swimmers too. A FASTEST HEAT event with 8 swimmers and
                            // a SLOWER HEATS event with 16, all in official heats, both end with
                            // one list of 24.
                            if (itemEvent.raceType.StartsWith("SLOWER HEATS") || itemEvent.raceType.StartsWith("FASTEST HEAT"))
                            {
                                string raceType = string.Empty;
                                if (itemEvent.raceType.StartsWith("SLOWER HEATS"))
                                {
                                    raceType = "FASTEST HEAT";
                                }
                                else
                                {
                                    raceType = "SLOWER HEATS";
                                }


                                csMeetBasicEvent relatedEvent = new csMeetBasicEvent();

                                // When searchForFastEvent returns false, relatedEvent stays the
                                // new empty instance and nothing more is added to the pool.
                                if (Program.MeetManager.searchForFastEvent(itemEvent, raceType, ref relatedEvent))
                                { 
                                    foreach (csMeetHeats itemHeat in relatedEvent.HeatsList)
                                    {
                                        if (itemHeat.HeatStatus.Equals("HEAT_OFFICIAL"))
                                        {                                            
                                            foreach (csMeetSwimmerEvent swimmer in itemHeat.SwimmersHeatList)
                                            {
                                                csMeetSwimmerEvent reportSwimmer = (csMeetSwimmerEvent)swimmer.Clone();
                                                reportSwimmer.QFinals = new csQualyFinal();
                                                reportSwimmer.QSemis = string.Empty;
                                                reportSwimmer.ResultStatus = swimmer.ResultStatus;
                                                reportSwimmer.Rank = string.Empty;
                                                swimmers.Add(reportSwimmer);
                                            }                                            
                                        }
                                    }
                                }                                                            
                            }


                            // With splitGender false the pool is sorted by result time in
                            // milliseconds, ranked and qualified, checked by detectRecords, and
                            // then replaces every heat of the event as a single new heat. With
                            // splitGender true the heats are left exactly as getResultsByHeat
                            // built them.
                            if (!splitGender)
                            {
                                //ORDER AND RANK SWIMMERS BY RESULT TIMES
                                swimmers.Sort((x, y) => x.SwimmerResultTimeMilliSeconds.CompareTo(y.SwimmerResultTimeMilliSeconds));
                                Program.MeetManager.orderRankingSetQualified(ref swimmers, itemEvent);
                                //[5.0] CHEQUEO PARA DETECTAR MARCAS
                                csRecordsManager.detectRecords(swimmers, itemEvent.eventKey, false, false, 0);                                
                                // Clearing the old heats before adding the merged one leaves
                                // exactly one heat per ranked event, which getResultsCategory and
                                // the medal methods rely on when they read HeatsList.
                                itemEvent.HeatsList.Clear();
                                csMeetHeats newResults = new csMeetHeats();
                                newResults.SwimmersHeatList = swimmers;
                                itemEvent.HeatsList.Add(newResults);
                            }                            
                        }
                    }
                }

                return allResults;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Selects the entrants of one category from a result list, clones them, sorts them by
        /// result time and ranks them with orderRankingSetQualified, then copies each Rank into
        /// RankHeat. An empty selection gives an empty list, and so does any exception.
        /// </summary>
        private static List<csMeetSwimmerEvent> getCategoryResultsRanked(List<csMeetSwimmerEvent> pSwimmerList, csCategory category, csMeetBasicEvent itemEvent)
        {
            try
            {                
                List<csMeetSwimmerEvent> swimmers = new List<csMeetSwimmerEvent>();
                // Master relay categories are chosen by the team's summed age, each member adding
                // the current year minus their birth year. Four members aged 30, 35, 40 and 45 sum
                // to 150, which joins the category when FromYear is at most 150 and the upper
                // check passes.
                if (!category.IndividualEvent && category.IsMaster)
                {
                    //Para relevos de Master calculamos la media de edad de cada relevo para asignar la categoria
                    //El acceso a los miembros de los relevos es a travss de los miembros por nombre
                    foreach (csMeetSwimmerEvent itemSwimmer in pSwimmerList)
                    {
                        int AgeRelay = 0;
                        foreach (csMeetSwimmer relayMember in itemSwimmer.RelayMembersList)
                        {
                            AgeRelay = AgeRelay + (DateTime.Now.Year - relayMember.swimmerBirthYear);
                        }
                        if (AgeRelay >= category.FromYear)
                        {
                            // When ToYear is 400 the left side becomes 400 and the test is 400 <=
                            // 400, so every sum at or above FromYear is taken; for any other
                            // ToYear the sum must not exceed it.
                            if ((category.ToYear == 400 ? category.ToYear : AgeRelay) <= category.ToYear)
                            {

                                swimmers.Add(itemSwimmer);
                            }
                        }
                    }
                }
                else
                {
                    // Individual categories, and relay categories that are not master ones,
                    // compare the entrant's birth year, not an age, with FromYear and ToYear, both
                    // inclusive.
                    swimmers = pSwimmerList.FindAll(x => x.SwimmerEntered.swimmerBirthYear >= category.FromYear && x.SwimmerEntered.swimmerBirthYear <= category.ToYear);
                }
                // The returned list is built from Clone() of each selected entrant, and the
                // sorting and ranking below run on that list.
                swimmers = swimmers.Select(x => (csMeetSwimmerEvent)x.Clone()).ToList();
                swimmers.Sort((x, y) => x.SwimmerResultTimeMilliSeconds.CompareTo(y.SwimmerResultTimeMilliSeconds));
                Program.MeetManager.orderRankingSetQualified(ref swimmers, itemEvent);

                // RankHeat is overwritten with the category rank just set by
                // orderRankingSetQualified.
                foreach (csMeetSwimmerEvent itemSwimmer in swimmers)
                {
                    itemSwimmer.RankHeat = itemSwimmer.Rank;
                }
                return swimmers;
            }
            catch (Exception ex)
            {
                // getResultsCategory drops categories whose list is empty, so a failure here makes
                // the category vanish from the report.
                return new List<csMeetSwimmerEvent>();
            }
        }

        /// <summary>
        /// Regroups a merged result meet by category, replacing each event's heats with one
        /// csMeetHeats per non-empty category, flagged IsCategoryResult and named after it. Relays
        /// use team categories (IndividualEvent false) of the event's gender; mixed individual
        /// events are split into male and female entrants, each checked against individual
        /// categories of that gender; other individual events use individual categories of the
        /// event's gender. The meet passed in is changed in place and returned.
        /// </summary>
        public static csMeetMain getResultsCategory(csMeetMain auxMeet)
        {            
            try
            {
                csMeetMain allResults = new csMeetMain();

                foreach (csMeetDays itemDay in auxMeet.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        csMeetSessions reportSession = new csMeetSessions();

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            
                            // The gender code from getGenderByEvent picks the branch below; "X"
                            // marks a mixed event, and relay categories must carry the same code
                            // as the event.
                            string eventGender = Program.MeetManager.getGenderByEvent(itemEvent.eventKey);
                            
                            List<csMeetHeats> HeatList = new List<csMeetHeats>(); ;                            
                            // Relays are checked before the mixed test, so a mixed relay uses team
                            // categories whose Gender is "X" and is not split by member gender.
                            if (csSwimManager.isRelay(itemEvent.eventKey) != -1)
                            {
                                //Chequeamos categorias de relevos de acuerdo a sexo de la prueba                                
                                foreach (csCategory category in Program.MeetManager.TaltaniaMeet.CategoryList.FindAll(x => !x.IndividualEvent && x.Gender.Equals(eventGender)).ToList())
                                {
                                    csMeetHeats catResults = new csMeetHeats();
                                    catResults.IsCategoryResult = true;
                                    catResults.CategoryName = category.Name;

                                    // The input from getAllResults holds one merged heat per
                                    // event, so this loop normally runs once and that heat's
                                    // entrants are ranked for the category.
                                    foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                                    {
                                        catResults.SwimmersHeatList = getCategoryResultsRanked(itemHeat.SwimmersHeatList, category, itemEvent);
                                    }

                                    if (catResults.SwimmersHeatList.Count != 0)
                                    {
                                        HeatList.Add(catResults);
                                    }                                    
                                }
                            }
                            else if (eventGender.Equals("X"))
                            {
                                //Separamos genero para cálculo de categorias
                                List<csMeetSwimmerEvent> swimmerM = new List<csMeetSwimmerEvent>();
                                List<csMeetSwimmerEvent> swimmerF = new List<csMeetSwimmerEvent>();

                                // The mixed field is split by each entrant's gender code; entrants
                                // with any other code fall into neither list and appear in no
                                // category.
                                foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                                {
                                    swimmerM = itemHeat.SwimmersHeatList.FindAll(x => x.SwimmerEntered.swimmerGender.Equals("M"));
                                    swimmerF = itemHeat.SwimmersHeatList.FindAll(x => x.SwimmerEntered.swimmerGender.Equals("F"));                                    
                                }

                                //Chequeamos genero masculino
                                foreach (csCategory category in Program.MeetManager.TaltaniaMeet.CategoryList)
                                {
                                    if (category.IndividualEvent && category.Gender.Equals("M"))
                                    {
                                        csMeetHeats catResults = new csMeetHeats();
                                        catResults.IsCategoryResult = true;
                                        // The translated male word is appended so the male and
                                        // female groups of the same category keep different names
                                        // in the report.
                                        catResults.CategoryName = category.Name + " " + Strings.APPLICATION_Male; 
                                        catResults.SwimmersHeatList = getCategoryResultsRanked(swimmerM, category, itemEvent);
                                        if (catResults.SwimmersHeatList.Count != 0)
                                        {
                                            HeatList.Add(catResults);
                                        }
                                    }
                                }

                                //Chequeamos genero femenino
                                foreach (csCategory category in Program.MeetManager.TaltaniaMeet.CategoryList)
                                {
                                    if (category.IndividualEvent && category.Gender.Equals("F"))
                                    {
                                        csMeetHeats catResults = new csMeetHeats();
                                        catResults.IsCategoryResult = true;
                                        catResults.CategoryName = category.Name + " " + Strings.APPLICATION_Female;
                                        catResults.SwimmersHeatList = catResults.SwimmersHeatList = getCategoryResultsRanked(swimmerF, category, itemEvent);
                                        if (catResults.SwimmersHeatList.Count != 0)
                                        {
                                            HeatList.Add(catResults);
                                        }
                                    }
                                }
                            }
                            else
                            {//Chequeamos categorias de pruebas normales segun sexo
                                // Only individual categories whose Gender equals the event's
                                // gender are used, so a category defined for the other gender
                                // never appears under this event.
                                foreach (csCategory category in Program.MeetManager.TaltaniaMeet.CategoryList)
                                {
                                    if (category.IndividualEvent && category.Gender.Equals(eventGender))
                                    {
                                        csMeetHeats catResults = new csMeetHeats();
                                        catResults.IsCategoryResult = true;
                                        catResults.CategoryName = category.Name;

                                        foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                                        {
                                            catResults.SwimmersHeatList = getCategoryResultsRanked(itemHeat.SwimmersHeatList, category, itemEvent);
                                        }

                                        if (catResults.SwimmersHeatList.Count != 0)
                                        {
                                            HeatList.Add(catResults);
                                        }
                                    }
                                }                                
                            }                            

                            // The event's heats are replaced entirely; an event where every
                            // category came out empty is left with an empty heat list.
                            itemEvent.HeatsList.Clear();
                            itemEvent.HeatsList = HeatList;
                        }
                    }
                }
                // auxMeet itself is returned after being changed in place; on an exception the
                // caller receives null instead.
                return auxMeet;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gathers the records broken in a result meet into each session's RecordsReportList with
        /// their display data. For each result it fills ReportData on every record in
        /// BrokenRecordList, and for a relay also on the records held by FirstSwimmer. Year limits
        /// equal to int.MinValue print as "--". The record objects are changed in place and the
        /// input meet is returned.
        /// </summary>
        public static csMeetMain getRecords(csMeetMain auxMeet)
        {
            try
            {
                csMeetMain allResults = new csMeetMain();

                foreach (csMeetDays itemDay in auxMeet.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        // Each session's list is replaced, not appended to, so calling this twice
                        // on the same meet does not list a record twice.
                        itemSession.RecordsReportList = new List<csRecord>();

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                            {
                                foreach (csMeetSwimmerEvent swimmer in itemHeat.SwimmersHeatList)
                                {
                                    foreach (csRecord record in swimmer.BrokenRecordList)
                                    {
                                        // Times go through convertTimeFromMilliseconds: the new
                                        // time from NewTimeRecordMilliSeconds, the previous one
                                        // from TimeMilliSeconds. HeatNumber and LaneNumber come
                                        // from the result that broke the record.
                                        record.ReportData = new csRecordsReportsData()
                                        {
                                            FromYear = record.FromYear == int.MinValue ? "--" : record.FromYear.ToString(),
                                            ToYear = record.ToYear == int.MinValue ? "--" : record.ToYear.ToString(),
                                            HeatNumber = swimmer.SwimmerHeatNumber.ToString(),
                                            LaneNumber = swimmer.LaneDisplay,
                                            NewRecordHolder = swimmer.SwimmerEntrySummary,
                                            NewTimeRecord = csResultsManager.convertTimeFromMilliseconds(record.NewTimeRecordMilliSeconds),
                                            PreviousTimeRecord = csResultsManager.convertTimeFromMilliseconds(record.TimeMilliSeconds)
                                        };
                                    }
                                    // Records are listed in heat, swimmer and record order as the
                                    // loops meet them.
                                    itemSession.RecordsReportList.AddRange(swimmer.BrokenRecordList);
                                    // A relay's lead-off records are held on FirstSwimmer; they
                                    // take the relay's heat and lane, but the holder is
                                    // FirstSwimmer's own summary, which getResultsByHeat set to
                                    // the lead-off swimmer's upper-case names.
                                    if (swimmer.FirstSwimmer != null)
                                    {
                                        foreach (csRecord record in swimmer.FirstSwimmer.BrokenRecordList)
                                        {
                                            record.ReportData = new csRecordsReportsData()
                                            {
                                                FromYear = record.FromYear == int.MinValue ? "--" : record.FromYear.ToString(),
                                                ToYear = record.ToYear == int.MinValue ? "--" : record.ToYear.ToString(),
                                                HeatNumber = swimmer.SwimmerHeatNumber.ToString(),
                                                LaneNumber = swimmer.LaneDisplay,
                                                NewRecordHolder = swimmer.FirstSwimmer.SwimmerEntrySummary,
                                                NewTimeRecord = csResultsManager.convertTimeFromMilliseconds(record.NewTimeRecordMilliSeconds),
                                                PreviousTimeRecord = csResultsManager.convertTimeFromMilliseconds(record.TimeMilliSeconds)
                                            };
                                        }
                                        itemSession.RecordsReportList.AddRange(swimmer.FirstSwimmer.BrokenRecordList);
                                    }
                                }
                            }
                        }
                    }
                }
                return auxMeet;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Lists the meet's standing records, not records broken at the meet. A day with idDay 1 is
        /// appended to auxMeet, and each of its days gets one new session holding a clone of every
        /// record in Program.MeetManager.TaltaniaMeet.RecordsList whose time is set. The previous
        /// time and the year limits are written as display strings, with int.MinValue years shown
        /// as "--".
        /// </summary>
        public static csMeetMain getRecordsList(csMeetMain auxMeet)
        {
            try
            {
                //Aadimos sesion falsa q se le asignar la lista de recods
                auxMeet.meetDaysList.Add(new csMeetDays() { idDay = 1 });
                // Every day in the list, including the one just added, receives the same full set
                // of records in its own session.
                foreach (csMeetDays itemDay in auxMeet.meetDaysList)
                {
                    csMeetSessions itemSession = new csMeetSessions();

                    itemSession.RecordsReportList = new List<csRecord>();

                    foreach (csMainRecord itemRecord in Program.MeetManager.TaltaniaMeet.RecordsList)
                    {
                        foreach (csMeetBasicEvent itemEvent in itemRecord.EventsRecordsList)
                        {
                            // Records whose TimeMilliSeconds is int.MinValue are left out, so only
                            // records with a stored time are listed.
                            foreach (csRecord record in itemEvent.RecordsList.FindAll(x => x.TimeMilliSeconds != int.MinValue).ToList())
                            {
                                // Each record is cloned before its ReportData strings are filled,
                                // and the clone is what goes into the session list.
                                csRecord addRecord = (csRecord)record.Clone();
                                addRecord.ReportData.PreviousTimeRecord = csResultsManager.convertTimeFromMilliseconds(record.TimeMilliSeconds);
                                addRecord.ReportData.FromYear = record.FromYear == int.MinValue ? "--" : record.FromYear.ToString();
                                addRecord.ReportData.ToYear = record.ToYear == int.MinValue ? "--" : record.ToYear.ToString();
                                itemSession.RecordsReportList.Add(addRecord);
                            }
                        }
                    }
                    // The session is attached after it is filled; a day gets a session even when
                    // no record qualified, with an empty list.
                    itemDay.daySessionList.Add(itemSession);
                }
                return auxMeet;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the timetable from a clone of the meet, with the same day and session filters and
        /// first-event inclusion as getEntryList. Events without heats and swim-offs are left out.
        /// Each kept event carries its duration, its start time as a short time string and its heat
        /// count in ReportStats.
        /// </summary>
        public static csMeetMain getSchedule(bool filter, csMeetDays dayNode, csMeetSessions sessionNode, csMeetBasicEvent eventNode)
        {
            try
            {
                csMeetMain auxResults = (csMeetMain)Program.MeetManager.TaltaniaMeet.Clone();
                csMeetMain allResults = new csMeetMain();

                bool bDayIncluded = false;
                bool bSessionIncluded = false;
                foreach (csMeetDays itemDay in auxResults.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    bDayIncluded = false;
                    if (filter)
                    {
                        if (dayNode != null)
                        {//Filtramos para dia seleccionado
                            if (dayNode.idDay != itemDay.idDay)
                            {
                                continue;
                            }
                        }
                    }

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {

                        csMeetSessions reportSession = new csMeetSessions();

                        bSessionIncluded = false;
                        if (filter)
                        {
                            if (sessionNode != null)
                            {//Filtramos para sesion seleccionada
                                if (itemSession.IdDay != sessionNode.IdDay || itemSession.idSession != sessionNode.idSession)
                                {
                                    continue;
                                }
                            }
                        }

                        reportSession.idSession = itemSession.idSession;
                        reportSession.dateStart = itemSession.dateStart;
                        reportSession.IdDay = itemDay.idDay;

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            // An event without heats has no start time or heat count to show and
                            // is skipped.
                            if (itemEvent.HeatsList.Count == 0) { continue; }
                            // Swim-offs, whose raceType begins with "SWIM OFF", do not appear in
                            // the schedule.
                            if (itemEvent.raceType.StartsWith("SWIM OFF")) { continue; }

                            csMeetBasicEvent reportEvent = new csMeetBasicEvent();
                            reportEvent.eventKey = itemEvent.eventKey;
                            reportEvent.raceType = itemEvent.raceType;
                            reportEvent.eventIdInternal = itemEvent.eventIdInternal;
                            reportEvent.eventDistance = Program.MeetManager.TaltaniaMeet.meetName;
                            reportEvent.EventName = Program.MeetManager.getDescriptionForEntries(reportEvent.eventKey, reportEvent.eventIdInternal);
                            // Duration is taken over from the source event's ReportStats as it
                            // stands; it is not recomputed here.
                            reportEvent.ReportStats.ReportDuration = itemEvent.ReportStats.ReportDuration;
                            reportEvent.ReportStats.ReportStartTime = itemEvent.EventStartTime.ToShortTimeString();
                            // Counts every heat, official or not; an event seeded into five heats
                            // shows 5.
                            reportEvent.ReportStats.ReportHeatsNnumber = itemEvent.HeatsList.Count;
                            

                            reportSession.sessionEventList.Add(reportEvent);

                            if (!bDayIncluded)
                            {
                                allResults.meetDaysList.Add(reportDay);
                                bDayIncluded = true;
                            }
                            if (!bSessionIncluded)
                            {
                                reportDay.daySessionList.Add(reportSession);
                                bSessionIncluded = true;
                            }
                        }
                    }
                }

                return allResults;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds start lists from a clone of the meet, with the day, session and event filters of
        /// getEntryList plus a heat filter by HeatNumber. Every heat is included whatever its
        /// status. Each swimmer becomes a report object with lane text, full name or team name,
        /// club, birth year and entry times, and relay members are listed with shortened names.
        /// Swimmers in each heat are put in lane order.
        /// </summary>
        public static csMeetMain getStartList(bool filter, csMeetDays dayNode, csMeetSessions sessionNode, csMeetBasicEvent eventNode, csMeetHeats heatNode)
        {
            try
            {
                csMeetMain auxResults = (csMeetMain)Program.MeetManager.TaltaniaMeet.Clone();
                csMeetMain allResults = new csMeetMain();

                bool bDayIncluded = false;
                bool bSessionIncluded = false;

                foreach (csMeetDays itemDay in auxResults.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();
                    bDayIncluded = false;
                    if (filter)
                    {
                        if (dayNode != null)
                        {//Filtramos para dia seleccionado
                            if (dayNode.idDay != itemDay.idDay)
                            {                                
                                continue;
                            }
                        }                        
                    }

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {

                        csMeetSessions reportSession = new csMeetSessions();                      
                        
                        bSessionIncluded = false;
                        if (filter)
                        {
                            if (sessionNode != null)
                            {//Filtramos para sesion seleccionada
                                if (itemSession.IdDay != sessionNode.IdDay || itemSession.idSession != sessionNode.idSession)
                                {
                                    continue;
                                }
                            }
                        }

                        // Session id, start date and day id are copied only for sessions that
                        // passed the filter.
                        reportSession.idSession = itemSession.idSession;
                        reportSession.dateStart = itemSession.dateStart;
                        reportSession.IdDay = itemDay.idDay;
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            if (filter)
                            {
                                if (eventNode != null)
                                {//Filtramos para evento seleccionado
                                    if (!itemEvent.eventKey.Equals(eventNode.eventKey) || !itemEvent.raceType.StartsWith(eventNode.raceType))
                                    {
                                        continue;
                                    }
                                }
                            }
                            // Events without heats have nothing to list and are left out, so they
                            // never attach their day or session.
                            if (itemEvent.HeatsList.Count == 0) { continue; }                            
                            csMeetBasicEvent reportEvent = new csMeetBasicEvent();

                            reportEvent.eventKey = itemEvent.eventKey;
                            reportEvent.raceType = itemEvent.raceType;
                            reportEvent.eventDistance = Program.MeetManager.TaltaniaMeet.meetName;
                            reportEvent.eventIdInternal = itemEvent.eventIdInternal;
                            reportEvent.EventName = Program.MeetManager.getDescriptionForEntries(reportEvent.eventKey, reportEvent.eventIdInternal);

                            foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                            {
                                csMeetHeats reportHeat = new csMeetHeats();
                                if (filter)
                                {
                                    if (heatNode != null)
                                    {//Filtramos para serie seleccionada
                                        // Heats are matched by HeatNumber alone; the event filter
                                        // above has already narrowed the search to the selected
                                        // event.
                                        if (heatNode.HeatNumber != itemHeat.HeatNumber)
                                        {
                                            continue;
                                        }
                                    }
                                }
                                // ToShortTimeString formats the start time in the current culture.
                                reportHeat.StartTimeDisplay = itemHeat.StartHeatTime.ToShortTimeString();
                                reportHeat.HeatNumber = itemHeat.HeatNumber;
                                foreach(csMeetSwimmerEvent swimmer in itemHeat.SwimmersHeatList) {
                                    
                                    csMeetSwimmerEvent reportSwimmer = new csMeetSwimmerEvent();
                                    // LaneDisplay joins the lane number, the side-lane value and a
                                    // trailing space, so lane 4 prints as "4", then the side
                                    // value, then a space.
                                    reportSwimmer.LaneDisplay = swimmer.SwimmerLaneNumber.ToString()
                                                                + swimmer.SwimmerSideLaneNumber + " ";
                                    reportSwimmer.SwimmerLaneNumber = swimmer.SwimmerLaneNumber;
                                    reportSwimmer.SwimmerSideLaneNumber = swimmer.SwimmerSideLaneNumber;
                                    reportSwimmer.SwimmerEntrySummary = swimmer.SwimmerEntered.swimmerName + " " + swimmer.SwimmerEntered.swimmerFamilyName;
                                    reportSwimmer.SwimmerEntered.swimmerClub = swimmer.SwimmerEntered.swimmerClub;
                                    
                                    //Si metemos relevos no tendremos info del club en swimmmerEntered pq es el listado de nadadores de cada
                                    // raleves, por lo que asignamos la primera y buscaremos en array de todos los clubes
                                    try
                                    {
                                        // Same club lookup as in getEntryList: no match makes
                                        // auxCLub null, the next line throws, and the empty catch
                                        // keeps the short code; names over 30 characters are cut
                                        // to 29.
                                        csMeetClub auxCLub = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.Equals(swimmer.SwimmerEntered.swimmerClub));
                                        reportSwimmer.SwimmerEntered.swimmerClub = auxCLub.clubName;
                                        
                                        if (reportSwimmer.SwimmerEntered.swimmerClub.Length > 30)
                                        {
                                            reportSwimmer.SwimmerEntered.swimmerClub = reportSwimmer.SwimmerEntered.swimmerClub.Substring(0, 29);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        
                                    }

                                    reportSwimmer.SwimmerEntered.swimmerBirthYear = swimmer.SwimmerEntered.swimmerBirthYear;
                                    reportSwimmer.EntryTimeParsedDisplay = swimmer.EntryTimeParsedDisplay;
                                    // Both entry time forms are copied, the parsed display text
                                    // and the converted parsed value.
                                    reportSwimmer.EntryTimeConvertedParsed = swimmer.EntryTimeConvertedParsed;
                                 
                                    // Relays show DisplayRelayName instead of a person's name and
                                    // list each member with a name cut to 43 characters when over
                                    // 44.
                                    if (csSwimManager.isRelay(itemEvent.eventKey) != -1)
                                    {
                                        reportSwimmer.SwimmerEntrySummary = swimmer.DisplayRelayName;
                                        foreach (csMeetSwimmer relayMember in swimmer.RelayMembersList)
                                        {
                                            csMeetSwimmer newRelayMember = new csMeetSwimmer();
                                            newRelayMember.swimmerName = relayMember.swimmerName + " " +  relayMember.swimmerFamilyName;
                                            newRelayMember.swimmerBirthYear = relayMember.swimmerBirthYear;                                           
                                            if (newRelayMember.swimmerName.Length > 44)
                                            {
                                                newRelayMember.swimmerName = newRelayMember.swimmerName.Substring(0, 43);
                                            }
                                            reportSwimmer.RelayMembersList.Add(newRelayMember);
                                        }
                                    }
                                    else
                                    {
                                        if (reportSwimmer.SwimmerEntrySummary.Length > 44)
                                        {
                                            reportSwimmer.SwimmerEntrySummary = reportSwimmer.SwimmerEntrySummary.Substring(0, 43);
                                        }
                                    }
                                    
                                    reportHeat.SwimmersHeatList.Add(reportSwimmer);
                                }
                                // Swimmers are put in lane order and then side-lane order,
                                // whatever order the heat stored them in.
                                reportHeat.SwimmersHeatList = reportHeat.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                reportEvent.HeatsList.Add(reportHeat);
                            }

                            // The event is attached even when every heat was filtered out by the
                            // heat number, leaving it with an empty heat list.
                            reportSession.sessionEventList.Add(reportEvent);
                            if (!bDayIncluded)
                            {
                                allResults.meetDaysList.Add(reportDay);
                                bDayIncluded = true;
                            }
                            if (!bSessionIncluded)
                            {
                                reportDay.daySessionList.Add(reportSession);
                                bSessionIncluded = true;
                            }                                
                        }
                    }
                }

                return allResults;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Formats a duration held in milliseconds, whatever the parameter name says, as
        /// "(hh:mm:ss.ff)" with the hours and minutes parts dropped when they are zero. 65430 ms
        /// gives 1 minute, 5 seconds and 430 ms and prints "(01:05.43)"; 31300 ms prints "(31.30)".
        /// Used for lap split differences and relay leg totals.
        /// </summary>
        public static string getDisplayTime(int TimeSeconds )
        {
            try
            {
                string hourDisplay ="00", minDisplay ="00", secDisplay ="00", fracDisplay ="00";

                // TimeSpan.Hours only runs from 0 to 23, so whole days in a very large value are
                // not shown.
                TimeSpan timeConvert = TimeSpan.FromMilliseconds(TimeSeconds);

                hourDisplay = timeConvert.Hours.ToString().PadLeft(2, '0');
                minDisplay = timeConvert.Minutes.ToString().PadLeft(2, '0');
                secDisplay = timeConvert.Seconds.ToString().PadLeft(2, '0');
                // Hundredths come from integer division of the milliseconds by 10, so 437 ms shows
                // as 43, not rounded to 44.
                fracDisplay = (timeConvert.Milliseconds / 10).ToString().PadLeft(2, '0');

                // Hours and minutes are tested separately, so the minutes part is dropped whenever
                // it is "00", even when an hours part is shown.
                string result = "("
                        + (hourDisplay.Equals("00") ? string.Empty : hourDisplay + ":")
                        + (minDisplay.Equals("00") ? string.Empty : minDisplay + ":")
                        + secDisplay + "."
                        + fracDisplay + ")";
                return result;
            }
            catch (Exception ex)
            {                
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds heat-by-heat results from a clone of the meet, the base of most result reports
        /// here. Filters work as in getStartList, and only heats whose HeatStatus is HEAT_OFFICIAL
        /// are kept. Each kept heat is sorted by result time and run through detectRecords, then
        /// each swimmer is copied into a report object with club, FinaPoints, records,
        /// qualification mark, lap splits and, for relays, member legs and reaction times. An event
        /// is attached only if one heat was kept, its day and session with their first such event.
        /// </summary>
        public static csMeetMain getResultsByHeat(bool filter, csMeetDays dayNode, csMeetSessions sessionNode, csMeetBasicEvent eventNode, csMeetHeats heatNode)
        {
            try
            {
                // The clone is sorted and checked for records below; the report objects added to
                // allResults are all new.
                csMeetMain auxResults = (csMeetMain)Program.MeetManager.TaltaniaMeet.Clone();
                csMeetMain allResults = new csMeetMain();

                bool bDayIncluded = false;
                bool bSessionIncluded = false;
                bool bEventIncluded = false;
                foreach (csMeetDays itemDay in auxResults.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    bDayIncluded = false;
                    // ReportToBePrinted starts false on the new day, session, event and heat
                    // objects here, and on the cloned source heat further down.
                    reportDay.ReportToBePrinted = false;
                    if (filter)
                    {                       
                        if (dayNode != null)
                        {//Filtramos para dia seleccionado
                            if (dayNode.idDay != itemDay.idDay)
                            {
                                continue;
                            }
                        }
                    }

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {

                        csMeetSessions reportSession = new csMeetSessions();

                        bSessionIncluded = false;
                        reportSession.ReportToBePrinted = false;
                        if (filter)
                        {
                            if (sessionNode != null)
                            {//Filtramos para sesion seleccionada
                                if (itemSession.IdDay != sessionNode.IdDay || itemSession.idSession != sessionNode.idSession)
                                {
                                    continue;
                                }
                            }
                        }

                        reportSession.idSession = itemSession.idSession;
                        reportSession.dateStart = itemSession.dateStart;
                        reportSession.IdDay = itemDay.idDay;
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            bEventIncluded = false;
                            csMeetBasicEvent reportEvent = new csMeetBasicEvent();
                            if (filter)
                            {
                                if (eventNode != null)
                                {//Filtramos para evento seleccionado
                                    if (!itemEvent.eventKey.Equals(eventNode.eventKey) || !itemEvent.raceType.StartsWith(eventNode.raceType))
                                    {
                                        continue;
                                    }
                                }
                            }


                            // Events without heats are skipped before any report data is filled
                            // in.
                            if (itemEvent.HeatsList.Count == 0) { continue; }
                            reportEvent.eventKey = itemEvent.eventKey;
                            reportEvent.raceType = itemEvent.raceType;
                            reportEvent.eventDistance = Program.MeetManager.TaltaniaMeet.meetName;
                            reportEvent.eventIdInternal = itemEvent.eventIdInternal;
                            reportEvent.ReportToBePrinted = false;
                            // EventName is filled before the heats are processed because
                            // getTypeFinalsEvent later receives reportEvent to work out the round
                            // layout.
                            reportEvent.EventName = Program.MeetManager.getDescriptionForEntries(reportEvent.eventKey, reportEvent.eventIdInternal);

                            foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                            {
                                csMeetHeats reportHeat = new csMeetHeats();
                                if (filter)
                                {
                                    if (heatNode != null)
                                    {//Filtramos para serie seleccionada
                                        if (heatNode.HeatNumber != itemHeat.HeatNumber)
                                        {
                                            continue;
                                        }
                                    }
                                }

                                // Unofficial heats are skipped before anything is copied, so an
                                // event whose heats are all unofficial never sets bEventIncluded
                                // and is left out entirely.
                                if (!itemHeat.HeatStatus.Equals("HEAT_OFFICIAL")) { continue; }

                                // This flag is set on the cloned source heat; the report heat
                                // keeps its own default.
                                itemHeat.ReportToBePrinted = false;
                                reportHeat.StartTimeDisplay = itemHeat.StartHeatTime.ToShortTimeString();
                                reportHeat.HeatNumber = itemHeat.HeatNumber;
                                reportHeat.HeatStatus = itemHeat.HeatStatus;

                                // The clone's list is replaced with a copy sorted by result time
                                // in milliseconds, which fixes the order of the report rows and
                                // the order detectRecords sees.
                                itemHeat.SwimmersHeatList = itemHeat.SwimmersHeatList.OrderBy(c => c.SwimmerResultTimeMilliSeconds).ToList();
                                // detectRecords works on the cloned entries; their
                                // BrokenRecordList is shared with the report swimmers below and
                                // later read by getRecords.
                                csRecordsManager.detectRecords(itemHeat.SwimmersHeatList, itemEvent.eventKey, false, false, 0);

                                foreach (csMeetSwimmerEvent swimmer in itemHeat.SwimmersHeatList)
                                {
                                    csMeetSwimmerEvent reportSwimmer = new csMeetSwimmerEvent();
                                    // Same lane text as in getStartList: lane number, side-lane
                                    // value, then a space.
                                    reportSwimmer.LaneDisplay = swimmer.SwimmerLaneNumber.ToString() + swimmer.SwimmerSideLaneNumber + " ";
                                    reportSwimmer.SwimmerHeatNumber = swimmer.SwimmerHeatNumber;
                                    reportSwimmer.SwimmerLaneNumber = swimmer.SwimmerLaneNumber;
                                    reportSwimmer.SwimmerSideLaneNumber = swimmer.SwimmerSideLaneNumber;
                                    reportSwimmer.SwimmerEntrySummary = swimmer.SwimmerEntered.swimmerName + " " + swimmer.SwimmerEntered.swimmerFamilyName;
                                    reportSwimmer.RankHeat = swimmer.RankHeat;
                                    reportSwimmer.Rank = swimmer.Rank;
                                    reportSwimmer.ResultStatus = swimmer.ResultStatus;
                                    reportSwimmer.SwimmerEntered.swimmerClub = swimmer.SwimmerEntered.swimmerClub;
                                    reportSwimmer.SwimmerEntered.ClubShortName = swimmer.SwimmerEntered.swimmerClub;
                                    reportSwimmer.SwimmerEntered.swimmerGender = swimmer.SwimmerEntered.swimmerGender;
                                    reportSwimmer.SwimmerEntered.swimmerLicense = swimmer.SwimmerEntered.swimmerLicense; 
                                    reportSwimmer.SwimmerResultTimeMilliSeconds = swimmer.SwimmerResultTimeMilliSeconds;
                                    // getFINAPoints is called with the source swimmer, and
                                    // FinaPoints is read from that swimmer right after the call.
                                    AppActions.Meet.csFinaPointsManager.getFINAPoints(swimmer);
                                    reportSwimmer.FinaPoints = swimmer.FinaPoints;
                                    reportSwimmer.SwimmerEntered.swimmerCountry = swimmer.SwimmerEntered.swimmerCountry;
                                    reportSwimmer.SwimmerEntered.ClubLicense = swimmer.SwimmerEntered.ClubLicense;

                                    // Record types are joined with ", ", so two broken records of
                                    // types A and B give "A, B".
                                    foreach (csRecord record in swimmer.BrokenRecordList)
                                    {
                                        reportSwimmer.ReportsRecordsBroken = reportSwimmer.ReportsRecordsBroken + (string.IsNullOrEmpty(reportSwimmer.ReportsRecordsBroken) ? string.Empty : ", ") + record.User_type;
                                    }

                                    //Si metemos relevos no tendremos info del club en swimmmerEntered pq es el listado de nadadores de cada
                                    // raleves, por lo que asignamos la primera y buscaremos en array de todos los clubes
                                    try
                                    {
                                        // Club lookup by short code as in getStartList; a match
                                        // also replaces ClubLicense with the club's licence, while
                                        // ClubShortName keeps the short code set above, which
                                        // getClubData and the medal methods later match on.
                                        csMeetClub auxCLub = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.Equals(swimmer.SwimmerEntered.swimmerClub));
                                        reportSwimmer.SwimmerEntered.swimmerClub = auxCLub.clubName;
                                        reportSwimmer.SwimmerEntered.ClubLicense = auxCLub.clubLicense;
                                        
                                        if (reportSwimmer.SwimmerEntered.swimmerClub.Length > 30)
                                        {
                                            reportSwimmer.SwimmerEntered.swimmerClub = reportSwimmer.SwimmerEntered.swimmerClub.Substring(0, 29);
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    
                                    reportSwimmer.SwimmerEntered.swimmerBirthYear = swimmer.SwimmerEntered.swimmerBirthYear;
                                    reportSwimmer.EntryTimeParsedDisplay = swimmer.EntryTimeParsedDisplay;
                                    reportSwimmer.EntryTimeConvertedParsed = swimmer.EntryTimeConvertedParsed;
                                    // The report swimmer receives the same list object, not a
                                    // copy, so later changes to these records show in both.
                                    reportSwimmer.BrokenRecordList = swimmer.BrokenRecordList;
                                    reportSwimmer.ReactionTime = swimmer.ReactionTime;
                                    // Only a VALID result shows its time; any other status shows
                                    // the status text in place of the time.
                                    reportSwimmer.SwimmerResultTime = swimmer.ResultStatus.Equals("VALID") ? swimmer.SwimmerResultTime : swimmer.ResultStatus;                             
                                    // Qualification marks are appended to the source's
                                    // SwimmerResultTime. A semi-final mark wins when QSemis is
                                    // set; otherwise each set final mark rebuilds the text from
                                    // the source time, so when several are set the last in A, B,
                                    // C, D order decides the suffix.
                                    if (!string.IsNullOrEmpty(swimmer.QSemis))
                                    {
                                        reportSwimmer.SwimmerResultTime = swimmer.SwimmerResultTime + " " + swimmer.QSemis;
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(swimmer.QFinals.FinalA))
                                        {
                                            bool PrelimSemiFinalsOrFastest = false;
                                            bool PrelimFinalsOrFastest = false;
                                            bool SemiFinalsOrFastest = false;
                                            bool FinalsOrFastest = false;
                                            // getTypeFinalsEvent reports which round layout the
                                            // event uses through four ref flags.
                                            Program.MeetManager.getTypeFinalsEvent(reportEvent, ref PrelimSemiFinalsOrFastest, ref PrelimFinalsOrFastest, ref SemiFinalsOrFastest, ref FinalsOrFastest);
                                            // Only when just the first flag is true does a "Q" in
                                            // FinalA stay "Q"; in every other layout a "Q" in
                                            // FinalA prints as "A". A FinalA value other than "Q"
                                            // prints as it is.
                                            if (PrelimSemiFinalsOrFastest && !PrelimFinalsOrFastest && !SemiFinalsOrFastest && !FinalsOrFastest)
                                            {//Eval. de sucesivas rondas
                                                reportSwimmer.SwimmerResultTime = swimmer.SwimmerResultTime + " " + (swimmer.QFinals.FinalA.Equals("Q") ? "Q" : swimmer.QFinals.FinalA);
                                            }
                                            else
                                            { //Final A
                                                reportSwimmer.SwimmerResultTime = swimmer.SwimmerResultTime + " " + (swimmer.QFinals.FinalA.Equals("Q") ? "A" : swimmer.QFinals.FinalA);
                                            }                                            
                                        }

                                        if (!string.IsNullOrEmpty(swimmer.QFinals.FinalB))
                                        {
                                            // A "Q" in FinalB, FinalC or FinalD prints as that
                                            // final's letter, so a time of 55.20 with "Q" in
                                            // FinalC reads "55.20 C".
                                            reportSwimmer.SwimmerResultTime = swimmer.SwimmerResultTime + " " + (swimmer.QFinals.FinalB.Equals("Q") ? "B" : swimmer.QFinals.FinalB);
                                        }
                                        if (!string.IsNullOrEmpty(swimmer.QFinals.FinalC))
                                        {
                                            reportSwimmer.SwimmerResultTime = swimmer.SwimmerResultTime + " " + (swimmer.QFinals.FinalC.Equals("Q") ? "C" : swimmer.QFinals.FinalC);
                                        }
                                        if (!string.IsNullOrEmpty(swimmer.QFinals.FinalD))
                                        {
                                            reportSwimmer.SwimmerResultTime = swimmer.SwimmerResultTime + " " + (swimmer.QFinals.FinalD.Equals("Q") ? "D" : swimmer.QFinals.FinalD);
                                        }
                                    }                 

                                    // bSkipFirstIteration marks whether a lap has been added yet;
                                    // the first lap has no earlier lap to subtract.
                                    bool bSkipFirstIteration = false;
                                    int lapIndex = 0;
                                    // Splits are built only when there is more than one lap; with
                                    // one lap there is nothing to split.
                                    if (swimmer.LapTimesList.Count > 1)
                                    {
                                        foreach (csLaps lapTimes in swimmer.LapTimesList)
                                        {
                                            csLaps reportTime = new csLaps();
                                            reportTime.TimeDisplay = lapTimes.TimeDisplay;
                                            // Lap labels get "y" when the pool length is "25y" and
                                            // "m" in any other case, so lap 50 in a metre pool
                                            // reads "50m".
                                            reportTime.Lap = lapTimes.Lap + (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25y") ? "y" : "m");
                                            reportTime.TimeMilliSeconds = lapTimes.TimeMilliSeconds;

                                            //Obtenemos el tiempo parcial intermedio
                                            if (bSkipFirstIteration == false)
                                            {
                                                bSkipFirstIteration = true;
                                            }
                                            else
                                            {
                                                //Modificamos para obtener el diferencial de los tiempos intermedios
                                                try
                                                {
                                                    // The split is this lap's cumulative time minus the
                                                    // previous lap's, taken from the last lap already
                                                    // added. Laps of 28500 ms and 59800 ms give 31300
                                                    // ms, shown as "(31.30)". A value of int.MinValue or
                                                    // int.MaxValue on either side leaves the split
                                                    // empty.
                                                    int lapCount = reportSwimmer.LapTimesList.Count;
                                                    csLaps addedLap = reportSwimmer.LapTimesList[lapCount - 1];
                                                    if (reportTime.TimeMilliSeconds != int.MinValue && addedLap.TimeMilliSeconds != int.MinValue && reportTime.TimeMilliSeconds != int.MaxValue && addedLap.TimeMilliSeconds != int.MaxValue)
                                                    {
                                                        int diffResults = reportTime.TimeMilliSeconds - addedLap.TimeMilliSeconds;
                                                        reportTime.SplitTime = getDisplayTime(diffResults);
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                    
                                                }                                                
                                            }
                                            
                                            
                                            //Asignamos los records que se hayan batido en este lapsus
                                            foreach (csRecord record in swimmer.BrokenRecordList)
                                            {
                                                // A record is marked on the lap whose parsed label
                                                // equals the record event's distance, so a record at
                                                // an intermediate distance appears on that lap
                                                // rather than only at the finish.
                                                string distanceEvent = Program.MeetManager.getDistanceEvent(record.EventKey);
                                                if (csSwimManager.parseLap(reportTime.Lap).Equals(distanceEvent))
                                                {
                                                    reportTime.ReportsRecordsBroken = reportTime.ReportsRecordsBroken + (string.IsNullOrEmpty(reportTime.ReportsRecordsBroken) ? string.Empty : ", ") + record.User_type; 
                                                }
                                            }
                                            lapIndex++;
                                            reportSwimmer.LapTimesList.Add(reportTime);
                                        }
                                    }

                                    // For relays the summary becomes the team name, and each
                                    // member gets an upper-case name cut to 39 characters when
                                    // over 40, plus the laps of their own leg and a leg total.
                                    if (csSwimManager.isRelay(itemEvent.eventKey) != -1)
                                    {
                                        //Relevos
                                        reportSwimmer.SwimmerEntrySummary = swimmer.DisplayRelayName;
                                        // auxIndex is the member's position, auxSplitPrevRelay the
                                        // time being turned into a leg total, and clearFlag the
                                        // cumulative time at the end of the previous leg, starting
                                        // at 0.
                                        int auxIndex = 0, auxSplitPrevRelay = 0, clearFlag = 0;
                                        bool firstRecordOnly = false;
                                        foreach (csMeetSwimmer relayMember in swimmer.RelayMembersList)
                                        {
                                            csMeetSwimmer newRelayMember = new csMeetSwimmer();
                                            // Member names are upper-cased here, unlike the start
                                            // list, and cut later to 39 characters when over 40.
                                            newRelayMember.swimmerName = relayMember.swimmerName.ToUpper() + " " + relayMember.swimmerFamilyName.ToUpper();
                                            newRelayMember.swimmerBirthYear = relayMember.swimmerBirthYear;

                                            // The lead-off's records are handled once, while the
                                            // first member is processed. Each record's event key
                                            // and type go into that member's ReportsRecordsBroken,
                                            // and the record's EventName gets the relay's event
                                            // name appended on a new line; this changes the record
                                            // object itself, which getRecords later reads.
                                            if (!firstRecordOnly)
                                            {
                                                if (swimmer.FirstSwimmer != null)
                                                {
                                                    foreach (csRecord record in swimmer.FirstSwimmer.BrokenRecordList)
                                                    {
                                                        newRelayMember.ReportsRecordsBroken = newRelayMember.ReportsRecordsBroken + (string.IsNullOrEmpty(newRelayMember.ReportsRecordsBroken) ? string.Empty : ", ") + record.EventKey + " " + record.User_type;
                                                        record.EventName = record.EventName + "\n(" + Program.MeetManager.getEventName(itemEvent.eventKey) + ")";
                                                    }

                                                    // FirstSwimmer and its record list are shared with
                                                    // the report swimmer, and its summary is set to the
                                                    // lead-off's upper-case given and family name, which
                                                    // getRecords prints as the holder.
                                                    reportSwimmer.FirstSwimmer = swimmer.FirstSwimmer;

                                                    reportSwimmer.FirstSwimmer.BrokenRecordList = swimmer.FirstSwimmer.BrokenRecordList;

                                                    reportSwimmer.FirstSwimmer.SwimmerEntrySummary = swimmer.FirstSwimmer.SwimmerEntered.swimmerName.ToUpper() + " " + swimmer.FirstSwimmer.SwimmerEntered.swimmerFamilyName.ToUpper();
                                                }
                                                firstRecordOnly = true;
                                            }

                                            // A 45-character member name keeps its first 39
                                            // characters.
                                            if (newRelayMember.swimmerName.Length > 40)
                                            {
                                                newRelayMember.swimmerName = newRelayMember.swimmerName.Substring(0, 39);
                                            }

                                            //Modificado para que salgan los parciales BT de los relevistas (calculo de l nro de parciales en funcion del numero de relevistas y del evento)
                                            int numTimingLaps = (reportSwimmer.LapTimesList.Count / csSwimManager.getLapsForSwimmers(itemEvent.eventKey));

                                            //si incluyo una marca al doble de los tiempos auxSplitPrevRelay tendra las mismas unidades que el lapsus
                                            //ajustando la operacion para relevos con menor numero de relevistas
                                            if (clearFlag != auxSplitPrevRelay) { auxSplitPrevRelay = auxSplitPrevRelay - clearFlag; }

                                            // numTimingLaps, computed just above, is the lap count
                                            // divided by getLapsForSwimmers for the event, and
                                            // member auxIndex takes laps from
                                            // auxIndex*numTimingLaps onward. With 8 laps and a
                                            // divisor of 4 each member gets 2 laps, the second
                                            // member laps 2 and 3. An index past the end throws,
                                            // and the empty catch leaves that member with the laps
                                            // collected so far.
                                            try
                                            {
                                                for (int indexRelay = 0; indexRelay < numTimingLaps; indexRelay++)
                                                {
                                                    csLaps lapForRelay = new csLaps();

                                                    // The first member, and every member when there is
                                                    // one lap each, takes this branch. With one lap
                                                    // each, auxIndex+indexRelay is just the member's
                                                    // position and no leg total is set.
                                                    if (auxIndex == 0 || numTimingLaps == 1)
                                                    {//Primero relevita de los cuatro
                                                        lapForRelay = reportSwimmer.LapTimesList[auxIndex + indexRelay];
                                                        lapForRelay.ReportsRecordsBroken = string.Empty;                                                        
                                                        auxSplitPrevRelay = lapForRelay.TimeMilliSeconds;
                                                        // At the first member's last lap the leg total is
                                                        // the cumulative time minus clearFlag, which is
                                                        // still 0, and clearFlag then holds the end of leg
                                                        // one. Laps of 28000 and 58000 ms give a leg of
                                                        // 58000 ms, shown as "(58.00)".
                                                        if (numTimingLaps != 1 && indexRelay == (numTimingLaps - 1))
                                                        {
                                                            //Modificado para restar los tiempos parciales
                                                            auxSplitPrevRelay = auxSplitPrevRelay - clearFlag;
                                                            clearFlag = auxSplitPrevRelay;
                                                            lapForRelay.SplitTotalTime = getDisplayTime(auxSplitPrevRelay);
                                                        }
                                                        if (swimmer.FirstSwimmer != null)
                                                        {
                                                            foreach (csRecord record in swimmer.FirstSwimmer.BrokenRecordList)
                                                            {
                                                                string distancePartial = Program.MeetManager.getDistanceEvent(record.EventKey);
                                                                if (csSwimManager.parseLap(lapForRelay.Lap).Equals(distancePartial))
                                                                {
                                                                    lapForRelay.ReportsRecordsBroken = lapForRelay.ReportsRecordsBroken + (string.IsNullOrEmpty(lapForRelay.ReportsRecordsBroken) ? string.Empty : ", ") + record.User_type;
                                                                    csLaps thisLap = reportSwimmer.LapTimesList.Find(a => a.Lap.Equals(lapForRelay.Lap));
                                                                    if (thisLap != null)
                                                                    {
                                                                        thisLap.ReportsRecordsBroken = lapForRelay.ReportsRecordsBroken;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Later members take laps from
                                                        // auxIndex*numTimingLaps. At their last lap the leg
                                                        // total is the cumulative time minus clearFlag, and
                                                        // clearFlag moves to this lap's time. Continuing the
                                                        // example, laps of 88000 and 118000 ms give 118000 -
                                                        // 58000 = 60000 ms, shown as "(01:00.00)".
                                                        int numAux = auxIndex * numTimingLaps;
                                                        lapForRelay = reportSwimmer.LapTimesList[numAux + indexRelay];

                                                        auxSplitPrevRelay = lapForRelay.TimeMilliSeconds;
                                                        if (indexRelay == (numTimingLaps - 1))
                                                        {
                                                            //Modificado para restar los tiempos parciales
                                                            auxSplitPrevRelay = auxSplitPrevRelay - clearFlag;
                                                            clearFlag = lapForRelay.TimeMilliSeconds;
                                                            lapForRelay.SplitTotalTime = getDisplayTime(auxSplitPrevRelay);
                                                        }
                                                    }
                                                    newRelayMember.RelayLapList.Add(lapForRelay);
                                                }
                                                
                                            }
                                            catch (Exception)
                                            {
                                                
                                            }                                            
                                            // The member is added even when taking its laps threw,
                                            // so the member list always follows RelayMembersList
                                            // of the source.
                                            reportSwimmer.RelayMembersList.Add(newRelayMember);
                                            auxIndex++;                                            
                                        } 
                                        
                                    }
                                    else
                                    {
                                        if (reportSwimmer.SwimmerEntrySummary.Length > 44)
                                        {
                                            reportSwimmer.SwimmerEntrySummary = reportSwimmer.SwimmerEntrySummary.Substring(0, 43);
                                        }
                                    }



                                    reportHeat.SwimmersHeatList.Add(reportSwimmer);

                                    // Reaction times are shown per member when the start block is
                                    // connected, or when the turn-side start is connected and
                                    // there is one relay pad lap per member. The first member
                                    // shows the swimmer's ReactionTime; member i shows DiffTP_BT
                                    // of relay pad lap i-1 in display form, and the index test
                                    // below stops at the last pad lap. No members are added for
                                    // individual events, so the loop does nothing there.
                                    if (swimmer.LaneUnitTimingSys.StartConnected || (swimmer.LaneUnitTimingSys.StartConnectedTurnSide && reportSwimmer.RelayMembersList.Count == swimmer.LaneUnitTimingSys.RelayPadLapList.Count))
                                    {
                                        for (int indexRT = 0; indexRT < reportSwimmer.RelayMembersList.Count; indexRT++)
                                        {
                                            csMeetSwimmer itemMember = reportSwimmer.RelayMembersList[indexRT];

                                            if (indexRT == 0)
                                            {
                                                reportSwimmer.RelayMembersList[0].ReactionTime = "RT " + swimmer.ReactionTime;
                                            }
                                            else if (indexRT - 1 < swimmer.LaneUnitTimingSys.RelayPadLapList.Count)
                                            {
                                                // For the third member, indexRT is 2 and relay pad
                                                // lap 1 supplies the takeover time.
                                                reportSwimmer.RelayMembersList[indexRT].ReactionTime = "RT " + csResultsManager.convertTimeFromMilliseconds(swimmer.LaneUnitTimingSys.RelayPadLapList[indexRT - 1].DiffTP_BT);
                                            }
                                        }
                                    }
                                }

                                // The heat is added once it is official, even with no swimmers in
                                // it, and one added heat is enough to include the event.
                                reportEvent.HeatsList.Add(reportHeat);
                                bEventIncluded = true;
                            }

                            // An event with no kept heat is dropped here, and its day and session
                            // are attached only if another event qualifies.
                            if (bEventIncluded)
                            {
                                reportSession.sessionEventList.Add(reportEvent);
                                if (!bDayIncluded)
                                {
                                    allResults.meetDaysList.Add(reportDay);
                                    bDayIncluded = true;
                                }
                                if (!bSessionIncluded)
                                {
                                    reportDay.daySessionList.Add(reportSession);
                                    bSessionIncluded = true;
                                }
                            }
                        }
                    }
                }

                return allResults;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gives the meet's date text from the live meet: empty with no days, the first session's
        /// short date for a single day, and the first day's first session date and the last day's
        /// last session date joined by "-" for several days. If the first of several days has no
        /// sessions the result is empty; if the last day has none, q is -1, the index throws and
        /// the catch returns an empty string.
        /// </summary>
        public static string getMeetDate()
        {
            try
            {
                string minDate, maxDate, totalDate;
                minDate = string.Empty;
                maxDate = string.Empty;
                if (Program.MeetManager.TaltaniaMeet.meetDaysList.Count == 0)
                {
                    totalDate = string.Empty;
                }
                else
                {
                    // With a single day the date comes from its first session, and a day without
                    // sessions gives an empty string.
                    if (Program.MeetManager.TaltaniaMeet.meetDaysList.Count == 1)
                    {
                        if (Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList.Count != 0)
                        {
                            totalDate = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[0].dateStart.ToShortDateString(); 
                        }
                        else
                        {
                            totalDate = string.Empty;
                        }
                    }
                    else
                    {
                        // Only the first session of the first day and the last session of the last
                        // day are read; days in between are not examined.
                        if (Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList.Count != 0)
                        {
                            minDate = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[0].dateStart.ToShortDateString(); 
                        }
                        else
                        {
                            totalDate = string.Empty;
                            return totalDate;
                        }

                        // p and q index the last day and its last session; with two days whose
                        // sessions start on different dates, the result is the two short dates
                        // joined by a hyphen.
                        int p = Program.MeetManager.TaltaniaMeet.meetDaysList.Count - 1;
                        int q = Program.MeetManager.TaltaniaMeet.meetDaysList[p].daySessionList.Count - 1;
                        maxDate = Program.MeetManager.TaltaniaMeet.meetDaysList[p].daySessionList[q].dateStart.ToShortDateString();

                        totalDate = minDate + "-" + maxDate;
                    }
                }
                return totalDate;                
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Prepares club entry data directly on the live club objects of the meet, so its changes
        /// stay after the report. Each club's ReportStats is reset, names and countries are
        /// upper-cased, swimmers are reordered by gender then family name, relays by
        /// EventIdInternal, entry event names are filled in, and MedalRanked is cleared. A club
        /// filter returns only the club with the same licence; a swimmer filter sets TobePrinted
        /// false on the club's other swimmers and on relays without that swimmer.
        /// </summary>
        public static List<csMeetClub> getTeamEntries(bool filter, csMeetClub clubData, csMeetSwimmer clubSwimmer)
        {
            try
            {
                List<csMeetClub> teamsEntries = new List<csMeetClub>();
                foreach (csMeetClub item in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    // Reset for every club, including those the club filter skips just below, so
                    // the medal and points methods that call this start their counts from zero.
                    item.ReportStats = new csReportsStats();
                    if (filter)
                    {
                        if (clubData != null)
                        {
                            // Clubs are matched by licence only; a selected club with a different
                            // licence value returns an empty list.
                            if (!clubData.clubLicense.Equals(item.clubLicense))
                            {
                                continue;
                            }
                        }
                    }

                    // Upper-casing is written back to the live club, so the club name stays
                    // upper-case in the meet after this call.
                    item.clubName = item.clubName.ToUpper();
                    item.clubCountry = item.clubCountry.ToUpper();
                    foreach (csMeetSwimmer swimmer in item.swimmersList)
                    {
                        // Set back to true on each call, so a filter from an earlier call does not
                        // keep swimmers hidden.
                        swimmer.TobePrinted = true;
                        if (filter)
                        {
                            if (clubSwimmer != null)
                            {
                                if (!clubSwimmer.swimmerLicense.Equals(swimmer.swimmerLicense))
                                {
                                    // A selected swimmer hides the club's other swimmers through
                                    // TobePrinted rather than removing them. The flag is set back
                                    // to true first, so each call starts with every swimmer shown.
                                    swimmer.TobePrinted = false;
                                }
                            }
                        }
                        // Stored in the "FAMILY, GIVEN" upper-case form used by the other report
                        // lists.
                        swimmer.ReportSwimmerName = (swimmer.swimmerFamilyName + ", " + swimmer.swimmerName).ToUpper();

                        foreach (csMeetSwimmerEvent itemEvent in swimmer.swimmerEntriesList)
                        {
                            // EventName is filled on every entry so the report shows a readable
                            // event text built from the key and internal id.
                            itemEvent.EventName = Program.MeetManager.getDescriptionForEntries(itemEvent.EventKey, itemEvent.EventIdInternal);
                        }

                        // Cleared so that getMedalsBySwimmer, which calls this method first, marks
                        // only medals from the current results.
                        swimmer.MedalRanked = string.Empty;
                    }

                    //Ordenamos nadadores por genero
                    item.swimmersList = item.swimmersList.OrderBy(c => c.swimmerGender).ThenBy(c => c.swimmerFamilyName).ToList();



                    foreach (csMeetRelay itemRelay in item.relaysEntryList)
                    {
                        itemRelay.EventName = Program.MeetManager.getDescriptionForEntries(itemRelay.EventKey, itemRelay.EventIdInternal);
                        // With a swimmer filter a relay starts hidden and is shown again only when
                        // that swimmer's licence is among its members; with no swimmer filter
                        // every relay is shown.
                        itemRelay.TobePrinted = true;
                        // A club filter alone leaves every relay of the selected club shown.
                        if (filter && clubSwimmer != null)
                        {
                            itemRelay.TobePrinted = false;
                        }
                        foreach (csMeetSwimmer relaySwimmer in itemRelay.swimmersList)
                        {
                            if (filter)
                            {
                                if (clubSwimmer != null)
                                {
                                    if (clubSwimmer.swimmerLicense.Equals(relaySwimmer.swimmerLicense))
                                    {
                                        itemRelay.TobePrinted = true;
                                    }
                                }
                            }
                            relaySwimmer.ReportSwimmerName = (relaySwimmer.swimmerFamilyName + ", " + relaySwimmer.swimmerName).ToUpper();
                        }
                        itemRelay.MedalRanked = string.Empty;
                    }
                    // The relay list of the live club is replaced by a copy ordered by
                    // EventIdInternal.
                    item.relaysEntryList = item.relaysEntryList.OrderBy(c => c.EventIdInternal).ToList();
                    teamsEntries.Add(item);
                }  

                return teamsEntries;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Recounts entry statistics on the live meet: each club's ReportStats and the meet's
        /// ReportStats are replaced and rebuilt, and the live club list is returned. Any swimmer
        /// gender code other than "M" counts as female for swimmers and their individual entries.
        /// Relays are counted by the event's gender code. A club with 3 male swimmers entered 5
        /// times and 2 female swimmers entered 4 times totals 5 swimmers and 9 events.
        /// </summary>
        public static List<csMeetClub> getTeamsStats()
        {
            try
            {
                //Meet Stats
                Program.MeetManager.TaltaniaMeet.ReportStats = new csReportsStats();
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    club.clubName = club.clubName.ToUpper();
                    club.clubCountry = club.clubCountry.ToUpper();
                    //Clubs Stats
                    club.ReportStats = new csReportsStats();
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        // Every swimmer lands in exactly one of the two counts, so male plus
                        // female always equals the club's swimmer list length.
                        if (swimmer.swimmerGender.Equals("M"))
                        {
                            club.ReportStats.ReportMaleSwimmers++;
                        }
                        else
                        {
                            club.ReportStats.ReportFemaleSwimmers++;
                        }

                        foreach (csMeetSwimmerEvent itemEvent in swimmer.swimmerEntriesList)
                        {
                            if (swimmer.swimmerGender.Equals("M"))
                            {
                                club.ReportStats.ReportMaleEvents++;
                            }
                            else
                            {
                                club.ReportStats.ReportFemaleEvents++;
                            }
                        }
                    }
                    club.ReportStats.ReportTotalSwimmers = club.ReportStats.ReportMaleSwimmers + club.ReportStats.ReportFemaleSwimmers;
                    club.ReportStats.ReportTotalEvents = club.ReportStats.ReportMaleEvents + club.ReportStats.ReportFemaleEvents;

                    foreach (csMeetRelay relay in club.relaysEntryList)
                    {
                        // A relay whose event gender code is not M, F or X is counted in none of
                        // the three relay totals.
                        switch (Program.MeetManager.getGenderByEvent(relay.EventKey))
                        {
                            case "M":
                                club.ReportStats.ReportMaleRelays++;
                                break;
                            case "F":
                                club.ReportStats.ReportFemaleRelays++;
                                break;
                            case "X":
                                club.ReportStats.ReportMixedRelays++;
                                break;
                        }
                    }

                    club.ReportStats.ReportTotalRelays = club.ReportStats.ReportMaleRelays + club.ReportStats.ReportFemaleRelays + club.ReportStats.ReportMixedRelays;

                    // Each club's totals are added into the meet totals as soon as that club is
                    // counted, so the meet figures end as sums over all clubs.
                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportMaleEvents = Program.MeetManager.TaltaniaMeet.ReportStats.ReportMaleEvents + club.ReportStats.ReportMaleEvents;
                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportFemaleEvents = Program.MeetManager.TaltaniaMeet.ReportStats.ReportFemaleEvents + club.ReportStats.ReportFemaleEvents;
                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportTotalEvents = Program.MeetManager.TaltaniaMeet.ReportStats.ReportTotalEvents + club.ReportStats.ReportTotalEvents;

                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportMaleSwimmers = Program.MeetManager.TaltaniaMeet.ReportStats.ReportMaleSwimmers + club.ReportStats.ReportMaleSwimmers;
                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportFemaleSwimmers = Program.MeetManager.TaltaniaMeet.ReportStats.ReportFemaleSwimmers + club.ReportStats.ReportFemaleSwimmers;
                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportTotalSwimmers = Program.MeetManager.TaltaniaMeet.ReportStats.ReportTotalSwimmers + club.ReportStats.ReportTotalSwimmers;

                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportMaleRelays = Program.MeetManager.TaltaniaMeet.ReportStats.ReportMaleRelays + club.ReportStats.ReportMaleRelays;
                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportFemaleRelays = Program.MeetManager.TaltaniaMeet.ReportStats.ReportFemaleRelays + club.ReportStats.ReportFemaleRelays;
                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportMixedRelays = Program.MeetManager.TaltaniaMeet.ReportStats.ReportMixedRelays + club.ReportStats.ReportMixedRelays;
                    Program.MeetManager.TaltaniaMeet.ReportStats.ReportTotalRelays = Program.MeetManager.TaltaniaMeet.ReportStats.ReportTotalRelays + club.ReportStats.ReportTotalRelays;
                }                
                // The returned list is the live club list itself, upper-cased and carrying the new
                // ReportStats.
                return Program.MeetManager.TaltaniaMeet.meetClubs;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Finds the club of a result in allResults.meetClubs: the first club that matches the
        /// result's ClubLicense, or, ignoring case, whose short or full name equals the result's
        /// ClubShortName, or whose full name equals swimmerClub. For relays with no match, the
        /// first club holding a relay entry whose ClubName equals the result's ClubShortName,
        /// ignoring case, is used. Returns null when nothing matches or when a compared string is
        /// null and throws.
        /// </summary>
        public static csMeetClub getClubData(csMeetMain allResults, csMeetSwimmerEvent swimmer, csMeetBasicEvent itemEvent)
        {
            try
            {
                // getResultsByHeat set ClubShortName to the short code and ClubLicense to the
                // club's licence when the lookup there worked, so the first two tests usually
                // decide.
                csMeetClub clubData = allResults.meetClubs.Find(x => x.clubLicense.Equals(swimmer.SwimmerEntered.ClubLicense)
                                                                || x.ClubShortName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.swimmerClub.ToUpper()));
                if (clubData != null)
                {
                    return clubData;
                }
                else
                {
                    // Only relay results get the second search through relay entries; an
                    // individual result with no match returns null.
                    if (csSwimManager.isRelay(itemEvent.eventKey) != -1 && clubData == null)
                    {
                        foreach (csMeetClub club in allResults.meetClubs)
                        {
                            if (club.relaysEntryList.Find(x => x.ClubName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())) != null)
                            {
                                return club;
                            }
                        }
                    }
                    return clubData;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first relay entry, in club order, whose ClubName equals the result's
        /// ClubShortName and whose EventKey equals the event's key; null when none matches. Unlike
        /// getClubData this name comparison is case-sensitive.
        /// </summary>
        public static csMeetRelay getRelayMedalClub(csMeetMain allResults, csMeetSwimmerEvent swimmer, csMeetBasicEvent itemEvent)
        {
            try
            {
                foreach (csMeetClub item in allResults.meetClubs)
                {
                    // The event key is part of the test, so a club's relay in another event with
                    // the same team name is not picked.
                    csMeetRelay medalRelay = item.relaysEntryList.Find(x => x.ClubName.Equals(swimmer.SwimmerEntered.ClubShortName) && x.EventKey.Equals(itemEvent.eventKey));
                    if (medalRelay != null)
                    {
                        return medalRelay;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Counts medals per club from the merged results of getAllResults, using clubs reset by
        /// getTeamEntries. Only events whose raceType starts with FINAL, TIMED EVENT or FASTEST
        /// HEAT count; in each heat Rank "1", "2" and "3" give gold, silver and bronze, so tied
        /// ranks give more than one medal of a kind. Clubs are then ordered by gold, silver and
        /// bronze counts, numbered from 1, and summed into allMedals.
        /// </summary>
        public static List<csMeetClub> getMedalTable(ref csReportsStats allMedals)
        {
            try
            {
                // Unfiltered merged results: one ranked heat per event, so Rank here is the place
                // in the whole event.
                csMeetMain allResults = csReportsManager.getAllResults(false, null, null, null);
                // The clubs come from the live meet with their ReportStats freshly reset by
                // getTeamEntries, and the counts below are written onto those objects.
                allResults.meetClubs = getTeamEntries(false, null, null);
                
                foreach (csMeetDays itemDay in allResults.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        csMeetSessions reportSession = new csMeetSessions();

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            // A FASTEST HEAT event is pooled with its SLOWER HEATS pair in
                            // getAllResults, so its ranks cover the whole field; SLOWER HEATS
                            // events start with none of the three prefixes and award nothing
                            // themselves.
                            if (!itemEvent.raceType.StartsWith("FINAL") && !itemEvent.raceType.StartsWith("TIMED EVENT") && !itemEvent.raceType.StartsWith("FASTEST HEAT"))
                            {//Solo medallas en finales,fastest heats o timmings 
                                continue;
                            }
                            foreach (csMeetHeats item in itemEvent.HeatsList)
                            {
                                // Rank is compared as text, so only the exact strings "1", "2" and
                                // "3" count as medals.
                                List<csMeetSwimmerEvent> gold = item.SwimmersHeatList.FindAll(x => x.Rank.Equals("1"));
                                List<csMeetSwimmerEvent> silver = item.SwimmersHeatList.FindAll(x => x.Rank.Equals("2"));
                                List<csMeetSwimmerEvent> bronze = item.SwimmersHeatList.FindAll(x => x.Rank.Equals("3"));

                                foreach (csMeetSwimmerEvent swimmer in gold)
                                {
                                    // A result whose club cannot be found gives no medal to any
                                    // club.
                                    csMeetClub clubData = getClubData(allResults, swimmer, itemEvent);
                                    if (clubData != null)
                                    {
                                        // Individual medals go by the swimmer's gender code, relay
                                        // medals by the event's gender code, where "X" adds a
                                        // mixed medal. A code outside these still counts in
                                        // ReportGold and ReportTotalMedals.
                                        if (csSwimManager.isRelay(itemEvent.eventKey) == -1)
                                        {
                                            switch (swimmer.SwimmerEntered.swimmerGender)
                                            {
                                                case "M": //Gold
                                                    clubData.ReportStats.ReportMaleGold = clubData.ReportStats.ReportMaleGold + 1;
                                                    break;
                                                case "F": //Gold
                                                    clubData.ReportStats.ReportFemaleGold = clubData.ReportStats.ReportFemaleGold + 1;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // The event's gender is used for relays because the
                                            // relay result does not stand for one swimmer's
                                            // gender.
                                            switch (Program.MeetManager.getGenderByEvent(itemEvent.eventKey))
                                            {
                                                case "M": //Gold
                                                    clubData.ReportStats.ReportMaleGold = clubData.ReportStats.ReportMaleGold + 1;
                                                    break;
                                                case "F": //Gold
                                                    clubData.ReportStats.ReportFemaleGold = clubData.ReportStats.ReportFemaleGold + 1;
                                                    break;
                                                case "X": //Gold
                                                    clubData.ReportStats.ReportMixedGold = clubData.ReportStats.ReportMixedGold + 1;
                                                    break;
                                            }
                                        }
                                        // ReportGold counts every gold of the club whatever the
                                        // gender split, and ReportTotalMedals every medal of any
                                        // kind.
                                        clubData.ReportStats.ReportGold = clubData.ReportStats.ReportGold + 1;
                                        clubData.ReportStats.ReportTotalMedals = clubData.ReportStats.ReportTotalMedals + 1;
                                    }
                                }

                                foreach (csMeetSwimmerEvent swimmer in silver)
                                {
                                    csMeetClub clubData = getClubData(allResults, swimmer, itemEvent);
                                    if (clubData != null)
                                    {
                                        if (csSwimManager.isRelay(itemEvent.eventKey) == -1)
                                        {
                                            switch (swimmer.SwimmerEntered.swimmerGender)
                                            {
                                                case "M": //Silver
                                                    clubData.ReportStats.ReportMaleSilver = clubData.ReportStats.ReportMaleSilver + 1;
                                                    break;
                                                case "F": //Silver
                                                    clubData.ReportStats.ReportFemaleSilver = clubData.ReportStats.ReportFemaleSilver + 1;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            switch (Program.MeetManager.getGenderByEvent(itemEvent.eventKey))
                                            {
                                                case "M": //Silver
                                                    clubData.ReportStats.ReportMaleSilver = clubData.ReportStats.ReportMaleSilver + 1;
                                                    break;
                                                case "F": //Silver
                                                    clubData.ReportStats.ReportFemaleSilver = clubData.ReportStats.ReportFemaleSilver + 1;
                                                    break;
                                                case "X": //Silver
                                                    clubData.ReportStats.ReportMixedSilver = clubData.ReportStats.ReportMixedSilver + 1;
                                                    break;
                                            }
                                        }
                                        clubData.ReportStats.ReportSilver = clubData.ReportStats.ReportSilver + 1;
                                        clubData.ReportStats.ReportTotalMedals = clubData.ReportStats.ReportTotalMedals + 1;
                                    }
                                }

                                foreach (csMeetSwimmerEvent swimmer in bronze)
                                {
                                    csMeetClub clubData = getClubData(allResults, swimmer, itemEvent);
                                    if (clubData != null)
                                    {
                                        if (csSwimManager.isRelay(itemEvent.eventKey) == -1)
                                        {
                                            switch (swimmer.SwimmerEntered.swimmerGender)
                                            {
                                                case "M": //Bronze
                                                    clubData.ReportStats.ReportMaleBronze = clubData.ReportStats.ReportMaleBronze + 1;
                                                    break;
                                                case "F": //Bronze
                                                    clubData.ReportStats.ReportFemaleBronze = clubData.ReportStats.ReportFemaleBronze + 1;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            switch (Program.MeetManager.getGenderByEvent(itemEvent.eventKey))
                                            {
                                                case "M": //Bronze
                                                    clubData.ReportStats.ReportMaleBronze = clubData.ReportStats.ReportMaleBronze + 1;
                                                    break;
                                                case "F": //Bronze
                                                    clubData.ReportStats.ReportFemaleBronze = clubData.ReportStats.ReportFemaleBronze + 1;
                                                    break;
                                                case "X": //Bronze
                                                    clubData.ReportStats.ReportMixedBronze = clubData.ReportStats.ReportMixedBronze + 1;
                                                    break;
                                            }
                                        }
                                        clubData.ReportStats.ReportBronze = clubData.ReportStats.ReportBronze + 1;
                                        clubData.ReportStats.ReportTotalMedals = clubData.ReportStats.ReportTotalMedals + 1;
                                    }
                                }
                            }
                        }
                    }
                }

                allResults.ReportStats = new csReportsStats();
                // Ordered by gold, then silver, then bronze, all descending, so a club with 2
                // golds ranks above one with 1 gold and 5 silvers.
                allResults.meetClubs = allResults.meetClubs.OrderByDescending(c => c.ReportStats.ReportGold)
                                                            .ThenByDescending(c => c.ReportStats.ReportSilver)
                                                            .ThenByDescending(c => c.ReportStats.ReportBronze)
                                                            .ToList();
                int index = 0;
                foreach(csMeetClub itemClub in allResults.meetClubs){
                    index++;
                    // RankMedal is the position in that order, so clubs with equal counts still
                    // get different numbers.
                    itemClub.ReportStats.RankMedal = index.ToString();
                    itemClub.clubName = itemClub.clubName.ToUpper();
                    itemClub.clubCountry = itemClub.clubCountry.ToUpper();
                    allResults.ReportStats.ReportMaleGold = allResults.ReportStats.ReportMaleGold + itemClub.ReportStats.ReportMaleGold;
                    allResults.ReportStats.ReportFemaleGold = allResults.ReportStats.ReportFemaleGold + itemClub.ReportStats.ReportFemaleGold;
                    allResults.ReportStats.ReportMaleSilver = allResults.ReportStats.ReportMaleSilver + itemClub.ReportStats.ReportMaleSilver;
                    allResults.ReportStats.ReportFemaleSilver = allResults.ReportStats.ReportFemaleSilver + itemClub.ReportStats.ReportFemaleSilver;
                    allResults.ReportStats.ReportMaleBronze = allResults.ReportStats.ReportMaleBronze + itemClub.ReportStats.ReportMaleBronze;
                    allResults.ReportStats.ReportFemaleBronze = allResults.ReportStats.ReportFemaleBronze + itemClub.ReportStats.ReportFemaleBronze;
                    allResults.ReportStats.ReportMixedGold = allResults.ReportStats.ReportMixedGold + itemClub.ReportStats.ReportMixedGold;
                    allResults.ReportStats.ReportMixedSilver = allResults.ReportStats.ReportMixedSilver + itemClub.ReportStats.ReportMixedSilver;
                    allResults.ReportStats.ReportMixedBronze = allResults.ReportStats.ReportMixedBronze + itemClub.ReportStats.ReportMixedBronze;
                    allResults.ReportStats.ReportGold = allResults.ReportStats.ReportGold + itemClub.ReportStats.ReportGold;
                    allResults.ReportStats.ReportSilver = allResults.ReportStats.ReportSilver + itemClub.ReportStats.ReportSilver;
                    allResults.ReportStats.ReportBronze = allResults.ReportStats.ReportBronze + itemClub.ReportStats.ReportBronze;
                }

                // allMedals is assigned only here; if anything above throws, the caller keeps the
                // object it passed in and gets null as the club list.
                allMedals = allResults.ReportStats;
                return allResults.meetClubs;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Sums each result's FinaPoints into its club, split by gender as in the medal table but
        /// over every event and every result, not only finals and podium places. Clubs are then
        /// ordered by total, then male, then female points, numbered from 1, and summed into
        /// allFinaPoints, which the caller receives by ref.
        /// </summary>
        public static List<csMeetClub> getTeamsFINAPoints(ref csReportsStats allFinaPoints)
        {
            try
            {
                csMeetMain allResults = csReportsManager.getAllResults(false, null, null, null);
                allResults.meetClubs = getTeamEntries(false, null, null);

                foreach (csMeetDays itemDay in allResults.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        csMeetSessions reportSession = new csMeetSessions();

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            foreach (csMeetHeats item in itemEvent.HeatsList)
                            {
                                foreach (csMeetSwimmerEvent swimmer in item.SwimmersHeatList)
                                {
                                    // Club matching uses getClubData, so results whose club is not
                                    // found add points to no club.
                                    csMeetClub clubData = getClubData(allResults, swimmer, itemEvent);
                                    if (clubData != null)
                                    {
                                        // Individual results add to the swimmer's gender, relay
                                        // results to the event's gender, with "X" going to the
                                        // mixed total.
                                        if (csSwimManager.isRelay(itemEvent.eventKey) == -1)
                                        {
                                            switch (swimmer.SwimmerEntered.swimmerGender)
                                            {
                                                case "M": //Male
                                                    clubData.ReportStats.FinaMalePoints = clubData.ReportStats.FinaMalePoints + swimmer.FinaPoints;
                                                    break;
                                                case "F": //Female
                                                    clubData.ReportStats.FinaFemalePoints = clubData.ReportStats.FinaFemalePoints + swimmer.FinaPoints;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            switch (Program.MeetManager.getGenderByEvent(itemEvent.eventKey))
                                            {
                                                case "M": //Male
                                                    clubData.ReportStats.FinaMalePoints = clubData.ReportStats.FinaMalePoints + swimmer.FinaPoints;
                                                    break;
                                                case "F": //Female
                                                    clubData.ReportStats.FinaFemalePoints = clubData.ReportStats.FinaFemalePoints + swimmer.FinaPoints;
                                                    break;
                                                case "X": //Mixed
                                                    clubData.ReportStats.FinaMixedPoints = clubData.ReportStats.FinaMixedPoints + swimmer.FinaPoints;
                                                    break;
                                            }
                                        }                                        
                                        // The total is recomputed after each result from the three
                                        // gender sums, so after 600 male and 450 female points it
                                        // reads 1050.
                                        clubData.ReportStats.FinaTotalPoints = clubData.ReportStats.FinaMixedPoints + clubData.ReportStats.FinaMalePoints + clubData.ReportStats.FinaFemalePoints;
                                    }
                                }
                            }
                        }
                    }
                }

                allResults.ReportStats = new csReportsStats();
                // Ordered by total points, then male points, then female points, all descending.
                allResults.meetClubs = allResults.meetClubs.OrderByDescending(c => c.ReportStats.FinaTotalPoints)
                                                            .ThenByDescending(c => c.ReportStats.FinaMalePoints)
                                                            .ThenByDescending(c => c.ReportStats.FinaFemalePoints)
                                                            .ToList();
                int index = 0;
                foreach (csMeetClub itemClub in allResults.meetClubs)
                {
                    index++;
                    itemClub.ReportStats.RankMedal = index.ToString();
                    itemClub.clubName = itemClub.clubName.ToUpper();
                    itemClub.clubCountry = itemClub.clubCountry.ToUpper();
                    allResults.ReportStats.FinaMalePoints = allResults.ReportStats.FinaMalePoints + itemClub.ReportStats.FinaMalePoints;
                    allResults.ReportStats.FinaFemalePoints = allResults.ReportStats.FinaFemalePoints + itemClub.ReportStats.FinaFemalePoints;
                    allResults.ReportStats.FinaMixedPoints = allResults.ReportStats.FinaMixedPoints + itemClub.ReportStats.FinaMixedPoints;
                    allResults.ReportStats.FinaTotalPoints = allResults.ReportStats.FinaTotalPoints + itemClub.ReportStats.FinaTotalPoints;
                }

                // Assigned only after every club has been summed; on an exception the caller's
                // object is left unchanged and the method returns null.
                allFinaPoints = allResults.ReportStats;
                return allResults.meetClubs;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds one row per individual result for a points ranking of swimmers. Each row is a new
        /// csMeetClub whose ReportStats carries the result's FinaPoints, summary, club name, gender
        /// and event name. gender "X" keeps every row and any other code keeps rows of that gender.
        /// Rows are ordered by gender code descending, so "M" rows come before "F", then by points
        /// descending.
        /// </summary>
        public static List<csMeetClub> getTeamsFINAPointsSwimmer(string gender)
        {
            try
            {
                csMeetMain allResults = csReportsManager.getAllResults(false, null, null, null);
                allResults.meetClubs = getTeamEntries(false, null, null);

                List<csMeetClub> AllData = new List<csMeetClub>();

                foreach (csMeetDays itemDay in allResults.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        csMeetSessions reportSession = new csMeetSessions();

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            // Relay events are skipped, so only individual results enter the
                            // ranking.
                            if (csSwimManager.isRelay(itemEvent.eventKey) == -1)
                            {//Solo tomamos pruebas individuales
                                foreach (csMeetHeats item in itemEvent.HeatsList)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in item.SwimmersHeatList)
                                    {
                                        csMeetClub clubData = getClubData(allResults, swimmer, itemEvent);
                                        csMeetClub newData = new csMeetClub();

                                        // A swimmer with several results appears once per result,
                                        // each row with that result's points.
                                        newData.ReportStats.FinaTotalPoints = swimmer.FinaPoints;
                                        newData.ReportStats.SwimmerName = swimmer.SwimmerEntrySummary;
                                        // A result with no matching club makes clubData null, this
                                        // line throws, and the whole method returns null.
                                        newData.ReportStats.SwimmerClub = clubData.clubName;
                                        newData.ReportStats.SwimmerGender = swimmer.SwimmerEntered.swimmerGender;
                                        newData.ReportStats.SwimmerEvent = csSwimManager.getEventName(itemEvent.eventKey, swimmer.SwimmerEntered.swimmerGender);

                                        // The row is built before the gender test, so the club
                                        // lookup above runs, and can fail, even for results that
                                        // are then left out.
                                        if (gender.Equals("X") || swimmer.SwimmerEntered.swimmerGender.Equals(gender))
                                        {
                                            AllData.Add(newData);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Descending gender order puts "M" before "F" because "M" sorts after "F" as text.
                AllData = AllData.OrderByDescending(x => x.ReportStats.SwimmerGender).ThenByDescending(c => c.ReportStats.FinaTotalPoints).ToList();                

                return AllData;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Marks medals on the live club data from getTeamEntries, for the same events and ranks as
        /// getMedalTable. Individual medals are written on the swimmer's entry for the event and
        /// copied to the swimmer; relay medals go to the relay entry found by getRelayMedalClub and
        /// to the result itself. Returns the club list with these marks.
        /// </summary>
        public static List<csMeetClub> getMedalsBySwimmer()
        {
            try
            {
                csMeetMain allResults = csReportsManager.getAllResults(false, null, null, null);
                allResults.meetClubs = getTeamEntries(false, null, null);
                foreach (csMeetDays itemDay in allResults.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        csMeetSessions reportSession = new csMeetSessions();

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            // Same event rule as getMedalTable: only raceType prefixes FINAL,
                            // TIMED EVENT and FASTEST HEAT award medals.
                            if (!itemEvent.raceType.StartsWith("FINAL") && !itemEvent.raceType.StartsWith("TIMED EVENT") && !itemEvent.raceType.StartsWith("FASTEST HEAT"))
                            {//Solo medallas en finales,fastest heats o timmings 
                                continue;
                            }
                            foreach (csMeetHeats item in itemEvent.HeatsList)
                            {
                                List<csMeetSwimmerEvent> gold = item.SwimmersHeatList.FindAll(x => x.Rank.Equals("1"));
                                List<csMeetSwimmerEvent> silver = item.SwimmersHeatList.FindAll(x => x.Rank.Equals("2"));
                                List<csMeetSwimmerEvent> bronze = item.SwimmersHeatList.FindAll(x => x.Rank.Equals("3"));

                                // Individual results look the swimmer up in the club's swimmer
                                // list by licence; relays go through getRelayMedalClub below.
                                if (csSwimManager.isRelay(itemEvent.eventKey) == -1)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in gold)
                                    {   //Gold
                                        // The club is found with the same four tests getClubData
                                        // uses first, then the swimmer by licence, then that
                                        // swimmer's entry with this event key. If the club or
                                        // swimmer is not found the chain throws and the method
                                        // returns null; a missing entry only skips this medal.
                                        csMeetSwimmerEvent swimmerfromAll = allResults.meetClubs.Find(x => x.clubLicense.Equals(swimmer.SwimmerEntered.ClubLicense)
                                                                || x.ClubShortName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.swimmerClub.ToUpper())).swimmersList.Find(c => c.swimmerLicense.Equals(swimmer.SwimmerEntered.swimmerLicense)).swimmerEntriesList.Find(v => v.EventKey.Equals(itemEvent.eventKey));
                                        if (swimmerfromAll != null)
                                        {
                                            // The translated medal word is stored, not a number,
                                            // so the report prints it as it is.
                                            swimmerfromAll.MedalRanked = Strings.REPORTS_Gold;
                                            // The swimmer's MedalRanked takes the medal just set,
                                            // so a swimmer with medals in several events keeps the
                                            // one processed last.
                                            allResults.meetClubs.Find(x => x.clubLicense.Equals(swimmer.SwimmerEntered.ClubLicense)
                                                                || x.ClubShortName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.swimmerClub.ToUpper())).swimmersList.Find(c => c.swimmerLicense.Equals(swimmer.SwimmerEntered.swimmerLicense)).MedalRanked = swimmerfromAll.MedalRanked;
                                        }
                                    }
                                    foreach (csMeetSwimmerEvent swimmer in silver)
                                    {   //Silver
                                        csMeetSwimmerEvent swimmerfromAll = allResults.meetClubs.Find(x => x.clubLicense.Equals(swimmer.SwimmerEntered.ClubLicense)
                                                                || x.ClubShortName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.swimmerClub.ToUpper())).swimmersList.Find(c => c.swimmerLicense.Equals(swimmer.SwimmerEntered.swimmerLicense)).swimmerEntriesList.Find(v => v.EventKey.Equals(itemEvent.eventKey));
                                        if (swimmerfromAll != null)
                                        {
                                            swimmerfromAll.MedalRanked = Strings.REPORTS_Silver;
                                            allResults.meetClubs.Find(x => x.clubLicense.Equals(swimmer.SwimmerEntered.ClubLicense)
                                                                || x.ClubShortName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.swimmerClub.ToUpper())).swimmersList.Find(c => c.swimmerLicense.Equals(swimmer.SwimmerEntered.swimmerLicense)).MedalRanked = swimmerfromAll.MedalRanked;
                                        }
                                    }
                                    foreach (csMeetSwimmerEvent swimmer in bronze)
                                    {   //Bronze
                                        csMeetSwimmerEvent swimmerfromAll = allResults.meetClubs.Find(x => x.clubLicense.Equals(swimmer.SwimmerEntered.ClubLicense)
                                                                || x.ClubShortName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.swimmerClub.ToUpper())).swimmersList.Find(c => c.swimmerLicense.Equals(swimmer.SwimmerEntered.swimmerLicense)).swimmerEntriesList.Find(v => v.EventKey.Equals(itemEvent.eventKey));
                                        if (swimmerfromAll != null)
                                        {
                                            swimmerfromAll.MedalRanked = Strings.REPORTS_Bronze;
                                            allResults.meetClubs.Find(x => x.clubLicense.Equals(swimmer.SwimmerEntered.ClubLicense)
                                                                || x.ClubShortName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.ClubShortName.ToUpper())
                                                                || x.clubName.ToUpper().Equals(swimmer.SwimmerEntered.swimmerClub.ToUpper())).swimmersList.Find(c => c.swimmerLicense.Equals(swimmer.SwimmerEntered.swimmerLicense)).MedalRanked = swimmerfromAll.MedalRanked;
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (csMeetSwimmerEvent swimmer in gold)
                                    {   //Gold
                                        
                                        // Relay medals go on the first club relay of this event whose
                                        // ClubName equals the result's ClubShortName.
                                        csMeetRelay relay = getRelayMedalClub(allResults, swimmer, itemEvent);
                                        // When no relay entry matches, neither the relay nor the
                                        // result is marked.
                                        if (relay != null)
                                        {
                                            relay.MedalRanked = Strings.REPORTS_Gold;
                                            swimmer.MedalRanked = relay.MedalRanked;
                                        }
                                    }
                                    foreach (csMeetSwimmerEvent swimmer in silver)
                                    {   //Silver

                                        csMeetRelay relay = getRelayMedalClub(allResults, swimmer, itemEvent);
                                        if (relay != null)
                                        {
                                            relay.MedalRanked = Strings.REPORTS_Silver;
                                            swimmer.MedalRanked = relay.MedalRanked;
                                        }
                                    }
                                    foreach (csMeetSwimmerEvent swimmer in bronze)
                                    {   //Bronze

                                        csMeetRelay relay = getRelayMedalClub(allResults, swimmer, itemEvent);
                                        if (relay != null)
                                        {
                                            relay.MedalRanked = Strings.REPORTS_Bronze;
                                            swimmer.MedalRanked = relay.MedalRanked;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The live club list is returned with the entry, swimmer and relay medal marks
                // written on it.
                return allResults.meetClubs;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds per-lap timing detail from a clone of the meet, with the filters and inclusion
        /// rules of getResultsByHeat. fromAllResults true keeps only HEAT_OFFICIAL heats and sets
        /// ReportToBePrinted on each included heat, event, session and day; false keeps every heat
        /// and leaves those flags false. Every lap, including a single one, is listed with its time
        /// and the button, touch pad and relay pad times whose LapCaption equals the lap's label.
        /// </summary>
        public static csMeetMain getTimingSystemResults(bool fromAllResults, bool filter, csMeetDays dayNode, csMeetSessions sessionNode, csMeetBasicEvent eventNode, csMeetHeats heatNode)
        {
            try
            {
                csMeetMain auxResults = (csMeetMain)Program.MeetManager.TaltaniaMeet.Clone();
                csMeetMain allResults = new csMeetMain();

                bool bDayIncluded = false;
                bool bSessionIncluded = false;
                bool bEventIncluded = false;
                foreach (csMeetDays itemDay in auxResults.meetDaysList)
                {
                    csMeetDays reportDay = new csMeetDays();

                    bDayIncluded = false;
                    reportDay.ReportToBePrinted = false;
                    if (filter)
                    {
                        if (dayNode != null)
                        {//Filtramos para dia seleccionado
                            if (dayNode.idDay != itemDay.idDay)
                            {
                                continue;
                            }
                        }
                    }

                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {

                        csMeetSessions reportSession = new csMeetSessions();

                        bSessionIncluded = false;
                        reportSession.ReportToBePrinted = false;
                        // Session details are copied before the session filter here; a session
                        // that fails the filter is simply never attached.
                        reportSession.idSession = itemSession.idSession;
                        reportSession.dateStart = itemSession.dateStart;
                        reportSession.IdDay = itemDay.idDay;
                        if (filter)
                        {
                            if (sessionNode != null)
                            {//Filtramos para sesion seleccionada
                                if (itemSession.IdDay != sessionNode.IdDay || itemSession.idSession != sessionNode.idSession)
                                {
                                    continue;
                                }
                            }
                        }

                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            bEventIncluded = false;
                            csMeetBasicEvent reportEvent = new csMeetBasicEvent();
                            if (filter)
                            {
                                if (eventNode != null)
                                {//Filtramos para evento seleccionado
                                    if (!itemEvent.eventKey.Equals(eventNode.eventKey) || !itemEvent.raceType.StartsWith(eventNode.raceType))
                                    {
                                        continue;
                                    }
                                }
                            }


                            // Events without heats are skipped before any report data is filled
                            // in.
                            if (itemEvent.HeatsList.Count == 0) { continue; }
                            reportEvent.eventKey = itemEvent.eventKey;
                            reportEvent.raceType = itemEvent.raceType;
                            reportEvent.eventDistance = Program.MeetManager.TaltaniaMeet.meetName;
                            reportEvent.eventIdInternal = itemEvent.eventIdInternal;
                            reportEvent.ReportToBePrinted = false;
                            reportEvent.EventName = Program.MeetManager.getDescriptionForEntries(reportEvent.eventKey, reportEvent.eventIdInternal);

                            foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                            {
                                csMeetHeats reportHeat = new csMeetHeats();
                                if (filter)
                                {
                                    if (heatNode != null)
                                    {//Filtramos para serie seleccionada
                                        if (heatNode.HeatNumber != itemHeat.HeatNumber)
                                        {
                                            continue;
                                        }
                                    }
                                }

                                // With fromAllResults false even unofficial heats are listed, so
                                // live timing data can be printed before results are official.
                                if (!itemHeat.HeatStatus.Equals("HEAT_OFFICIAL") && fromAllResults) { continue; }

                                // Set on the cloned source heat; the report heat's flag is set
                                // further down only when fromAllResults is true.
                                itemHeat.ReportToBePrinted = false;
                                reportHeat.StartTimeDisplay = itemHeat.StartHeatTime.ToShortTimeString();
                                reportHeat.HeatNumber = itemHeat.HeatNumber;
                                reportHeat.HeatStatus = itemHeat.HeatStatus;

                                // The clone's swimmers are reordered by result time in
                                // milliseconds, which fixes the row order in the report.
                                itemHeat.SwimmersHeatList = itemHeat.SwimmersHeatList.OrderBy(c => c.SwimmerResultTimeMilliSeconds).ToList();

                                foreach (csMeetSwimmerEvent swimmer in itemHeat.SwimmersHeatList)
                                {
                                    csMeetSwimmerEvent reportSwimmer = new csMeetSwimmerEvent();
                                    reportSwimmer.LaneDisplay = swimmer.SwimmerLaneNumber.ToString() + swimmer.SwimmerSideLaneNumber + " ";
                                    reportSwimmer.SwimmerLaneNumber = swimmer.SwimmerLaneNumber;
                                    reportSwimmer.SwimmerSideLaneNumber = swimmer.SwimmerSideLaneNumber;
                                    // Relays show the team name and individuals the full name;
                                    // either is cut to 43 characters when over 44 further down.
                                    reportSwimmer.SwimmerEntrySummary = csSwimManager.isRelay(itemEvent.eventKey) != -1 ? swimmer.DisplayRelayName : swimmer.SwimmerEntered.swimmerName + " " + swimmer.SwimmerEntered.swimmerFamilyName;
                                    reportSwimmer.RankHeat = swimmer.RankHeat;
                                    reportSwimmer.Rank = swimmer.Rank;
                                    reportSwimmer.ResultStatus = swimmer.ResultStatus;
                                    reportSwimmer.SwimmerEntered.swimmerClub = swimmer.SwimmerEntered.swimmerClub;
                                    reportSwimmer.SwimmerEntered.ClubShortName = swimmer.SwimmerEntered.swimmerClub;
                                    reportSwimmer.SwimmerEntered.swimmerGender = swimmer.SwimmerEntered.swimmerGender;
                                    reportSwimmer.SwimmerEntered.swimmerLicense = swimmer.SwimmerEntered.swimmerLicense; 

                                    //Si metemos relevos no tendremos info del club en swimmmerEntered pq es el listado de nadadores de cada
                                    // raleves, por lo que asignamos la primera y buscaremos en array de todos los clubes
                                    try
                                    {
                                        csMeetClub auxCLub = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.Equals(swimmer.SwimmerEntered.swimmerClub));
                                        reportSwimmer.SwimmerEntered.swimmerClub = auxCLub.clubName;
                                        reportSwimmer.SwimmerEntered.ClubLicense = auxCLub.clubLicense;
                                        if (reportSwimmer.SwimmerEntered.swimmerClub.Length > 30)
                                        {
                                            reportSwimmer.SwimmerEntered.swimmerClub = reportSwimmer.SwimmerEntered.swimmerClub.Substring(0, 29);
                                        }
                                        
                                    }
                                    catch (Exception)
                                    {
                                        
                                    }

                                    reportSwimmer.SwimmerEntered.swimmerBirthYear = swimmer.SwimmerEntered.swimmerBirthYear;
                                    reportSwimmer.EntryTimeParsedDisplay = swimmer.EntryTimeParsedDisplay;
                                    reportSwimmer.EntryTimeConvertedParsed = swimmer.EntryTimeConvertedParsed;
                                    reportSwimmer.ReactionTime = swimmer.ReactionTime;

                                    // The result time is copied as it is, without the status
                                    // replacement or qualification marks applied in
                                    // getResultsByHeat.
                                    reportSwimmer.SwimmerResultTime = swimmer.SwimmerResultTime;

                                    // Unlike getResultsByHeat, every lap is listed even when there
                                    // is only one, and no split differences are computed.
                                    foreach (csLaps laps in swimmer.LapTimesList)
                                    {
                                        csLaps reportLaps = new csLaps();
                                        reportLaps.TimeDisplay = laps.TimeDisplay;
                                        reportLaps.Lap = laps.Lap + (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25y") ? "y" : "m");
                                        reportLaps.TimeMilliSeconds = laps.TimeMilliSeconds;

                                        // Timing-system laps are matched by LapCaption against the
                                        // lap label before the "y" or "m" suffix is added; a lap
                                        // with no match leaves that column empty.
                                        csTimingLap auxTimingBT = swimmer.LaneUnitTimingSys.ButtonLapList.Find(x => x.LapCaption.Equals(laps.Lap));
                                        if (auxTimingBT != null)
                                        {
                                            reportLaps.ReportTimeBT = auxTimingBT.DisplayTime;
                                        }

                                        csTimingLap auxTimingTP = swimmer.LaneUnitTimingSys.TouchPadLapList.Find(x => x.LapCaption.Equals(laps.Lap));
                                        if (auxTimingTP != null)
                                        {
                                            reportLaps.ReportTimeTP = auxTimingTP.DisplayTime;
                                        }

                                        csTimingLap auxTimingRP = swimmer.LaneUnitTimingSys.RelayPadLapList.Find(x => x.LapCaption.Equals(laps.Lap));
                                        if (auxTimingRP != null)
                                        {
                                            reportLaps.ReportTimeRP = auxTimingRP.DisplayTime;
                                        }

                                        
                                        reportSwimmer.LapTimesList.Add(reportLaps);
                                    }                                                                        

                                    // The 44-character limit applies to relay team names as well
                                    // as to personal names here.
                                    if (reportSwimmer.SwimmerEntrySummary.Length > 44)
                                    {
                                        reportSwimmer.SwimmerEntrySummary = reportSwimmer.SwimmerEntrySummary.Substring(0, 43);
                                    }
                                   
                                    reportHeat.SwimmersHeatList.Add(reportSwimmer);
                                    // Same reaction-time rule as in getResultsByHeat; this method
                                    // adds no members to reportSwimmer.RelayMembersList itself.
                                    if (swimmer.LaneUnitTimingSys.StartConnected || (swimmer.LaneUnitTimingSys.StartConnectedTurnSide && reportSwimmer.RelayMembersList.Count == swimmer.LaneUnitTimingSys.RelayPadLapList.Count))
                                    {
                                        for (int indexRT = 0; indexRT < reportSwimmer.RelayMembersList.Count; indexRT++)
                                        {
                                            csMeetSwimmer itemMember = reportSwimmer.RelayMembersList[indexRT];

                                            if (indexRT == 0)
                                            {
                                                reportSwimmer.RelayMembersList[0].ReactionTime = "RT " + swimmer.ReactionTime;
                                            }
                                            else
                                            {
                                                reportSwimmer.RelayMembersList[indexRT].ReactionTime = "RT " + csResultsManager.convertTimeFromMilliseconds(swimmer.LaneUnitTimingSys.RelayPadLapList[indexRT - 1].DiffTP_BT);
                                            }
                                        }
                                    }
                                }
                                // An included heat is added even with no swimmers, and one added
                                // heat is enough to include the event.
                                reportEvent.HeatsList.Add(reportHeat);
                                bEventIncluded = true;

                                //Si es un print de la opcin Published Results seleccionamos todo
                                if (fromAllResults)
                                {
                                    // The flags are set per included heat, so a day is marked as
                                    // soon as any one of its heats is included.
                                    reportHeat.ReportToBePrinted = true;
                                    reportEvent.ReportToBePrinted = true;
                                    reportSession.ReportToBePrinted = true;
                                    reportDay.ReportToBePrinted = true;
                                }
                            }

                            // An event with no kept heat is dropped, and its day and session are
                            // attached only if another event qualifies.
                            if (bEventIncluded)
                            {
                                reportSession.sessionEventList.Add(reportEvent);
                                if (!bDayIncluded)
                                {
                                    allResults.meetDaysList.Add(reportDay);
                                    bDayIncluded = true;
                                }
                                if (!bSessionIncluded)
                                {
                                    reportDay.daySessionList.Add(reportSession);
                                    bSessionIncluded = true;
                                }
                            }
                        }
                    }
                }

                return allResults;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Previews the club points ranking from getTeamsFINAPoints; allPoints receives the
        /// meet-wide sums by ref and goes to loadLogo together with the logos.
        /// </summary>
        public static void printFINAPoints(bool check, XRPictureBox logoTaltania)
        {
            try 
	        {	        
                showSplash(); 
                csReportsStats allPoints = new csReportsStats();
                rpFinaPoints reportPresentation = new rpFinaPoints();
                // If getTeamsFINAPoints fails, allPoints stays the empty instance created above
                // and the data source is null.
                List<csMeetClub> teamsPoints = csReportsManager.getTeamsFINAPoints(ref allPoints);
                reportPresentation.DataSource = teamsPoints; 
                csReportsManager.setLogos(check, logoTaltania);
                reportPresentation.loadLogo(csReportsManager.logosReports, allPoints);
                PrintTool printTool = new ReportPrintTool(reportPresentation);
                printTool.ShowPreviewDialog();   
	        }
	        catch (Exception ex)
	        {
                return;
	        }      
        }

        /// <summary>
        /// Asks for a gender in a modal frmReportsGender dialog first; only when it closes with
        /// isOK are the splash, the swimmer points ranking for selectedGender and the preview
        /// produced. When isOK is false nothing else happens.
        /// </summary>
        public static void printFINAPointsSwimmer(bool check, XRPictureBox logoTaltania)
        {
            try 
	        {
                // The dialog is shown before showSplash, so the splash does not cover the gender
                // question.
                frmReportsGender askGender = new frmReportsGender();
                askGender.ShowDialog();
                if (askGender.isOK)
                {
                    showSplash(); 
                    rpFinaPointsSwimmers reportPresentation = new rpFinaPointsSwimmers();
                    // selectedGender is passed as it stands; "X" keeps both genders in the ranking
                    // and any other code keeps rows of that gender only.
                    List<csMeetClub> teamsPoints = csReportsManager.getTeamsFINAPointsSwimmer(askGender.selectedGender);
                    reportPresentation.DataSource = teamsPoints;
                    csReportsManager.setLogos(check, logoTaltania);
                    reportPresentation.loadLogo(csReportsManager.logosReports);
                    PrintTool printTool = new ReportPrintTool(reportPresentation);
                    printTool.ShowPreviewDialog();
                }
	        }
	        catch (Exception ex)
	        {
                return;
	        }   
        }

    }
}
