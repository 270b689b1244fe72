/*
 * Groups a bindable list of csDSQ entries with a free Notes text.
 */
namespace SyneLin.DataModel.Swim
{
    [System.Serializable()]
    public class csDSQInfo : System.ICloneable
    {
        System.ComponentModel.BindingList<SyneLin.DataModel.Swim.csDSQ> dsqList = new System.ComponentModel.BindingList<SyneLin.DataModel.Swim.csDSQ>();
        string notes = string.Empty;

        public System.ComponentModel.BindingList<SyneLin.DataModel.Swim.csDSQ> DsqList
        {
            get { return dsqList; }
            set { dsqList = value; }
        }


        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }


        /// <summary>
        /// MemberwiseClone is shallow. The clone gets the same BindingList instance, so adding or
        /// removing entries through either object changes both, while Notes can be reassigned on
        /// each one separately.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
