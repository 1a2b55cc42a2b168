/*
 * Supplies the plug-in's display image, label and tooltip, read from resources embedded in this
 * assembly.
 */
namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	using System.Drawing;
	using System.Resources;

	using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;

	public class ReverseGeocodeUSLocationLocalizer : BaseLocalizer
	{
		#region Base Class Overrides
		
		public override Image Image
		{
			get
			{
				return Image.FromStream(this.GetType().Assembly.GetManifestResourceStream("Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.ReverseGeocodeUSLocationImage.png"));
			}
		}

		public override string Label
		{
			get
			{
				// A new ResourceManager is built on each read, from the same strings table the
				// control uses.
				ResourceManager LocRM = new ResourceManager("Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.ReverseGeocodeUSLocationStrings", typeof(ReverseGeocodeUSLocationControl).Assembly);
				return LocRM.GetString("ReverseGeocodeUSLocationLabel");
			}
		}

		public override string Tooltip
		{
			get
			{
				ResourceManager LocRM = new ResourceManager("Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.ReverseGeocodeUSLocationStrings", typeof(ReverseGeocodeUSLocationControl).Assembly);
				return LocRM.GetString("ReverseGeocodeUSLocationTooltip");
			}
		}

		#endregion
	}
}
