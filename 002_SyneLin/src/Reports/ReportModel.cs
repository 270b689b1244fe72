/*
 * Defines the data contract for a report layout template. It covers page settings (frame, margins,
 * header and footer heights, fonts, orientation), two logo blocks and one text block. All three
 * classes use DataContract with IsReference set, so the serializer keeps object identity: one
 * LogoTemplate assigned to both EventLogo and TimerLogo is written once and referenced twice.
 * Properties are virtual auto-properties with no defaults or validation.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace SyneLin.Reports
{
    #region datamodel
    /// <summary>
    /// Location and size use System.Drawing Point and Size structs, so they default to zero rather
    /// than null.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LogoTemplate
    {
        [DataMember]
        public virtual string ImagePath { get; set; }
        [DataMember]
        public virtual Point ImageLocation { get; set; }
        [DataMember]
        public virtual Size ImageSize { get; set; }
        /// <summary>
        /// ImageZoom is an unrestricted decimal; no range is enforced here.
        /// </summary>
        [DataMember]
        public virtual decimal ImageZoom { get; set; }

        [DataMember]
        public virtual bool PrintInHeader { get; set; }
    }
    [DataContract(IsReference = true)]
    public class TextTemplate
    {
        /// <summary>
        /// ShowReportText is independent of Text, so text can be stored while hidden.
        /// </summary>
        [DataMember]
        public virtual bool ShowReportText { get; set; }
        [DataMember]
        public virtual string Text { get; set; }

        [DataMember]
        public virtual bool PrintInHeader { get; set; }
        [DataMember]
        public virtual Point TextLocation { get; set; }
        [DataMember]
        public virtual Size TextSize { get; set; }
    }

    [DataContract(IsReference = true)]
    public class TemplateReporte
    {
        [DataMember]
        public virtual bool ShowFrame { get; set; }
        [DataMember]
        public virtual bool HideDefaultHeader { get; set; }
        [DataMember]
        public virtual decimal HeaderHeigth { get; set; }
        [DataMember]
        public virtual decimal FooterHeigth { get; set; }
        [DataMember]
        public virtual decimal MarginLeft { get; set; }
        [DataMember]
        public virtual decimal MarginRigth { get; set; }
        [DataMember]
        public virtual string TextsFontName { get; set; }
        [DataMember]
        public virtual decimal TextsFontSize { get; set; }
        /// <summary>
        /// The nested templates are null until assigned, so readers must handle a missing logo or
        /// text block.
        /// </summary>
        [DataMember]
        public virtual LogoTemplate EventLogo { get; set; }
        [DataMember]
        public virtual LogoTemplate TimerLogo { get; set; }
        [DataMember]
        public virtual TextTemplate ReportText { get; set; }
        [DataMember]
        public virtual bool KeepFooterBuildInfo { get; set; }
        [DataMember]
        public virtual string HeaderTextsFontName { get; set; }
	    [DataMember]
        public virtual decimal HeaderTextsFontSize { get; set; }
        [DataMember]
        public virtual bool Landscape { get; set; }
    }
    #endregion
}
