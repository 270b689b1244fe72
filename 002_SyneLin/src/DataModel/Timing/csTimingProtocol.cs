/*
 * Describes one timing protocol entry: a name, a company, an enabled flag, a value string and two
 * display hints, an image index that starts at 22 and a foreground colour that starts as Blue.
 */
using System;

namespace SyneLin.DataModel.Timing
{
    [System.Serializable()]
    public class csTimingProtocol
    {
        private string name = string.Empty;
        private string company = string.Empty;
        private bool enabled;
        private string value = string.Empty;
        private int imageIndex = 22;
        private System.Drawing.Color foreColor = System.Drawing.Color.Blue;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }


        public string Company
        {
            get { return company; }
            set { company = value; }
        }


        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// In the getter, value names the field, because the contextual keyword exists only inside
        /// a setter. The setter needs this.value to tell the field apart from its incoming
        /// parameter.
        /// </summary>
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }


        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }


        public System.Drawing.Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }
    }
}
