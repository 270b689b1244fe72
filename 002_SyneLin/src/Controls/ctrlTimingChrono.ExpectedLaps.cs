/*
 * Builds, for each lane unit, the lists of laps its button, touchpad, relay pad and manual entry
 * are expected to report, sets up the race-control panel, and restyles race-control cells as
 * sensor times arrive. setLaneUnitLapExpectedList takes lap captions from the columns of
 * csRaceControlManager.runningTree starting at index 12, or from the event's relay leg list, and
 * marks each lap as start side or turn side. It depends on runningTree and runningHeat already
 * being set. treeRaceControl_NodeCellStyle later reads those lists back, matching a lap to a cell
 * by comparing its caption with the column's parent band caption. When a relay reaction time
 * qualifies, it goes out once through sendReactionTimeOutputPort. Every method with a body catches
 * all exceptions itself.
 */
#region Imports

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel.Timing;
using SyneLin.Timing;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static SyneLin.AppActions.Meet.csRaceControlManager;

#endregion

namespace SyneLin.Controls
{

	/// <summary>
	/// Controle RaceControl
	/// </summary>
	public partial class ctrlTimingChrono : XtraUserControl, csDeviceInterface
	{
		#region Methods

		/// <summary>
		/// Construit les laps attendus à l'arrivée
		/// </summary>
		public void setLaneUnitLapExpectedList()
		{
			// The catch at the end of this try swallows any exception, so one failure ends the
			// pass silently for the current lane unit and all lane units after it, leaving their
			// lists partly rebuilt.
			try
			{
				// Each lane unit in the meet's timing settings is rebuilt in turn from the same
				// tree columns and the same event data.
				foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
				{
					// Times are cleared first, and the lap lists are then replaced, so recorded
					// times and expected laps start over together.
					csLaneUnitsManager.clearTimesList(laneUnit);

					// if normale ou une seule des armoires mais avec 2 capteurs
					// Bouton
					if ((laneUnit.ButtonConnected && laneUnit.ButtonConnectedTurnSide && Program.MeetManager.isMeetTwoSides())
						|| (laneUnit.ButtonConnected && !laneUnit.ButtonConnectedTurnSide && (!Program.MeetManager.isMeetTwoSides())))
					{
						// This branch covers a two-sided meet with both buttons connected, or a
						// one-sided meet with only the start button. The three button branches
						// exclude each other; when none matches, ButtonLapList is not reassigned
						// here.
						laneUnit.ButtonLapList = new List<csTimingLap>();

						// On commence à 12 et on calcule les longueurs
						for (int columnNumber = 12; columnNumber < csRaceControlManager.runningTree.Columns.Count; columnNumber++)
						{
							csTimingLap timingLap = new csTimingLap()
							{
								LapCaption = csRaceControlManager.runningTree.Columns[columnNumber].Caption,
								Sensor = (int)csEnumTimingType.eBouton,
							};

							if (laneUnit.ButtonConnected && laneUnit.ButtonConnectedTurnSide)
							{
								// The position counts from 1 at column 12. Column 12 gives
								// position 1, which is odd, so the lap goes to the turn side.
								// Column 13 gives position 2, which is even, so it goes to the
								// start side, and the two sides alternate from there.
								if ((columnNumber - 12 + 1) % 2 == 0)
								{
									timingLap.IsTurnSide = false;
									timingLap.IDLaneUnit = laneUnit.IdStartSide;
								}
								else
								{
									timingLap.IsTurnSide = true;
									timingLap.IDLaneUnit = laneUnit.IdTurnSide;
								}
							}

							// In the single-sided case every lap belongs to the start side unit.
							if (laneUnit.ButtonConnected && !laneUnit.ButtonConnectedTurnSide)
							{
								timingLap.IDLaneUnit = laneUnit.IdStartSide;
								timingLap.IsTurnSide = false;
							}

							// Ajout du lap à la liste
							laneUnit.ButtonLapList.Add(timingLap);
						}
					}

					// ou pas de start 
					if (!laneUnit.ButtonConnected && laneUnit.ButtonConnectedTurnSide && Program.MeetManager.isMeetTwoSides())
					{
						// With only the turn-side button, a list is still built for every column,
						// but only odd positions are kept. Columns 12, 14, 16 and so on are kept,
						// and all of them are on the turn side.
						laneUnit.ButtonLapList = new List<csTimingLap>();

						// On commence à 12 et on calcule les longueurs
						for (int columnNumber = 12; columnNumber < csRaceControlManager.runningTree.Columns.Count; columnNumber++)
						{
							csTimingLap timingLap = new csTimingLap()
							{
								LapCaption = csRaceControlManager.runningTree.Columns[columnNumber].Caption,
								Sensor = (int)csEnumTimingType.eBouton,
							};

							// A value of 0 means an even position, which is a start-side lap;
							// those are dropped in this branch.
							int column_id = (columnNumber - 12 + 1) % 2;
							timingLap.IDLaneUnit = laneUnit.IdTurnSide;
							timingLap.IsTurnSide = true;
							if (column_id != 0)
							{
								// Ajout du lap à la liste
								laneUnit.ButtonLapList.Add(timingLap);
							}
						}
					}

					// ou pas de turnSide
					if (laneUnit.ButtonConnected && !laneUnit.ButtonConnectedTurnSide && Program.MeetManager.isMeetTwoSides())
					{
						// With only the start button on a two-sided meet, only even positions are
						// kept. Columns 13, 15 and so on are kept, and all of them are on the
						// start side.
						laneUnit.ButtonLapList = new List<csTimingLap>();

						// On commence à 12 et on calcule les longueurs
						for (int columnNumber = 12; columnNumber < csRaceControlManager.runningTree.Columns.Count; columnNumber++)
						{
							csTimingLap timingLap = new csTimingLap()
							{
								LapCaption = csRaceControlManager.runningTree.Columns[columnNumber].Caption,
								Sensor = (int)csEnumTimingType.eBouton,
							};

							timingLap.IDLaneUnit = laneUnit.IdStartSide;
							timingLap.IsTurnSide = false;

							if ((columnNumber - 12 + 1) % 2 == 0)
							{
								// Ajout du lap à la liste
								laneUnit.ButtonLapList.Add(timingLap);
							}
						}
					}

					// TouchPad #
					if (laneUnit.TouchPadConnected && laneUnit.TouchPadConnectedTurnSide && Program.MeetManager.isMeetTwoSides()
						|| laneUnit.TouchPadConnected && !laneUnit.TouchPadConnectedTurnSide && !Program.MeetManager.isMeetTwoSides())
					{
						// The touchpad follows the same three-way split as the button, with the
						// same parity rule, but Sensor is set to 1 directly instead of taken from
						// csEnumTimingType.
						laneUnit.TouchPadLapList = new List<csTimingLap>();

						// On commence à 12 et on calcule les longueurs
						for (int columnNumber = 12;
							columnNumber < csRaceControlManager.runningTree.Columns.Count;
							columnNumber++)
						{
							csTimingLap timingLap = new csTimingLap()
							{
								LapCaption =
									csRaceControlManager.runningTree.Columns[columnNumber].Caption,
								Sensor = 1
							};

							if (laneUnit.TouchPadConnected && laneUnit.TouchPadConnectedTurnSide)
							{
								if ((columnNumber - 12 + 1) % 2 == 0)
								{
									timingLap.IsTurnSide = false;
									timingLap.IDLaneUnit = laneUnit.IdStartSide;
								}
								else
								{
									timingLap.IsTurnSide = true;
									timingLap.IDLaneUnit = laneUnit.IdTurnSide;
								}
							}

							if (laneUnit.TouchPadConnected && !laneUnit.TouchPadConnectedTurnSide)
							{
								timingLap.IDLaneUnit = laneUnit.IdStartSide;
								timingLap.IsTurnSide = false;
							}

							// Ajout du lap à la liste
							laneUnit.TouchPadLapList.Add(timingLap);
						}
					}

					// ou pas de start
					if (!laneUnit.TouchPadConnected && laneUnit.TouchPadConnectedTurnSide &&
						Program.MeetManager.isMeetTwoSides())
					{
						// The touchpad on the turn side only keeps odd positions, so column 12 is
						// kept and column 13 is skipped.
						laneUnit.TouchPadLapList = new List<csTimingLap>();

						// On commence à 12 et on calcule les longueurs
						for (int columnNumber = 12;
							columnNumber < csRaceControlManager.runningTree.Columns.Count;
							columnNumber++)
						{
							csTimingLap timingLap = new csTimingLap()
							{
								LapCaption =
									csRaceControlManager.runningTree.Columns[columnNumber].Caption,
								Sensor = 1,
								IDLaneUnit = laneUnit.IdTurnSide,
								IsTurnSide = true
							};

							// Ajout du lap à la liste
							if ((columnNumber - 12 + 1) % 2 != 0)
								laneUnit.TouchPadLapList.Add(timingLap);
						}
					}

					// ou pas de turnSide
					if (laneUnit.TouchPadConnected && !laneUnit.TouchPadConnectedTurnSide &&
						Program.MeetManager.isMeetTwoSides())
					{
						// The touchpad on the start side only keeps even positions, starting from
						// column 13.
						laneUnit.TouchPadLapList = new List<csTimingLap>();

						// On commence à 12 et on calcule les longueurs
						for (int columnNumber = 12;
							columnNumber < csRaceControlManager.runningTree.Columns.Count;
							columnNumber++)
						{
							csTimingLap timingLap = new csTimingLap()
							{
								LapCaption =
									csRaceControlManager.runningTree.Columns[columnNumber].Caption,
								Sensor = 1,
								IDLaneUnit = laneUnit.IdStartSide,
								IsTurnSide = false
							};

							if ((columnNumber - 12 + 1) % 2 == 0)
							{
								// Ajout du lap à la liste
								laneUnit.TouchPadLapList.Add(timingLap);
							}
						}
					}

					// RelayPad START not applicable if more of two legs in relay
					//  0 2 4 6 8 10
					if ((laneUnit.StartConnected && laneUnit.StartConnectedTurnSide &&
						 Program.MeetManager.isMeetTwoSides() &&
						 Program.MeetManager.getGapBetweenLeg(csRaceControlManager.runningHeat
							 .HeatEvent
							 .eventKey) == 1) ||
						(laneUnit.StartConnected && !laneUnit.StartConnectedTurnSide &&
						 (!Program.MeetManager.isMeetTwoSides())))
					{
						// Relay pad laps come from the event's relay leg list rather than the tree
						// columns. This branch needs a two-sided meet with both pads and a leg gap
						// of 1, or a one-sided meet with the start pad only.
						laneUnit.RelayPadLapList = new List<csTimingLap>();

						// if normale ou une seule des armoires mais avec 2 capteurs
						// Grill
						List<string> legsList =
							Program.MeetManager.getRelayLapList(csRaceControlManager.runningHeat.HeatEvent
								.eventKey);

						// When the leg list is null, RelayPadLapList stays a new empty list.
						if (legsList != null)
							for (int columnNumber = 0; columnNumber < legsList.Count; columnNumber++)
							{
								csTimingLap timingLap = new csTimingLap()
								{
									LapCaption = legsList[columnNumber],
									Sensor = (int)csEnumTimingType.eGrill
								};

								if (laneUnit.StartConnected && laneUnit.StartConnectedTurnSide)
								{
									if ((columnNumber - 12 + 1) % 2 == 0)
									{
										timingLap.IsTurnSide = false;
										timingLap.IDLaneUnit = laneUnit.IdStartSide;
									}
									else
									{
										timingLap.IsTurnSide = true;
										timingLap.IDLaneUnit = laneUnit.IdTurnSide;
									}
								}

								if (laneUnit.StartConnected && !laneUnit.StartConnectedTurnSide)
								{
									timingLap.IDLaneUnit = laneUnit.IdStartSide;
									timingLap.IsTurnSide = false;
								}

								// Ajout du lap à la liste
								laneUnit.RelayPadLapList.Add(timingLap);
							}
					}

					// 1 3 5 7 9 11
					// ou pas de start
					if (!laneUnit.StartConnected && laneUnit.StartConnectedTurnSide &&
						Program.MeetManager.isMeetTwoSides() &&
						Program.MeetManager.getGapBetweenLeg(csRaceControlManager.runningHeat.HeatEvent
							.eventKey) ==
						1)
					{
						// With only the turn-side relay pad and a leg gap of 1, laps are
						// turn-side, and only captions that parse to an odd integer are kept.
						laneUnit.RelayPadLapList = new List<csTimingLap>();

						// if normale ou une seule des armoires mais avec 2 capteurs
						// Grill
						List<string> legsList =
							Program.MeetManager.getRelayLapList(csRaceControlManager.runningHeat.HeatEvent
								.eventKey);

						if (legsList != null)
							for (int columnNumber = 0; columnNumber < legsList.Count; columnNumber++)
							{
								csTimingLap timingLap = new csTimingLap()
								{
									LapCaption = legsList[columnNumber],
									Sensor = (int)csEnumTimingType.eGrill,
									IDLaneUnit = laneUnit.IdTurnSide,
									IsTurnSide = true
								};

								try
								{
									// A caption that is not an integer throws here, and the empty
									// catch skips just that leg.
									if (int.Parse(timingLap.LapCaption) % 2 != 0)
										laneUnit.RelayPadLapList.Add(timingLap);

								}
								catch (Exception ex) { }
							}
					}

					// 0 1 2 3 4 5 6 7 8 9 10 11
					if ((laneUnit.StartConnected && !laneUnit.StartConnectedTurnSide &&
						 Program.MeetManager.isMeetTwoSides() &&
						 Program.MeetManager.getGapBetweenLeg(csRaceControlManager.runningHeat.HeatEvent
							 .eventKey) >
						 1) ||
						(laneUnit.StartConnected && laneUnit.StartConnectedTurnSide &&
						 Program.MeetManager.isMeetTwoSides() &&
						 Program.MeetManager.getGapBetweenLeg(csRaceControlManager.runningHeat.HeatEvent
							 .eventKey) >
						 1))
					{
						// When the leg gap is above 1 on a two-sided meet, this branch applies
						// whenever the start pad is connected, whether or not the turn pad is.
						laneUnit.RelayPadLapList = new List<csTimingLap>();

						// if normale ou une seule des armoires mais avec 2 capteurs
						// Grill
						List<string> legsList =
							Program.MeetManager.getRelayLapList(csRaceControlManager.runningHeat.HeatEvent
								.eventKey);

						if (legsList != null)
							for (int columnNumber = 0; columnNumber < legsList.Count; columnNumber++)
							{
								// The default side is the turn side when IdTurnSide is set, and
								// the start side otherwise; the checks below then override it.
								csTimingLap timingLap = new csTimingLap()
								{
									LapCaption = legsList[columnNumber],
									Sensor = (int)csEnumTimingType.eGrill,
									IDLaneUnit = ((string.IsNullOrEmpty(laneUnit.IdTurnSide))
														?
														laneUnit.IdStartSide
														: laneUnit.IdTurnSide),
									IsTurnSide =
										((string.IsNullOrEmpty(laneUnit.IdTurnSide)) ? false : true)
								};

								if (laneUnit.StartConnected && laneUnit.StartConnectedTurnSide)
								{
									// This parse sits outside the inner try, so a non-numeric
									// caption with both pads connected throws to the method's
									// outer catch and ends processing of the remaining lane units.
									if (int.Parse(timingLap.LapCaption) % 2 == 0)
									{
										timingLap.IsTurnSide = false;
										timingLap.IDLaneUnit = laneUnit.IdStartSide;
									}
									else
									{
										timingLap.IsTurnSide = true;
										timingLap.IDLaneUnit = laneUnit.IdTurnSide;
									}
								}

								if (laneUnit.StartConnected && !laneUnit.StartConnectedTurnSide)
								{
									timingLap.IDLaneUnit = laneUnit.IdStartSide;
									timingLap.IsTurnSide = false;
								}

								// Ajout du lap à la liste
								try
								{
									// Only even captions are added. With both pads connected, even
									// captions were just set to the start side, so every lap kept
									// by this branch is a start-side lap.
									if (int.Parse(timingLap.LapCaption) % 2 == 0)
										laneUnit.RelayPadLapList.Add(timingLap);

								}
								catch (Exception ex) { }
							}
					}

					// Manual
					laneUnit.ManualLapList = new List<csTimingLap>();

					// On commence à 12 et on calcule les longueurs
					for (int columnNumber = 12;
						columnNumber < csRaceControlManager.runningTree.Columns.Count;
						columnNumber++)
					{
						// The manual list is rebuilt for every lane unit, whatever sensors are
						// connected. It has one lap per column from index 12, placed on the turn
						// side whenever IdTurnSide is non-empty.
						csTimingLap timingLap = new csTimingLap()
						{
							LapCaption =
								csRaceControlManager.runningTree.Columns[columnNumber].Caption,
							Sensor = (int)csEnumTimingType.eManual,
							IDLaneUnit = ((string.IsNullOrEmpty(laneUnit.IdTurnSide))
												?
												laneUnit.IdStartSide
												: laneUnit.IdTurnSide),
							IsTurnSide =
								((string.IsNullOrEmpty(laneUnit.IdTurnSide)) ? false : true)
						};

						// Ajout du lap à la liste
						laneUnit.ManualLapList.Add(timingLap);
					}

					// Clear the lap Timed
					laneUnit.LaneUnitLaps.Clear();
				}
			}
			catch (Exception ex) { }
		}

