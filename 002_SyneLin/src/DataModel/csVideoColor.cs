/*
 * Stores a colour as four byte channels (alpha, red, green and blue) in a serializable class;
 * csVideoDefault.getColor rebuilds a System.Drawing.Color from them.
 */
namespace SyneLin.DataModel
{

    [System.Serializable()]
    public class csVideoColor : System.ICloneable
    {
        private byte a;
        private byte r;
        private byte g;
        private byte b;

        public csVideoColor(System.Drawing.Color pColor)
        {
            a = pColor.A;
            r = pColor.R;
            g = pColor.G;
            b = pColor.B;
        }

        /// <summary>
        /// Leaves all four channels at 0, which getColor turns into fully transparent black, not
        /// opaque black.
        /// </summary>
        public csVideoColor()
        { }

        public byte A
        {
            get { return a; }
            set { a = value; }
        }


        public byte R
        {
            get { return r; }
            set { r = value; }
        }


        public byte G
        {
            get { return g; }
            set { g = value; }
        }


        public byte B
        {
            get { return b; }
            set { b = value; }
        }


        public object Clone()
        {
            throw new System.NotImplementedException();
        }
    }
}
