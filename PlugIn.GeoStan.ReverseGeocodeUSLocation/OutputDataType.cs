/*
 * Lists output data groups, each member's ushort value being the character code of the single
 * letter it is assigned.
 */
using System;
using System.Windows.Forms;

using Common.Applications.DatabaseResource;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	public enum OutputDataType : ushort
	{
		Census = 'C',
		ParsedElements = 'E',
		LatitudeLongitude = 'L',
		MLDExtendedAttributes = 'M',
		Range = 'R',
		Segment = 'S',
		Qualifiers = 'Q'
	}
}
