/*
 * Creates the settings control for a plug-in page from the name of a PlugInType member.
 */
using System;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.PlugIn.GeoStan.GeocodeUSLocation;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
	public class PlugInControlFactory
	{
		public IProductPlugInControl GetPlugInControl(string type)
		{
			IProductPlugInControl productControl = null;

			// Enum.Parse as called here is case-sensitive and throws on a null or unknown name; a
			// parsed member that the switch does not handle makes the method return null.
			PlugInType plugInType = (PlugInType)Enum.Parse(typeof(PlugInType), type);
			switch (plugInType)
			{
				case PlugInType.AddressOptions:
					productControl = new AddressSearchingControl();
					break;
				case PlugInType.MatchingOptions:
					productControl = new MatchingOptionsControl();
					break;
                case PlugInType.OutputData:
					productControl = new OutputDataControl();
					break;
                case PlugInType.OutputFormat:
					productControl = new OutputFormatControl();
					break;
			}
			return productControl;
		}
		public PlugInControlFactory()
		{
		}
	}
}
