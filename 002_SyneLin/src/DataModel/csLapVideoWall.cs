/*
 * Carries the lane, timestamp, caption, relay-final flag and next name for one lap event shown on
 * the video wall. Unlike most neighbouring model classes it is neither marked Serializable nor
 * cloneable. Every string starts empty rather than null.
 */
using System;

namespace SyneLin.DataModel
{
    public class csLapVideoWall
    {
        private string lane = string.Empty;
        public string Lane
        {
            get { return lane; }
            set { lane = value; }
        }

        /// <summary>
        /// No initializer, so an unset TimeStamp is default(DateTime), which equals
        /// DateTime.MinValue.
        /// </summary>
        private DateTime timeStamp;
        public DateTime TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        private string lapCaption = string.Empty;
        public string LapCaption
        {
            get { return lapCaption; }
            set { lapCaption = value; }
        }

        private bool isLastLapForRelay = false;
        public bool IsLastLapForRelay
        {
            get { return isLastLapForRelay; }
            set { isLastLapForRelay = value; }
        }

        private string nextName = string.Empty;
        public string NextName
        {
            get { return nextName; }
            set { nextName = value; }
        }
    }
}
