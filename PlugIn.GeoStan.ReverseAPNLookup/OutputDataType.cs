using System;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup
{
    using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;

    /// <summary>
    /// Output data (for Address Element records only) types.
    /// </summary>
    public enum OutputDataType : ushort
    {
        /// <summary>
        /// Each value is its letter's char code, so casting to char yields that letter.
        /// </summary>
        Census = 'C',
        ParsedElements = 'E',
        LatitudeLongitude = 'L',
        Range = 'R',
        Segment = 'S',
        Qualifiers = 'Q',
    }
}
