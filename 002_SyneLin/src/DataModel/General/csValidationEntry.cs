/*
 * Six public boolean flags; date and place start true, while the other four start false by
 * default.
 */
namespace SyneLin.DataModel.General
{
    public class csValidationEntry
    {
        public bool entryEventOk;
        public bool entryTimeOk;
        public bool entryCourseOk;
        public bool entryDateOk = true;
        public bool entryPlaceOk = true;
        public bool entryTimingOk;
    }
}
