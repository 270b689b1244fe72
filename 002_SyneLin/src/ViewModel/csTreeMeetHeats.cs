namespace SyneLin.ViewModel
{
    /// <summary>
    /// The start lists tree of the heats form.
    /// </summary>
    public static class csTreeMeetHeats
    {
        /// <summary>
        /// The actions frmMeetHeats.executeToolBarAction runs. The main window's popup menu sends
        /// 7, 8 and 9 for the empty lane and the two moves, and a reload sends 11.
        /// </summary>
        public enum Action
        {
            GENERATE_STARTS_LISTS,
            GENERATE_PRELIMS,
            GENERATE_EVENT_FINALS,
            RESEED_EVENT,
            REASSIGN_LANES,
            ADD_HEAT,
            DELETE_HEAT,
            ADD_EMPTY_LANE,
            MOVE_SWIMMER_TO_HEAT,
            DELETE_SWIMMER_LANE_AFTER,
            DELETE_SWIMMER_FROM_HEAT,
            EXPAND_TREE
        }
    }
}