		/// <summary>
		/// Init rRaceControl control
		/// </summary>
		/// <param name="modeStart"></param>
		public void initRaceControlGroup(bool modeStart)
		{
			// The catch at the end of this try swallows any exception, leaving the panel partly
			// set up.
			try
			{
				List<string> len = new List<string>();

				// Texte en cours
				groupConnection.Text = csResultsManager.getRunningEventDescription();

				// The lap captions for the running heat's event drive both the race-control tree
				// and the sensor grids.
				len = Program.MeetManager.getLapsEvent(csRaceControlManager.runningHeat
					.HeatEvent.eventKey);

				// A null list returns before any tree or grid is loaded, so the panel keeps its
				// previous contents.
				if (len == null)
					return;
				// An empty list is handed to setOneLapRace before loading, so a race with no laps
				// listed is still loaded.
				if (len.Count == 0)
					csResultsManager.setOneLapRace(len);

				// Load treeteams with new lap if necessary
				csResultsManager.loadDataRaceControl(csRaceControlManager.treeRaceControl, len,
					csRaceControlManager.runningHeat, modeStart, csResultsManager.modeBluetooth,
					true, true, true);

				// Load tree lanes units
				groupLanes.Visible = true;
				// The start-side sensor grid is always built; false selects the start side.
				csRaceControlManager.createSensorsGrid(treeLaneUnits, false);

				// Turn sides
				if (Program.MeetManager.isMeetTwoSides())
				{
					// The second tab holds the turn-side grid, which is shown and built only on
					// two-sided meets.
					tabLanesUnits.TabPages[1].PageVisible = true;
					csRaceControlManager.createSensorsGrid(treeTurnSide, true);
				}
				else
				{
					tabLanesUnits.TabPages[1].PageVisible = false;
				}

				// The handler is detached while the box is reset, so clearing it does not run
				// checkCPUTimes_CheckedChanged, and it is then attached again.
				checkCPUTimes.CheckedChanged -= new System.EventHandler(this.checkCPUTimes_CheckedChanged);
				this.checkCPUTimes.Checked = false;
				checkCPUTimes.CheckedChanged += new System.EventHandler(this.checkCPUTimes_CheckedChanged);
				// The turn-side tree is passed only on two-sided meets; otherwise null is passed.
				csRaceControlManager.loadSensorsList(treeLaneUnits,
					(Program.MeetManager.isMeetTwoSides()) ? treeTurnSide : null,
					csRaceControlManager.runningHeat, imageList, false);
				groupLanes.Visible = true;
			}
			catch (Exception ex) { }
		}

