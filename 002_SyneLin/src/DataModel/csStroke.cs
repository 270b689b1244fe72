/*
 * Names a stroke in three forms: the full name, a short form and a translation. The parameterless
 * constructor leaves all three null rather than empty, unlike most string fields in this model,
 * while the three-argument one assigns them in order. Clone gives an independent copy because all
 * the fields are strings.
 */
using System;

namespace SyneLin.DataModel
{
    [Serializable]
    public class csStroke : ICloneable
    {
        private string stroke;

        public string Stroke
        {
            get { return stroke; }
            set { stroke = value; }
        }
        private string shortStroke;

        public string ShortStroke
        {
            get { return shortStroke; }
            set { shortStroke = value; }
        }
        private string translation;

        public string Translation
        {
            get { return translation; }
            set { translation = value; }
        }

        public csStroke()
        { }
        public csStroke(string pstroke, string pshort, string ptranslation)
        {
            stroke = pstroke;
            shortStroke = pshort;
            translation = ptranslation;
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
