/*
 * Serializable name/value pair with an image index and an enabled flag that starts false.
 */
using System;
using SyneLin.DataModel.Swim;

namespace SyneLin.DataModel.Meet
{
    [Serializable()]
    public class csMeetSample
    {
        private string name = string.Empty;
        private string value = string.Empty;
        private int imageIndex;

        private bool enabled = false;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Value
        {
            get { return value; }
            // The field shares its name with the setter's implicit value parameter, so this.value
            // is needed; without it the assignment would write the parameter to itself and the
            // field would never change.
            set { this.value = value; }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }
}