		#endregion

		#region Events

		/// <summary>
		/// Create buttons to change laps race
		/// </summary>
		private void createSensorsChangeLapsButtons()
		{
		}

		/// <summary>
		/// Method to send lap time also to touchPad
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void updateSensorLapEventStartSide(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The catch at the end of this try swallows any exception; a null value in column 4
			// makes ToString throw, and nothing is then updated.
			try
			{
				// Find Node
				foreach (TreeListNode node in treeLaneUnits.Nodes)
				{
					// Only the first selected top-level node is handled.
					if (node.IsSelected)
					{
						// Update table
						csRaceControlManager.cellValueChanged(
							new DevExpress.XtraTreeList.CellValueChangedEventArgs(
							  treeLaneUnits.Columns[4], node, node.GetValue(4).ToString(), true), treeLaneUnits);

						// Update rank
						updateRankRaceControl();

						// The node's current column 4 value is replayed as a cell change, which
						// re-sends it to cellValueChanged; the ranking is then refreshed, and the
						// method returns.
						return;
					}
				}
			}
			catch (Exception ex) { }
		}

		/// <summary>
		/// Method to send lap time also to touchPad
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void updateSensorLapEventTurnSide(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// This mirrors the start-side handler, but on the turn-side tree.
			try
			{
				// Find Node
				foreach (TreeListNode node in treeTurnSide.Nodes)
				{
					if (node.IsSelected)
					{
						// Update table
						csRaceControlManager.cellValueChanged(
							new DevExpress.XtraTreeList.CellValueChangedEventArgs(
							  treeTurnSide.Columns[4], node, node.GetValue(4).ToString(), true), treeTurnSide);

						// Update rank
						updateRankRaceControl();

						return;
					}
				}
			}
			catch (Exception ex) { }
		}

