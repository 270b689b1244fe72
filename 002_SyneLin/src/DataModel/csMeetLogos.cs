/*
 * Holds three logo file names (right, left, footer) and an Enabled flag; names start empty and the
 * flag starts false, so logos stay off until enabled.
 */
using System;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csMeetLogos : ICloneable
    {
        private bool enabled = false;

        private string logoRightFileName = string.Empty;
        private string logoLeftFileName = string.Empty;
        private string logoFooterFileName = string.Empty;

        public csMeetLogos()
        { }

        public string LogoRightFileName
        {
            get { return logoRightFileName; }
            set { logoRightFileName = value; }
        }
        public string LogoLeftFileName
        {
            get { return logoLeftFileName; }
            set { logoLeftFileName = value; }
        }
        public string LogoFooterFileName
        {
            get { return logoFooterFileName; }
            set { logoFooterFileName = value; }
        }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// All fields are strings or a bool, so this shallow copy is fully independent of the
        /// source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
