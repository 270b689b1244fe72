/*
 * Supplies twelve skin name pairs through read-only properties of one stateless class. Each
 * property builds and returns a fresh two-element string array holding a title-cased name and a
 * lowercase form of it ending in a period.
 */
namespace DevExpress.UserSkins {
	using DevExpress.Skins;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils;

	public class TaltaniaSkins {
		public TaltaniaSkins() { }
		/// <summary>
		/// Element 0 is the name and element 1 is its lowercase copy plus a period, so "Taltania
		/// Dark" gives "taltania dark.". Each read returns a new array, so changing it alters
		/// nothing stored.
		/// </summary>
		public string[] SkinInfo1{ get{ return new string[] {"Taltania Dark", "taltania dark."};} }
		public string[] SkinInfo2{ get{ return new string[] {"Round Buttons", "round buttons."};} }
		public string[] SkinInfo3{ get{ return new string[] {"Round Buttons Stopped", "round buttons stopped."};} }
		public string[] SkinInfo4{ get{ return new string[] {"Round Buttons Running", "round buttons running."};} }
		public string[] SkinInfo5{ get{ return new string[] {"Round Buttons Waiting", "round buttons waiting."};} }
		public string[] SkinInfo6{ get{ return new string[] {"Transparent Buttons Dark", "transparent buttons dark."};} }
		public string[] SkinInfo7{ get{ return new string[] {"Alternative Dark", "alternative dark."};} }
		public string[] SkinInfo8{ get{ return new string[] {"Taltania Light", "taltania light."};} }
		public string[] SkinInfo9{ get{ return new string[] {"Transparent Buttons Light", "transparent buttons light."};} }
		public string[] SkinInfo10{ get{ return new string[] {"Round Buttons Light", "round buttons light."};} }
		public string[] SkinInfo11{ get{ return new string[] {"Alternative Light", "alternative light."};} }
		/// <summary>
		/// Lowercasing covers the whole name, so "GreyLabel" becomes "greylabel." in the second
		/// element.
		/// </summary>
		public string[] SkinInfo12{ get{ return new string[] {"Alternative Light GreyLabel", "alternative light greylabel."};} }
	}
}
