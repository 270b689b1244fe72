/*
 * Holds report logo settings as plain properties over private fields: three image sources, one
 * picture box and two flags. Clone gives a shallow copy of all of them.
 */
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using System;

namespace SyneLin.Reports
{
	/// <summary>
	/// Configuration of logos in reports
	/// </summary>
	[Serializable]
	public class csLogosReports : ICloneable
	{
		private bool enabled;
		private bool showRelayMembers;
		private XRPictureBox logoTaltania;
		private ImageSource sourceRight;
		private ImageSource sourceLeft;
		private ImageSource sourceFooter;

		public DevExpress.XtraPrinting.Drawing.ImageSource SourceRight { get => sourceRight; set => sourceRight = value; }
		public DevExpress.XtraPrinting.Drawing.ImageSource SourceLeft { get => sourceLeft; set => sourceLeft = value; }
		public DevExpress.XtraPrinting.Drawing.ImageSource SourceFooter { get => sourceFooter; set => sourceFooter = value; }
		public XRPictureBox LogoTaltania { get => logoTaltania; set => logoTaltania = value; }
		public bool Enabled { get => enabled; set => enabled = value; }
		public bool ShowRelayMembers { get => showRelayMembers; set => showRelayMembers = value; }

		public csLogosReports()
		{
		}

		/// <summary>
		/// MemberwiseClone copies references, so a clone shares the same ImageSource and
		/// XRPictureBox objects as the original; only the two bool flags change independently
		/// afterwards.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
