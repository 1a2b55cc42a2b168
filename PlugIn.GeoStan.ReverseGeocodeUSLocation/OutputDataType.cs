using System;
using System.Windows.Forms;

using Common.Applications.DatabaseResource;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	public enum OutputDataType : ushort
	{
		Census = 0x43, // 'C'
		ParsedElements = 0x45, // 'E'
		LatitudeLongitude = 0x4C, // 'L'
		MLDExtendedAttributes = 0x4D, // 'M'
		Range = 0x52, // 'R'
		Segment = 0x53, // 'S'
		Qualifiers = 0x51 // 'Q'
	}
}
