/*
 * Supplies the plug-in's label, tooltip and icon from resources embedded in its own assembly. Each
 * property access builds a new ResourceManager or decodes the image again, so nothing is cached
 * between calls; a missing string key gives null.
 */
using System.Drawing;
using System.Resources;
using System.Reflection;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;


namespace Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup
{
	public class ReverseAPNLookupLocalizer : BaseLocalizer
	{
		public override string Label
		{
			get
			{
				ResourceManager locRM = new ResourceManager("Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup.ReverseAPNLookupStrings",
					this.GetType().Assembly);
					
				return locRM.GetString("ReverseAPNLookupLabel");
			}
		}

		public override string Tooltip
		{
			get
			{
				ResourceManager locRM = new ResourceManager("Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup.ReverseAPNLookupStrings",
					this.GetType().Assembly);
					
				return locRM.GetString("ReverseAPNLookupTooltip");
			}
		}

		public override Image Image
		{ 
			get
			{
				return Image.FromStream(this.GetType().Assembly.GetManifestResourceStream("Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup.ReverseAPNLookupImage.png"));
			}
		}
	}
}