		/// <summary>
		/// Check valid LaneUnitLaneTime
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void treeRaceControl_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
		{
			// Any exception, for example when column 0 holds no csLaneUnit or a lap list is null,
			// leaves the cell with the appearance set so far.
			try
			{
				//Selection color
				if (e.Node.Selected)
					csDesignManager.setAppearance(csDesignManager.AppStyles.eListSelected, e.Appearance);

				// Times comparison
				if (e.Column.Caption.Equals(TranslateResources.Strings.RUN_MEET_Diff)
					&& e.Column.Visible
					&& !string.IsNullOrEmpty(e.Node.GetDisplayText(e.Column.AbsoluteIndex)))
				{
					// Trouve la ligne LaneUnit
					csLaneUnit laneUnit = (e.Node.GetValue(0) as csLaneUnit);
					// Button laps are searched before touchpad laps, so a matching button lap
					// decides the style. A lap matches when its caption equals the column's band
					// caption and its DiffTP_BT has been set, which means it is not
					// double.MinValue.
					foreach (csTimingLap lap in laneUnit.ButtonLapList)
					{
						if (lap.LapCaption.Equals(e.Column.ParentBand.Caption) && lap.DiffTP_BT != double.MinValue)
						{
							// A difference of 300 or more gets the warning style, and anything
							// below 300 gets the plain valid style.
							if (lap.DiffTP_BT >= 300)
								csDesignManager.setAppearance(csDesignManager.AppStyles.eLaneUnitValidWithWarning, e.Appearance);
							else
								csDesignManager.setAppearance(csDesignManager.AppStyles.eLaneUnitValid, e.Appearance);

							return;
						}
					}
					// Touchpad laps are checked only when no button lap matched.
					foreach (csTimingLap lap in laneUnit.TouchPadLapList)
					{
						if (lap.LapCaption.Equals(e.Column.ParentBand.Caption) && lap.DiffTP_BT != double.MinValue)
						{
							if (lap.DiffTP_BT >= 300)
								csDesignManager.setAppearance(csDesignManager.AppStyles.eLaneUnitValidWithWarning, e.Appearance);
							else
								csDesignManager.setAppearance(csDesignManager.AppStyles.eLaneUnitValid, e.Appearance);

							return;
						}
					}
				}

				//Reaction Time RelayPad comparison
				if (e.Column.Caption.Equals(TranslateResources.Strings.RUN_MEET_RelayPadRP)
					&& e.Column.Visible
					&& !string.IsNullOrEmpty(e.Node.GetDisplayText(e.Column.AbsoluteIndex)))
				{
					// Trouve la ligne LaneUnit
					e.Node.GetDisplayText(e.Column.AbsoluteIndex);

					csLaneUnit laneUnit = (e.Node.GetValue(0) as csLaneUnit);

					// Legs are numbered by position in RelayPadLapList, and the counter is
					// incremented before each check. The first lap is reported as leg 2, the
					// second as leg 3, and so on.
					int relayLeg = 1;
					foreach (csTimingLap lap in laneUnit.RelayPadLapList)
					{
						relayLeg++;
						if (lap.LapCaption.Equals(e.Column.ParentBand.Caption) && lap.DiffTP_BT != double.MinValue
							&& lap.DiffTP_BT < (-30))
						{
							csDesignManager.setAppearance(csDesignManager.AppStyles.eLaneUnitValid,
								e.Appearance);

							// The reaction time is sent from inside this styling handler, on a
							// redraw of the cell. RelayTimeDisplayed is set only when the send
							// succeeds, so a failed send is tried again on a later redraw, and a
							// successful one is never repeated.
							if (!lap.RelayTimeDisplayed)
							{
								if (sendReactionTimeOutputPort(lap, laneUnit.LaneNumber, relayLeg))
									lap.RelayTimeDisplayed = true;
							}

							return;
						}
					}
				}

				// Timer Device
				if (e.Column.AbsoluteIndex == 6 && e.Node.GetValue(6) != null)
				{
					// Column 6 holds the timer device state. "VALID" gets the valid style, and any
					// other non-empty text gets the warning style. This check is reached only when
					// no earlier block returned.
					string device = e.Node.GetValue(6).ToString();

					if (!string.IsNullOrEmpty(device))
					{
						if (device.Equals("VALID"))
						{
							csDesignManager.setAppearance(csDesignManager.AppStyles.eLaneUnitValid,
								e.Appearance); ;
						}
						else
						{
							csDesignManager.setAppearance(csDesignManager.AppStyles.eLaneUnitValidWithWarning,
								e.Appearance);
						}
					}
				}
			}
			catch (Exception ex) { }
		}

