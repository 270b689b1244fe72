/*
 * Manages relay teams for a swim meet. It fills two DevExpress image list boxes, one with a club's
 * swimmers and one with the relay's members, moves and reorders swimmers between them, and checks
 * the relay's gender and member count. It also saves a relay into its club and finds, names,
 * numbers or deletes relays across the meet's clubs, sessions and heats. Both lists are bound to
 * BindingList<csMeetSwimmer> sources that later methods read back by casting DataSource, so a list
 * must be loaded before any move, reorder or save. Relay IDs come from a shared static counter
 * that is seeded once. Each method catches its own exceptions and returns a default value or does
 * nothing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace SyneLin.ViewModel
{
    public static class csRelayManager
    {
        /// <summary>
        /// Last number handed out by getRelayID. setRelayIDSequence seeds it with the number of
        /// relays that already carry a RelayID, and each new ID increments it first.
        /// </summary>
        public static int RELAY_ID_SEQUENCE = 0;


        /// <summary>
        /// Once true, setRelayIDSequence no longer recounts. Setting it back to false makes the
        /// next ID request recount the relays in the meet.
        /// </summary>
        public static bool SEQUENCE_CREATED = false;
        /// <summary>
        /// method to load relay members in image list controls
        /// </summary>
        /// <param name="idClub"></param>
        /// <param name="relayEvent"></param>
        /// <param name="listSwimmersClub"></param>
        /// <param name="listSwimmersRelay"></param>
        public static void loadSwimmersListFromTree(string idClub, csMeetRelay relayEvent, ImageListBoxControl listSwimmersClub, ImageListBoxControl listSwimmersRelay, string eventKey)
        {
            // Fills both list boxes for an existing relay. Its current members go into the relay
            // list, and the club list holds the club's swimmers of the event's gender minus those
            // members.
            try
            {
                // A non-empty eventKey argument takes precedence. Otherwise the gender is looked
                // up from the relay's own EventKey.
                string eventGender = Program.MeetManager.getGenderByEvent(string.IsNullOrEmpty(eventKey) ? relayEvent.EventKey : eventKey);
                // A mixed event ("X") is turned into "A" before it is passed to the club swimmer
                // query. Any other gender code is passed unchanged.
                eventGender = eventGender.Equals("X") ? "A" : eventGender;

                BindingList<csMeetSwimmer> listAllSwimmersClub = GetlistAllSwimmersClub(idClub, eventGender);
                BindingList<csMeetSwimmer> listMembers = new BindingList<csMeetSwimmer>();

                foreach(csMeetSwimmer swim in relayEvent.swimmersList)
                {
                    // Builds the display text as "FamilyName, Name - BirthYear". A birth year of
                    // int.MinValue means none is stored, so the text ends in "- " with nothing
                    // after it.
                    swim.Name = swim.swimmerFamilyName + ", " + swim.swimmerName + " - " + (swim.swimmerBirthYear == int.MinValue ? string.Empty : swim.swimmerBirthYear.ToString());
                    swim.Value = swim.swimmerLicense;
                    // The icon depends on gender and on APP_STYLE. Style 2 uses the blue relay
                    // icons and every other style uses the plain tree icons. Any gender other than
                    // "M" gets the woman icon.
                    swim.ImageIndex = swim.swimmerGender.Equals("M") ? csDesignManager.APP_STYLE == 2 ? csTreeMeetManager.TREE_RELAYS_MAN_BLUE.ToString() : csTreeMeetManager.TREE_IMAGE_MAN.ToString() : csDesignManager.APP_STYLE == 2 ? csTreeMeetManager.TREE_RELAYS_WOMAN_BLUE.ToString() : csTreeMeetManager.TREE_IMAGE_WOMAN.ToString();
                    listMembers.Add(swim);
                    // Remove relies on csMeetSwimmer equality. The licence-based filter below also
                    // drops any club swimmer whose licence matches a member, even when it is a
                    // different object.
                    listAllSwimmersClub.Remove(swim);
                }

                BindingList<csMeetSwimmer> finalListSwimmers = getDifferenceFromRelaysMembers(listAllSwimmersClub, listMembers);

                // The csTreeMeetManager member names tell the list box which swimmer properties
                // supply the text, the value and the icon that were set above.
                listSwimmersClub.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                listSwimmersClub.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                listSwimmersClub.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                // Each list is bound to its own BindingList, which the move, reorder and save
                // methods later cast back from DataSource.
                listSwimmersClub.DataSource = finalListSwimmers;

                listSwimmersRelay.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                listSwimmersRelay.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                listSwimmersRelay.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                listSwimmersRelay.DataSource = listMembers;

                listSwimmersClub.Enabled = true;
                listSwimmersRelay.Enabled = true;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Builds a bindable list of the club's swimmers for one gender, with display text, licence
        /// value and icon set on each one. Returns null if the query or the decoration throws.
        /// </summary>
        public static BindingList<csMeetSwimmer> GetlistAllSwimmersClub(string idClub, string gender)
        {
            try
            {
                BindingList<csMeetSwimmer> listAllSwimmersClub = new BindingList<csMeetSwimmer>();

                foreach (csMeetSwimmer swim in Program.MeetManager.getSwimmersByClub(idClub, gender))
                {
                    swim.Name = swim.swimmerFamilyName + ", " + swim.swimmerName + " - " + (swim.swimmerBirthYear == int.MinValue ? string.Empty : swim.swimmerBirthYear.ToString());
                    swim.Value = swim.swimmerLicense;
                    swim.ImageIndex = swim.swimmerGender.Equals("M") ? csDesignManager.APP_STYLE == 2 ? csTreeMeetManager.TREE_RELAYS_MAN_BLUE.ToString() : csTreeMeetManager.TREE_IMAGE_MAN.ToString() : csDesignManager.APP_STYLE == 2 ? csTreeMeetManager.TREE_RELAYS_WOMAN_BLUE.ToString() : csTreeMeetManager.TREE_IMAGE_WOMAN.ToString();
                    listAllSwimmersClub.Add(swim);
                }

                return listAllSwimmersClub;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps the club swimmers whose licence matches no member. For example, club [A, B, C] and
        /// members [B] give [A, C]. Every club swimmer is compared with every member. Returns null
        /// on failure.
        /// </summary>
        public static BindingList<csMeetSwimmer> getDifferenceFromRelaysMembers(BindingList<csMeetSwimmer> listAllSwimmersClub, BindingList<csMeetSwimmer> listMembers)
        {
            try
            {
                BindingList<csMeetSwimmer> listClubSwims = new BindingList<csMeetSwimmer>();

                foreach (csMeetSwimmer swimClub in listAllSwimmersClub)
                {
                    bool containsSwim = false;
                    foreach (csMeetSwimmer swimRelays in listMembers)
                    {
                        if (swimClub.swimmerLicense.Equals(swimRelays.swimmerLicense))
                        {
                            containsSwim = true;
                        }
                    }
                    if (!containsSwim)
                    {
                        listClubSwims.Add(swimClub);
                    }
                }

                return listClubSwims;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Rebinds the club list to all club swimmers of the given gender. The relay list is
        /// emptied only when clearRelayList is true. Otherwise it keeps its current DataSource and
        /// only its display members are reset.
        /// </summary>
        public static void loadSwimmersList(string idClub, string gender, ImageListBoxControl listSwimmersClub, ImageListBoxControl listSwimmersRelay, bool clearRelayList)
        {
            try
            {
                BindingList<csMeetSwimmer> listAllSwimmersClub = GetlistAllSwimmersClub(idClub, gender);
                // A second, separate query supplies a distinct list instance. It is emptied and
                // used as the new relay source, so it shares no objects with the club list's
                // collection.
                BindingList<csMeetSwimmer> listMembers = GetlistAllSwimmersClub(idClub, gender);

                listSwimmersClub.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                listSwimmersClub.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                listSwimmersClub.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                listSwimmersClub.DataSource = listAllSwimmersClub;

                listMembers.Clear();

                listSwimmersRelay.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                listSwimmersRelay.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                listSwimmersRelay.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;

                if (clearRelayList)
                {
                    listSwimmersRelay.DataSource = listMembers;
                }                    

                listSwimmersClub.Enabled = true;
                listSwimmersRelay.Enabled = true;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Move the members from every each list
        /// </summary>
        /// <param name="fromList"></param>
        /// <param name="toList"></param>
        public static void moveRelayList(ImageListBoxControl fromList, ImageListBoxControl toList, bool relayIs2ndParam, string keyEvent)
        {
            // Moves the selected swimmers of fromList to the end of toList. Each list box is
            // rebound so that it shows the new contents.
            try
            {
                BindingList<csMeetSwimmer> listAllSwimmersClubFrom = new BindingList<csMeetSwimmer>();
                BindingList<csMeetSwimmer> listAllSwimmersClubTo = new BindingList<csMeetSwimmer>();
                BindingList<csMeetSwimmer> listAllSwimmersFinal = new BindingList<csMeetSwimmer>();

                listAllSwimmersClubFrom = (BindingList<csMeetSwimmer>)fromList.DataSource;
                listAllSwimmersClubTo = (BindingList<csMeetSwimmer>)toList.DataSource;

                // Each selected item is appended to the target collection in place. The target is
                // rebound below.
                foreach (csMeetSwimmer swimmer in fromList.SelectedItems)
                {
                    listAllSwimmersClubTo.Add((csMeetSwimmer)swimmer);
                }

                // When every item is selected, the source collection is cleared in place.
                // Otherwise a new list is built without the selected licences and bound to the
                // source.
                if (fromList.SelectedItems.Count == listAllSwimmersClubFrom.Count)
                {
                    listAllSwimmersClubFrom.Clear();
                    fromList.DataSource = listAllSwimmersClubFrom;
                }
                else
                {
                    foreach (csMeetSwimmer fromSwimmer in listAllSwimmersClubFrom)
                    {
                        bool add = false;
                        foreach (csMeetSwimmer selectedSwimmer in fromList.SelectedItems)
                        {
                            if (fromSwimmer.swimmerLicense.Equals(selectedSwimmer.swimmerLicense))
                            {
                                add = true;
                            }
                        }
                        if (!add)
                        {
                            listAllSwimmersFinal.Add(fromSwimmer);
                        }
                    }
                    fromList.DataSource = listAllSwimmersFinal;
                }

                toList.DataSource = listAllSwimmersClubTo;

                // The count check is run on whichever list box holds the relay members, which is
                // toList when relayIs2ndParam is true and fromList otherwise.
                checkDragDropRelayMembers(relayIs2ndParam ? toList : fromList, keyEvent);

                if (relayIs2ndParam)
                {
                    // After swimmers are added to the relay, the relay list's selection is
                    // cleared.
                    toList.UnSelectAll();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Move up or down the selected members for the relay
        /// </summary>
        /// <param name="relayMembersList"></param>
        /// <param name="isUP"></param>
        public static void moveUpDown(ImageListBoxControl relayMembersList, bool isUP)
        {
            // Swaps the single selected member with its neighbour above or below. The same
            // BindingList instance is kept, and the selection follows the moved swimmer.
            try
            {
                BindingList<csMeetSwimmer> listAllSwimmers = new BindingList<csMeetSwimmer>();
                listAllSwimmers = (BindingList<csMeetSwimmer>)relayMembersList.DataSource;
                ObservableCollection<csMeetSwimmer> listSwimmer = new ObservableCollection<csMeetSwimmer>();

                // Nothing happens unless exactly one member is selected.
                if (relayMembersList.SelectedIndices.Count != 1)
                {
                    return;
                }

                int positionSelected = relayMembersList.SelectedIndices[0];

                // The last item cannot move down and the first item cannot move up. Both cases
                // return without any change.
                if (positionSelected == listAllSwimmers.Count - 1 && !isUP)
                {
                    return;
                }

                if (positionSelected == 0 & isUP)
                {
                    return;
                }

                // The members are copied into an ObservableCollection because it has Move. For
                // example, [A, B, C] with index 1 moved up becomes [B, A, C], and the selection
                // goes to index 0.
                foreach (csMeetSwimmer swimmer in listAllSwimmers)
                {
                    listSwimmer.Add(swimmer);
                }

                if (isUP)
                {
                    listSwimmer.Move(positionSelected, positionSelected - 1);
                }
                else
                {
                    listSwimmer.Move(positionSelected, positionSelected + 1);
                }

                // The original collection is cleared and refilled in the new order, so the bound
                // object stays the same instance.
                listAllSwimmers.Clear();

                foreach (csMeetSwimmer swimmer in listSwimmer)
                {
                    listAllSwimmers.Add(swimmer);
                }

                relayMembersList.DataSource = listAllSwimmers;
                relayMembersList.SelectedIndex = isUP ? positionSelected - 1 : positionSelected + 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Save de relay info
        /// </summary>
        /// <param name="listSwimmersRelay"></param>
        /// <param name="relayEvent"></param>
        /// <param name="clubData"></param>
        /// <param name="relayName"></param>
        /// <param name="parsedTime"></param>
        /// <param name="pool"></param>
        /// <param name="timing"></param>
        /// <param name="date"></param>
        /// <param name="place"></param>
        /// <param name="picName"></param>
        /// <returns></returns>
        public static bool saveRelayData(ImageListBoxControl listSwimmersRelay, ref csMeetRelay relayEvent, csMeetClub clubData, string relayName, string parsedTime, int milliSeconds, string pool, string timing, string date, string place, string picName, bool isNew)
        {
            // Writes the relay list's members, in their listed order, and the form values into
            // relayEvent. Returns false if any step throws, and in that case the relay may already
            // be partly updated.
            try
            {
                BindingList<csMeetSwimmer> listSwimmersRelayFinal = (BindingList<csMeetSwimmer>)listSwimmersRelay.DataSource;
                
                // The relay's members are replaced rather than merged, so swimmers removed from
                // the list box are dropped from the relay.
                relayEvent.swimmersList.Clear();

                foreach (csMeetSwimmer swimmer in listSwimmersRelayFinal)
                {
                    relayEvent.swimmersList.Add(swimmer);
                }

                relayEvent.RelayEntryTime = parsedTime;
                relayEvent.RelayEntryTimeMilliSeconds = milliSeconds;
                relayEvent.PictureFileName = picName;
                relayEvent.RelayEntryPlace = place;
                relayEvent.RelayEntryDate = date;
                relayEvent.DisplayRelayName = relayName;

                // An existing RelayID is kept. An empty one receives the next sequence ID, such as
                // "00006".
                relayEvent.RelayID = getRelayID(relayEvent.RelayID);

                // An empty timing or pool value falls back to the meet's own pool timing or pool
                // length.
                relayEvent.RelayTiming = string.IsNullOrEmpty(timing) ? Program.MeetManager.TaltaniaMeet.meetpoolTiming : timing;
                relayEvent.RelayPool = string.IsNullOrEmpty(pool) ? Program.MeetManager.TaltaniaMeet.meetpoolLength : pool;

                // The team number is recomputed on every save, edits included, as the club's relay
                // team count plus one. A club with 2 teams gives "3".
                int numbersRelay = Program.MeetManager.getNumberRelayTeamsByClub(clubData.clubLicense) + 1;
                relayEvent.RelayNumberTeam = numbersRelay.ToString();

                // Only a new relay is appended to the club. An edited relay object is updated in
                // place and is not added a second time.
                if (isNew)
                {
                    clubData.relaysEntryList.Add(relayEvent);
                }

                csSplashManager.updateRelayData(relayEvent);

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }


        public static bool checkNumberMembers(ImageListBoxControl listSwimmersRelay, string keyEvent)
        {
            // Returns false only when an event key is given, the event requires a non-zero member
            // count and the list differs from it. For example, 4 required and 3 listed gives
            // false. Also returns false on error.
            try
            {
                BindingList<csMeetSwimmer> listSwimmersRelayFinal = new BindingList<csMeetSwimmer>();
                listSwimmersRelayFinal = (BindingList<csMeetSwimmer>)listSwimmersRelay.DataSource;

                if (!string.IsNullOrEmpty(keyEvent))
                {
                    int numberOfMembers = csSwimManager.getNumbersMemberRelay(keyEvent);
                    if (numberOfMembers != 0)
                    {
                        if (listSwimmersRelayFinal.Count != numberOfMembers)
                        {
                            return false;
                        }
                        return true;
                    }
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        public static void checkDragDropRelayMembers(ImageListBoxControl listSwimmersRelay, string keyEvent)
        {
            try
            {
                BindingList<csMeetSwimmer> listSwimmersRelayFinal = new BindingList<csMeetSwimmer>();
                listSwimmersRelayFinal = (BindingList<csMeetSwimmer>)listSwimmersRelay.DataSource;

                if (!string.IsNullOrEmpty(keyEvent))
                {
                    csSwimManager.getNumbersMemberRelay(keyEvent);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Check if the swimmers has the right sex
        /// </summary>
        /// <param name="listSwimmersRelay"></param>
        /// <returns></returns>
        public static bool checkGenderRelayList(string eventName, ImageListBoxControl listSwimmersRelay, ref csMeetRelay relayEvent)
        {
            // Looks up the event by name and copies its key, internal ID, order and parent ID into
            // relayEvent before any check. These fields therefore change even when the check
            // fails.
            try
            {
                csMeetBasicEvent swEvent = Program.MeetManager.getIdEventsMeet(eventName);

                // An event name that is not found gives false.
                if (swEvent != null)
                {
                    string gen = Program.MeetManager.getGenderByEvent(swEvent.eventKey);
                    relayEvent.EventKey = swEvent.eventKey;
                    relayEvent.EventIdInternal = swEvent.eventIdInternal;
                    relayEvent.EventOrder = swEvent.eventOrder;
                    relayEvent.EventParentID = swEvent.eventParentID;

                    // If is mix, no check
                    if (gen.Equals("X"))
                    {
                        return true;
                    }

                    BindingList<csMeetSwimmer> listSwimmersRelayFinal = new BindingList<csMeetSwimmer>();
                    listSwimmersRelayFinal = (BindingList<csMeetSwimmer>)listSwimmersRelay.DataSource;

                    // An empty member list passes. Otherwise every member's gender code must equal
                    // the event's gender exactly.
                    if (listSwimmersRelayFinal.Count == 0)
                    {
                        return true;
                    }

                    foreach (csMeetSwimmer swimmer in listSwimmersRelayFinal)
                    {
                        if (!swimmer.swimmerGender.Equals(gen))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // An exception makes the check pass instead of fail.
                return true;
            }
        }

        public static void checkSelectedEvent(ImageListBoxControl listSwimmersRelay, ImageListBoxControl listSwimmersClub, ComboBoxEdit comboEvents, ref csMeetRelay relayEvent, csMeetClub clubData)
        {
            // Handles a change of event in the combo box. It checks the current members against
            // the event's gender, asks whether to clear them, and reloads the club list for that
            // gender.
            try
            {
                if (comboEvents.SelectedItem != null)
                {
                    // On a gender mismatch the user may clear the relay list or abort. Aborting
                    // still leaves the new event fields in relayEvent.
                    if (!checkGenderRelayList(comboEvents.SelectedItem.ToString(), listSwimmersRelay, ref relayEvent))
                    {
                        if (csAppManager.Show(Strings.ENTRIES_RELAYS_GenderList1 + "\n" + Strings.ENTRIES_RELAYS_GenderList2, Strings.APPLICATION_TaltaniaMeet, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            listSwimmersRelay.Items.Clear();
                        }
                        else
                        {
                            return;
                        }
                    }

                    // The gender is read from the EventKey that checkGenderRelayList has just
                    // stored.
                    string eventGen = Program.MeetManager.getGenderByEvent(relayEvent.EventKey);

                    BindingList<csMeetSwimmer> listSwimmersRelayFinal = new BindingList<csMeetSwimmer>();
                    listSwimmersRelayFinal = (BindingList<csMeetSwimmer>)listSwimmersRelay.DataSource;

                    bool clearRelayList = true;

                    // When members remain, the user chooses whether to drop them. With an empty
                    // list the relay list is always reset.
                    if (listSwimmersRelayFinal.Count != 0)
                    {
                        if (csAppManager.Show(Strings.ENTRIES_RELAYS_MembersInList1 + "\n" + Strings.ENTRIES_RELAYS_MembersInList2, Strings.APPLICATION_TaltaniaMeet, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            clearRelayList = true;
                        }
                        else
                        {
                            clearRelayList = false;
                        }
                    }

                    // Reload swimmers club list with the new sex and clear swimmers from relay list
                    loadSwimmersList(clubData.clubLicense, eventGen, listSwimmersClub, listSwimmersRelay, clearRelayList);

                    // Kept members must not also appear in the club list, so the club list is
                    // rebuilt without their licences and both lists are rebound.
                    if (!clearRelayList)
                    {
                        // Fill the swimmers club list
                        BindingList<csMeetSwimmer> listAllSwimmersClub = GetlistAllSwimmersClub(clubData.clubLicense, eventGen);

                        BindingList<csMeetSwimmer> listAllSwimmersClubFinal = getDifferenceFromRelaysMembers(listAllSwimmersClub, listSwimmersRelayFinal);

                        listSwimmersClub.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                        listSwimmersClub.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                        listSwimmersClub.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                        listSwimmersClub.DataSource = listAllSwimmersClubFinal;

                        // Fill the swimmers of the relay list
                        listSwimmersRelay.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                        listSwimmersRelay.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                        listSwimmersRelay.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                        listSwimmersRelay.DataSource = listSwimmersRelayFinal;

                        listSwimmersClub.Enabled = true;
                        listSwimmersRelay.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Finds the relay with this RelayID in the first club that holds it and sets club to that
        /// club. If no club holds it, relay ends as the last failed lookup, which is null, and club
        /// is left unchanged.
        /// </summary>
        internal static void getRelayData(string relayID, ref csMeetRelay relay, ref csMeetClub club)
        {
            try
            { 
                foreach (csMeetClub clubTMP in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    relay = clubTMP.relaysEntryList.Find(x => x.RelayID.Equals(relayID));

                    if (relay != null)
                    {
                        club = clubTMP;
                        return;
                    }

                }                
            }
            catch (Exception ex)
            {
            }
        }


        public static csMeetRelay getRelayDataFromEntries(TreeListNode relaySelected, ref csMeetClub clubInfo, ref csMeetSwimmerEvent relayFromEntries)
        {
            try
            {
                // The tree node's object data must be a csMeetSwimmerEvent. Any other value gives
                // null, and no out value is set.
                csMeetSwimmerEvent relayEntry = relaySelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent;

                if (relayEntry == null)
                {
                    return null;
                }

                relayFromEntries = relayEntry;

                // The club is found by the entry's RelayClubId. clubInfo is set only when the club
                // exists.
                csMeetClub clubInfoTMP = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(relayEntry.RelayClubId));
                if (clubInfoTMP == null)
                {
                    return null;
                }
                else
                {
                    clubInfo = clubInfoTMP;
                    // Returns the first relay of the club that matches the entry by display name
                    // or by RelayID, or null if none matches.
                    return clubInfoTMP.relaysEntryList.Find(x => x.DisplayRelayName.Equals(relayEntry.DisplayRelayName) || x.RelayID.Equals(relayEntry.RelayID));
                }

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static void setRelayIDSequence()
        {
            // On the first call only, sets the sequence to the total number of relays in all clubs
            // that have a non-empty RelayID. For example, clubs with 2 and 3 such relays give 5.
            try
            {
                if (!SEQUENCE_CREATED)
                {
                    RELAY_ID_SEQUENCE = 0;
                    foreach (csMeetClub clubTMP in Program.MeetManager.TaltaniaMeet.meetClubs)
                    {
                        if (clubTMP.relaysEntryList.FindAll(x => !string.IsNullOrEmpty(x.RelayID)).Count != 0)
                        {
                            RELAY_ID_SEQUENCE += clubTMP.relaysEntryList.FindAll(x => !string.IsNullOrEmpty(x.RelayID)).Count;
                        }
                    }

                    SEQUENCE_CREATED = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns initialValue when it is non-empty. Otherwise it makes sure the sequence is
        /// seeded, increments it and zero-pads it to five characters, so 5 becomes "00006". Numbers
        /// above 99999 keep all their digits. Returns an empty string on error.
        /// </summary>
        public static string getRelayID(string initialValue)
        {
            try
            {
                if (!string.IsNullOrEmpty(initialValue))
                {
                    return initialValue;
                }
                else
                {
                    setRelayIDSequence();
                    return (++RELAY_ID_SEQUENCE).ToString().PadLeft(5, '0');
                }

            }
            catch (Exception ex)
            {
                return string.Empty;

            }
        }

        /// <summary>
        /// Gives every relay in every club an ID if it lacks one. Each relay's ID and club licence
        /// are then copied onto matching event entries and heat entries.
        /// </summary>
        public static void generateRelaysId()
        {
            try
            {
                setRelayIDSequence();

                foreach (var club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    foreach (var relay in club.relaysEntryList)
                    {
                        relay.RelayID = getRelayID(relay.RelayID);
                        generateEntriesRelayId(relay, club.clubLicense);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Finds the session events that match the relay's internal event ID, order and key. Within
        /// them it fills RelayID and RelayClubId on every entry and heat entry that has no RelayID
        /// yet and has the same display name.
        /// </summary>
        public static void generateEntriesRelayId(csMeetRelay relay, string clubLicense)
        {
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        // Events must match on all three fields, so the same key with a different
                        // order or internal ID is skipped.
                        foreach (var evento in session.sessionEventList.FindAll(x => x.eventIdInternal == relay.EventIdInternal && x.eventOrder == relay.EventOrder && x.eventKey.Equals(relay.EventKey)))
                        {
                            // Entries that already carry a RelayID are left untouched, so a second
                            // run does not overwrite them.
                            foreach (var entry in evento.entryList.FindAll(x => string.IsNullOrEmpty(x.RelayID) && x.DisplayRelayName.Equals(relay.DisplayRelayName)))
                            { 
                                entry.RelayID = relay.RelayID;
                                entry.RelayClubId = clubLicense;
                            }

                            foreach (var heat in evento.HeatsList)
                            {
                                foreach (var entryHeat in heat.SwimmersHeatList.FindAll(x => string.IsNullOrEmpty(x.RelayID) && x.DisplayRelayName.Equals(relay.DisplayRelayName)))
                                { 
                                    entryHeat.RelayID = relay.RelayID;
                                    entryHeat.RelayClubId = clubLicense;
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Returns true when no relay in any club has this display name, compared without regard to
        /// letter case via ToUpper. Returns false when the name is taken or on error.
        /// </summary>
        internal static bool checkRelayName(string relayName)
        {
            try
            {
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    if (club.relaysEntryList.FindAll(x => x.DisplayRelayName.ToUpper().Equals(relayName.ToUpper())).Count != 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Keeps lastName when no relay uses it yet. Otherwise, or on error, the relay's own
        /// RelayID becomes its name.
        /// </summary>
        internal static string setRelayName(csMeetRelay relay, string lastName)
        {
            try
            {
                if (checkRelayName(lastName))
                {
                    return lastName;
                }
                else
                {
                    return relay.RelayID;                    
                }

            }
            catch (Exception ex)
            {
                return relay.RelayID;
            }
        }

        /// <summary>
        /// Finds the first relay whose OmegaAuxID, in its string form, equals idRelay. clubId is
        /// set to that relay's club licence. Returns null when nothing matches.
        /// </summary>
        public static csMeetRelay getRelayDataOmega(string idRelay, ref string clubId)
        {
            try
            {
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    foreach (var relay in club.relaysEntryList)
                    {
                        if (relay.OmegaAuxID.ToString().Equals(idRelay))
                        {
                            clubId = club.clubLicense;
                            return relay;
                        }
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
        /// In the given club, removes the first relay whose RelayID or display name matches. When
        /// seeded is true, it also removes matching entries from the heats of the relay's event.
        /// </summary>
        public static void deleteRelay(string idClub, csMeetRelay relay, bool seeded)
        {
            try
            {
                foreach (var club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    if (club.clubLicense.Equals(idClub))
                    {
                        foreach (var relayEntry in club.relaysEntryList)
                        {
                            if (relayEntry.RelayID.Equals(relay.RelayID) || relayEntry.DisplayRelayName.Equals(relay.DisplayRelayName))
                            {
                                // Removing while inside the foreach is followed by break. The
                                // enumeration must not continue after the list has changed.
                                club.relaysEntryList.Remove(relayEntry);
                                break;
                            }
                        }
                    }
                }


                if (seeded)
                {
                    foreach (var day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                    {
                        foreach (var session in day.daySessionList)
                        {
                            foreach (var ev in session.sessionEventList)
                            {
                                // Events are matched by key and internal ID only, without checking
                                // the event order.
                                if (ev.eventKey.Equals(relay.EventKey) && ev.eventIdInternal == relay.EventIdInternal)
                                {
                                    foreach (var heat in ev.HeatsList)
                                    {
                                        foreach (var entryHeat in heat.SwimmersHeatList)
                                        {
                                            // Removes at most one matching entry per heat. It then
                                            // marks both the heat and the event as manually
                                            // seeded, and the loop goes on to the next heat.
                                            if (entryHeat.RelayID.Equals(relay.RelayID) || entryHeat.DisplayRelayName.Equals(relay.DisplayRelayName))
                                            {
                                                heat.SwimmersHeatList.Remove(entryHeat);                                                
                                                heat.SwimmersSeededManual = true;
                                                ev.SeedManual = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Works like deleteRelay but is driven by an entry. It returns true if the club's relay
        /// was removed or a heat entry was removed.
        /// </summary>
        public static bool deleteRelayEntry(string idClub, csMeetSwimmerEvent swimEvent, bool seeded)
        {
            try
            {
                bool isValid = false;

                foreach (var club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    if (club.clubLicense.Equals(idClub))
                    {
                        foreach (var relayEntry in club.relaysEntryList)
                        {
                            if (relayEntry.RelayID.Equals(swimEvent.RelayID) || relayEntry.DisplayRelayName.Equals(swimEvent.DisplayRelayName))
                            {
                                club.relaysEntryList.Remove(relayEntry);
                                isValid = true;
                                break;
                            }
                        }
                    }
                }

                if (seeded)
                {
                    foreach (var day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                    {
                        foreach (var session in day.daySessionList)
                        {
                            foreach (var ev in session.sessionEventList)
                            {
                                if (ev.eventKey.Equals(swimEvent.EventKey) && ev.eventIdInternal == swimEvent.EventIdInternal)
                                {
                                    foreach (var heat in ev.HeatsList)
                                    {
                                        foreach (var entryHeat in heat.SwimmersHeatList)
                                        {
                                            if (entryHeat.RelayID.Equals(swimEvent.RelayID) || entryHeat.DisplayRelayName.Equals(swimEvent.DisplayRelayName))
                                            {
                                                // Unlike deleteRelay, processing stops at the first
                                                // heat entry removed, so any later heats that match
                                                // keep their entries.
                                                heat.SwimmersHeatList.Remove(entryHeat);
                                                heat.SwimmersSeededManual = true;
                                                ev.SeedManual = true; 
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // This value says only whether the club's relay list changed. It is returned when
                // seeded is false or no heat entry matched.
                return isValid;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the licence of the first club holding a relay with this RelayID. Returns an
        /// empty string when none is found or on error.
        /// </summary>
        internal static string getIdClub(string relayID)
        {
            try
            { 

                foreach (var club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    if (club.relaysEntryList.Find(x => x.RelayID.Equals(relayID)) != null)
                    {
                        return club.clubLicense;
                    }
                }                
                return string.Empty;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first relay in any club with this RelayID, or null when none is found or on
        /// error.
        /// </summary>
        internal static csMeetRelay getRelayById(string relayID)
        {
            try
            {
                foreach (var club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    csMeetRelay currenRelay = club.relaysEntryList.Find(x => x.RelayID.Equals(relayID));
                    if (currenRelay != null)
                    {
                        return currenRelay;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
