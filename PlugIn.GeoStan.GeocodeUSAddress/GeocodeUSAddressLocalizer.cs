/*
 * Supplies the plug-in's image, label and tooltip from resources embedded in this assembly, using
 * the same string resource base name as the control.
 */
using System.Drawing;
using System.Resources;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    /// <summary>
    /// Simple class to handle resource file - extend as needed.
    /// </summary>
    public class GeocodeUSAddressLocalizer : BaseLocalizer
    {
        /// <summary>
        /// Reads the embedded PNG on every access, so each call returns a new Image.
        /// </summary>
        public override Image Image
        {
            get
            {
                return Image.FromStream(GetType().Assembly.
                    GetManifestResourceStream("Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.GeocodeUSAddressImage.png"));
            }
        }

        /// <summary>
        /// Builds a new ResourceManager on each access and returns the GeocodeUSAddressLabel
        /// string.
        /// </summary>
        public override string Label
        {
            get
            {
                // create the resource manager
                ResourceManager res_man = new ResourceManager("Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.GeocodeUSAddressStrings",
                    GetType().Assembly);

                return res_man.GetString("GeocodeUSAddressLabel");
            }
        }

        public override string Tooltip
        {
            get
            {
                // create the resource manager
                ResourceManager res_man = new ResourceManager("Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.GeocodeUSAddressStrings",
                    GetType().Assembly);

                return res_man.GetString("GeocodeUSAddressTooltip");
            }
        }


    }
}