		/// <summary>
		/// Returns true only when the reaction time was converted and both the output-port send and
		/// the print command completed. The caller uses that result to mark the lap as displayed.
		/// </summary>
		private bool sendReactionTimeOutputPort(csTimingLap lapTimed, string laneNumber, int relayLeg)
		{
			try
			{
				// checkRelayLegTime gates the send; when it fails, the method returns false, so
				// the caller leaves the lap unmarked.
				if (checkRelayLegTime(lapTimed))
				{
					csTime time = csResultsManager.convertToTimeObject(lapTimed.DiffTP_BT);

					// When conversion yields no time, nothing is sent and false is returned.
					if (time != null)
					{
						// Send to output port
						csTimingOutput.sendLapTime(time.Hours, time.Minutes, time.Seconds,
							time.Hundreths, "R" + relayLeg.ToString().PadLeft(2, '0'), laneNumber,
							false);

						// The output label and the printed line both zero-pad to two digits. For
						// leg 2 on lane "3", the label is "R02" and the printed line ends "<-- L
						// 03, Leg 02".
						string txt = "RT " + csResultsManager.convertTimeFromMilliseconds(lapTimed.DiffTP_BT) +
							" <-- L " + laneNumber.PadLeft(2, '0') + ", Leg " + relayLeg.ToString().PadLeft(2, '0');

						sendPrintCommand(txt);

						// OK
						return true;
					}
				}
				// Any exception also yields false, so a failed send leaves the lap eligible to be
				// sent again.
				return false;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		#endregion
	}
}
