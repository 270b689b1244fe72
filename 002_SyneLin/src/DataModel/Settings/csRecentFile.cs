/*
 * Serializable entry for one recent item: name, value, tooltip, image index and a date.
 */
using System;
using SyneLin.DataModel.Swim;

namespace SyneLin.DataModel.Settings
{
    [Serializable()]
    public class csRecentFile
    {
        private string name = string.Empty;
        private string value = string.Empty;
        private int imageIndex;
        private string toolTip = string.Empty;
        /// <summary>
        /// No initializer, so an entry whose date was never set reads DateTime.MinValue, which
        /// sorts before any real date.
        /// </summary>
        private DateTime date;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Value
        {
            get { return value; }
            // The same this.value qualification is needed because the field name clashes with the
            // setter parameter.
            set { this.value = value; }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
    }
}
