namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    using System;


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GeocodeUSAddressStrings
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GeocodeUSAddressStrings()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.GeocodeUSAddressStrings", typeof(GeocodeUSAddressStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string AddMatchingLabel
        {
            get
            {
                return ResourceManager.GetString("AddMatchingLabel", resourceCulture);
            }
        }

        internal static string AddressOptions
        {
            get
            {
                return ResourceManager.GetString("AddressOptions", resourceCulture);
            }
        }

        internal static string AddressPreferenceLabel
        {
            get
            {
                return ResourceManager.GetString("AddressPreferenceLabel", resourceCulture);
            }
        }

        internal static string AddressUnavailable
        {
            get
            {
                return ResourceManager.GetString("AddressUnavailable", resourceCulture);
            }
        }

        internal static string addrNumCheckBox
        {
            get
            {
                return ResourceManager.GetString("addrNumCheckBox", resourceCulture);
            }
        }

        internal static string Alias
        {
            get
            {
                return ResourceManager.GetString("Alias", resourceCulture);
            }
        }

        internal static string AllCentroids
        {
            get
            {
                return ResourceManager.GetString("AllCentroids", resourceCulture);
            }
        }

        internal static string AllCentroidsRadioButton
        {
            get
            {
                return ResourceManager.GetString("AllCentroidsRadioButton", resourceCulture);
            }
        }

        internal static string AllCentroidsTooltip
        {
            get
            {
                return ResourceManager.GetString("AllCentroidsTooltip", resourceCulture);
            }
        }

        internal static string Always
        {
            get
            {
                return ResourceManager.GetString("Always", resourceCulture);
            }
        }

        internal static string AlwaysFindCandidatesLabel
        {
            get
            {
                return ResourceManager.GetString("AlwaysFindCandidatesLabel", resourceCulture);
            }
        }

        internal static string Auxiliary
        {
            get
            {
                return ResourceManager.GetString("Auxiliary", resourceCulture);
            }
        }

        internal static string BlockAddress
        {
            get
            {
                return ResourceManager.GetString("BlockAddress", resourceCulture);
            }
        }

        internal static string BuildingSearchCheckBox
        {
            get
            {
                return ResourceManager.GetString("BuildingSearchCheckBox", resourceCulture);
            }
        }

        internal static string Cadastra
        {
            get
            {
                return ResourceManager.GetString("Cadastra", resourceCulture);
            }
        }

        internal static string CadastraLabel
        {
            get
            {
                return ResourceManager.GetString("CadastraLabel", resourceCulture);
            }
        }

        internal static string CasingLabel
        {
            get
            {
                return ResourceManager.GetString("CasingLabel", resourceCulture);
            }
        }

        internal static string CASS
        {
            get
            {
                return ResourceManager.GetString("CASS", resourceCulture);
            }
        }

        internal static string CASSErrorMessage
        {
            get
            {
                return ResourceManager.GetString("CASSErrorMessage", resourceCulture);
            }
        }

        internal static string cassMatchRadioButton
        {
            get
            {
                return ResourceManager.GetString("cassMatchRadioButton", resourceCulture);
            }
        }

        internal static string CenroidPreferenceLabel
        {
            get
            {
                return ResourceManager.GetString("CenroidPreferenceLabel", resourceCulture);
            }
        }

        internal static string Census
        {
            get
            {
                return ResourceManager.GetString("Census", resourceCulture);
            }
        }

        internal static string CenterlineProjection
        {
            get
            {
                return ResourceManager.GetString("CenterlineProjection", resourceCulture);
            }
        }

        internal static string cityCheckBox
        {
            get
            {
                return ResourceManager.GetString("cityCheckBox", resourceCulture);
            }
        }

        internal static string Close
        {
            get
            {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }

        internal static string CloseMatchOnlyCheckBox
        {
            get
            {
                return ResourceManager.GetString("CloseMatchOnlyCheckBox", resourceCulture);
            }
        }

        internal static string closeMatchRadioButton
        {
            get
            {
                return ResourceManager.GetString("closeMatchRadioButton", resourceCulture);
            }
        }

        internal static string customMatchRadioButton
        {
            get
            {
                return ResourceManager.GetString("customMatchRadioButton", resourceCulture);
            }
        }

        internal static string DatabaseLabel
        {
            get
            {
                return ResourceManager.GetString("DatabaseLabel", resourceCulture);
            }
        }

        internal static string DecimalRadioButton
        {
            get
            {
                return ResourceManager.GetString("DecimalRadioButton", resourceCulture);
            }
        }

        internal static string DetermineAPN
        {
            get
            {
                return ResourceManager.GetString("DetermineAPN", resourceCulture);
            }
        }

        internal static string DetermineElevation
        {
            get
            {
                return ResourceManager.GetString("DetermineElevation", resourceCulture);
            }
        }

        internal static string DetermineStreetCenterlineCo
        {
            get
            {
                return ResourceManager.GetString("DetermineStreetCenterlineCo", resourceCulture);
            }
        }

        internal static string DoNotReturnCandidatesRadioButton
        {
            get
            {
                return ResourceManager.GetString("DoNotReturnCandidatesRadioButton", resourceCulture);
            }
        }

        internal static string DPV
        {
            get
            {
                return ResourceManager.GetString("DPV", resourceCulture);
            }
        }

        internal static string ErrorProviderMessage
        {
            get
            {
                return ResourceManager.GetString("ErrorProviderMessage", resourceCulture);
            }
        }

        internal static string Exact
        {
            get
            {
                return ResourceManager.GetString("Exact", resourceCulture);
            }
        }

        internal static string exactMatchBevelLabel
        {
            get
            {
                return ResourceManager.GetString("exactMatchBevelLabel", resourceCulture);
            }
        }

        internal static string exactMatchRadioButton
        {
            get
            {
                return ResourceManager.GetString("exactMatchRadioButton", resourceCulture);
            }
        }

        internal static string FallbackCentroidsRadioButton
        {
            get
            {
                return ResourceManager.GetString("FallbackCentroidsRadioButton", resourceCulture);
            }
        }

        internal static string FallbackGeocodeTooltip
        {
            get
            {
                return ResourceManager.GetString("FallbackGeocodeTooltip", resourceCulture);
            }
        }

        internal static string FallbackOptionsTooltip
        {
            get
            {
                return ResourceManager.GetString("FallbackOptionsTooltip", resourceCulture);
            }
        }

        internal static string FallbackStreetTooltip
        {
            get
            {
                return ResourceManager.GetString("FallbackStreetTooltip", resourceCulture);
            }
        }

        internal static string FallbackToGeographicCheckBox
        {
            get
            {
                return ResourceManager.GetString("FallbackToGeographicCheckBox", resourceCulture);
            }
        }

        internal static string FallbackToStrCheckBox
        {
            get
            {
                return ResourceManager.GetString("FallbackToStrCheckBox", resourceCulture);
            }
        }

        internal static string FallbackToZipCheckBox
        {
            get
            {
                return ResourceManager.GetString("FallbackToZipCheckBox", resourceCulture);
            }
        }

        internal static string FallbackZipTooltip
        {
            get
            {
                return ResourceManager.GetString("FallbackZipTooltip", resourceCulture);
            }
        }

        internal static string FeetLabel1
        {
            get
            {
                return ResourceManager.GetString("FeetLabel1", resourceCulture);
            }
        }

        internal static string FeetLabel2
        {
            get
            {
                return ResourceManager.GetString("FeetLabel2", resourceCulture);
            }
        }

        internal static string FIND_EXPND_SRCH_LIM_TO_STATE
        {
            get
            {
                return ResourceManager.GetString("FIND_EXPND_SRCH_LIM_TO_STATE", resourceCulture);
            }
        }

        internal static string FIND_SEARCH_AREA_CITY
        {
            get
            {
                return ResourceManager.GetString("FIND_SEARCH_AREA_CITY", resourceCulture);
            }
        }

        internal static string FIND_SEARCH_AREA_DEFAULT
        {
            get
            {
                return ResourceManager.GetString("FIND_SEARCH_AREA_DEFAULT", resourceCulture);
            }
        }

        internal static string FIND_SEARCH_AREA_EXPANDED
        {
            get
            {
                return ResourceManager.GetString("FIND_SEARCH_AREA_EXPANDED", resourceCulture);
            }
        }

        internal static string FIND_SEARCH_AREA_FINANCE
        {
            get
            {
                return ResourceManager.GetString("FIND_SEARCH_AREA_FINANCE", resourceCulture);
            }
        }

        internal static string FirmNameSearchLabel
        {
            get
            {
                return ResourceManager.GetString("FirmNameSearchLabel", resourceCulture);
            }
        }

        internal static string FirstLetterCheckBox
        {
            get
            {
                return ResourceManager.GetString("FirstLetterCheckBox", resourceCulture);
            }
        }

        internal static string GDT
        {
            get
            {
                return ResourceManager.GetString("GDT", resourceCulture);
            }
        }

        internal static string GDT1
        {
            get
            {
                return ResourceManager.GetString("GDT1", resourceCulture);
            }
        }

        internal static string GDTLabel
        {
            get
            {
                return ResourceManager.GetString("GDTLabel", resourceCulture);
            }
        }

        internal static string Geocode
        {
            get
            {
                return ResourceManager.GetString("Geocode", resourceCulture);
            }
        }

        internal static string GeocodeLabel
        {
            get
            {
                return ResourceManager.GetString("GeocodeLabel", resourceCulture);
            }
        }

        internal static string GeocodeUSAddressLabel
        {
            get
            {
                return ResourceManager.GetString("GeocodeUSAddressLabel", resourceCulture);
            }
        }

        internal static string GeocodeUSAddressTooltip
        {
            get
            {
                return ResourceManager.GetString("GeocodeUSAddressTooltip", resourceCulture);
            }
        }

        internal static string GeocodingHelpTopic
        {
            get
            {
                return ResourceManager.GetString("GeocodingHelpTopic", resourceCulture);
            }
        }

        internal static string GeoConfidence
        {
            get
            {
                return ResourceManager.GetString("GeoConfidence", resourceCulture);
            }
        }

        internal static string GetGeocodingError
        {
            get
            {
                return ResourceManager.GetString("GetGeocodingError", resourceCulture);
            }
        }

        internal static string GetMatchingError
        {
            get
            {
                return ResourceManager.GetString("GetMatchingError", resourceCulture);
            }
        }

        internal static string inputCheckBox
        {
            get
            {
                return ResourceManager.GetString("inputCheckBox", resourceCulture);
            }
        }

        internal static string IntegerRadioButton
        {
            get
            {
                return ResourceManager.GetString("IntegerRadioButton", resourceCulture);
            }
        }

        internal static string interactiveMatchRadioButton
        {
            get
            {
                return ResourceManager.GetString("interactiveMatchRadioButton", resourceCulture);
            }
        }

        internal static string InterpolationCheckBox
        {
            get
            {
                return ResourceManager.GetString("InterpolationCheckBox", resourceCulture);
            }
        }

        internal static string KeepCandidatesRadioButton
        {
            get
            {
                return ResourceManager.GetString("KeepCandidatesRadioButton", resourceCulture);
            }
        }

        internal static string KeepMultimatchCheckBox
        {
            get
            {
                return ResourceManager.GetString("KeepMultimatchCheckBox", resourceCulture);
            }
        }

        internal static string LatitudeLongitude
        {
            get
            {
                return ResourceManager.GetString("LatitudeLongitude", resourceCulture);
            }
        }

        internal static string LatLonFormatLabel
        {
            get
            {
                return ResourceManager.GetString("LatLonFormatLabel", resourceCulture);
            }
        }

        internal static string MatchCodeLabel
        {
            get
            {
                return ResourceManager.GetString("MatchCodeLabel", resourceCulture);
            }
        }

        internal static string MatchCriteriabevelLabel
        {
            get
            {
                return ResourceManager.GetString("MatchCriteriabevelLabel", resourceCulture);
            }
        }

        internal static string MatchingHelpTopic
        {
            get
            {
                return ResourceManager.GetString("MatchingHelpTopic", resourceCulture);
            }
        }

        internal static string MatchingOptions
        {
            get
            {
                return ResourceManager.GetString("MatchingOptions", resourceCulture);
            }
        }

        internal static string MatchModeLabel
        {
            get
            {
                return ResourceManager.GetString("MatchModeLabel", resourceCulture);
            }
        }

        internal static string MixedRadioButton
        {
            get
            {
                return ResourceManager.GetString("MixedRadioButton", resourceCulture);
            }
        }

        internal static string MLDExtendedAttributes
        {
            get
            {
                return ResourceManager.GetString("MLDExtendedAttributes", resourceCulture);
            }
        }

        internal static string NAVTEQ
        {
            get
            {
                return ResourceManager.GetString("NAVTEQ", resourceCulture);
            }
        }

        internal static string NAVTEQ1
        {
            get
            {
                return ResourceManager.GetString("NAVTEQ1", resourceCulture);
            }
        }

        internal static string NAVTEQLabel
        {
            get
            {
                return ResourceManager.GetString("NAVTEQLabel", resourceCulture);
            }
        }

        internal static string Never
        {
            get
            {
                return ResourceManager.GetString("Never", resourceCulture);
            }
        }

        internal static string NoCentroids
        {
            get
            {
                return ResourceManager.GetString("NoCentroids", resourceCulture);
            }
        }

        internal static string NoCentroidsRadioButton
        {
            get
            {
                return ResourceManager.GetString("NoCentroidsRadioButton", resourceCulture);
            }
        }

        internal static string NoCentroidsTooltip
        {
            get
            {
                return ResourceManager.GetString("NoCentroidsTooltip", resourceCulture);
            }
        }

        internal static string None
        {
            get
            {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }

        internal static string None1
        {
            get
            {
                return ResourceManager.GetString("None1", resourceCulture);
            }
        }

        internal static string NoneLabel
        {
            get
            {
                return ResourceManager.GetString("NoneLabel", resourceCulture);
            }
        }

        internal static string OffsetLabel
        {
            get
            {
                return ResourceManager.GetString("OffsetLabel", resourceCulture);
            }
        }

        internal static string OffsetMaxValue
        {
            get
            {
                return ResourceManager.GetString("OffsetMaxValue", resourceCulture);
            }
        }

        internal static string OffsetMinValue
        {
            get
            {
                return ResourceManager.GetString("OffsetMinValue", resourceCulture);
            }
        }

        internal static string OnAddressLineFail
        {
            get
            {
                return ResourceManager.GetString("OnAddressLineFail", resourceCulture);
            }
        }

        internal static string OutputData
        {
            get
            {
                return ResourceManager.GetString("OutputData", resourceCulture);
            }
        }

        internal static string OutputDataHelpTopic
        {
            get
            {
                return ResourceManager.GetString("OutputDataHelpTopic", resourceCulture);
            }
        }

        internal static string OutputFieldsLabel
        {
            get
            {
                return ResourceManager.GetString("OutputFieldsLabel", resourceCulture);
            }
        }

        internal static string OutputFormat
        {
            get
            {
                return ResourceManager.GetString("OutputFormat", resourceCulture);
            }
        }

        internal static string OutputFormatHelpTopic
        {
            get
            {
                return ResourceManager.GetString("OutputFormatHelpTopic", resourceCulture);
            }
        }

        internal static string OutputFormattedOnFailCheckBox
        {
            get
            {
                return ResourceManager.GetString("OutputFormattedOnFailCheckBox", resourceCulture);
            }
        }

        internal static string OutputPostalCodeSeparatorCheckBox
        {
            get
            {
                return ResourceManager.GetString("OutputPostalCodeSeparatorCheckBox", resourceCulture);
            }
        }

        internal static string OutputRecordTypeLabel
        {
            get
            {
                return ResourceManager.GetString("OutputRecordTypeLabel", resourceCulture);
            }
        }

        internal static string OutputVerboseCheckBox
        {
            get
            {
                return ResourceManager.GetString("OutputVerboseCheckBox", resourceCulture);
            }
        }

        internal static string ParsedElements
        {
            get
            {
                return ResourceManager.GetString("ParsedElements", resourceCulture);
            }
        }

        internal static string PerformDPVCheckBox
        {
            get
            {
                return ResourceManager.GetString("PerformDPVCheckBox", resourceCulture);
            }
        }

        internal static string PerformLACSLinkCheckBox
        {
            get
            {
                return ResourceManager.GetString("PerformLACSLinkCheckBox", resourceCulture);
            }
        }

        internal static string postalCodeCheckBox
        {
            get
            {
                return ResourceManager.GetString("postalCodeCheckBox", resourceCulture);
            }
        }

        internal static string PostalData
        {
            get
            {
                return ResourceManager.GetString("PostalData", resourceCulture);
            }
        }

        internal static string PreferBottom
        {
            get
            {
                return ResourceManager.GetString("PreferBottom", resourceCulture);
            }
        }

        internal static string PreferPOBox
        {
            get
            {
                return ResourceManager.GetString("PreferPOBox", resourceCulture);
            }
        }

        internal static string PreferStreetAddress
        {
            get
            {
                return ResourceManager.GetString("PreferStreetAddress", resourceCulture);
            }
        }

        internal static string PreferZipOverCityCheckBox
        {
            get
            {
                return ResourceManager.GetString("PreferZipOverCityCheckBox", resourceCulture);
            }
        }

        internal static string Qualifiers
        {
            get
            {
                return ResourceManager.GetString("Qualifiers", resourceCulture);
            }
        }

        internal static string Range
        {
            get
            {
                return ResourceManager.GetString("Range", resourceCulture);
            }
        }

        internal static string Relax
        {
            get
            {
                return ResourceManager.GetString("Relax", resourceCulture);
            }
        }

        internal static string relaxedMatchRadioButton
        {
            get
            {
                return ResourceManager.GetString("relaxedMatchRadioButton", resourceCulture);
            }
        }

        internal static string ReturnExtendedMatchCodeCheckBox
        {
            get
            {
                return ResourceManager.GetString("ReturnExtendedMatchCodeCheckBox", resourceCulture);
            }
        }

        internal static string SearchAreaLabel
        {
            get
            {
                return ResourceManager.GetString("SearchAreaLabel", resourceCulture);
            }
        }

        internal static string SearchRadiusDistanceLabel
        {
            get
            {
                return ResourceManager.GetString("SearchRadiusDistanceLabel", resourceCulture);
            }
        }

        internal static string Segment
        {
            get
            {
                return ResourceManager.GetString("Segment", resourceCulture);
            }
        }

        internal static string SqueezeLabel
        {
            get
            {
                return ResourceManager.GetString("SqueezeLabel", resourceCulture);
            }
        }

        internal static string SqueezeMaxValue
        {
            get
            {
                return ResourceManager.GetString("SqueezeMaxValue", resourceCulture);
            }
        }

        internal static string SqueezeMinValue
        {
            get
            {
                return ResourceManager.GetString("SqueezeMinValue", resourceCulture);
            }
        }

        internal static string StandardizedAddress
        {
            get
            {
                return ResourceManager.GetString("StandardizedAddress", resourceCulture);
            }
        }

        internal static string stateProvinceCheckBox
        {
            get
            {
                return ResourceManager.GetString("stateProvinceCheckBox", resourceCulture);
            }
        }

        internal static string StreeCentroid
        {
            get
            {
                return ResourceManager.GetString("StreeCentroid", resourceCulture);
            }
        }

        internal static string streetCheckBox
        {
            get
            {
                return ResourceManager.GetString("streetCheckBox", resourceCulture);
            }
        }

        internal static string String1
        {
            get
            {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }

        internal static string TeleAtlas
        {
            get
            {
                return ResourceManager.GetString("TeleAtlas", resourceCulture);
            }
        }

        internal static string TeleAtlas1
        {
            get
            {
                return ResourceManager.GetString("TeleAtlas1", resourceCulture);
            }
        }

        internal static string TeleAtlasLabel
        {
            get
            {
                return ResourceManager.GetString("TeleAtlasLabel", resourceCulture);
            }
        }

        internal static string TeleAtlasPointData
        {
            get
            {
                return ResourceManager.GetString("TeleAtlasPointData", resourceCulture);
            }
        }

        internal static string TeleAtlasPointData1
        {
            get
            {
                return ResourceManager.GetString("TeleAtlasPointData1", resourceCulture);
            }
        }

        internal static string TeleAtlasPointDataLabel
        {
            get
            {
                return ResourceManager.GetString("TeleAtlasPointDataLabel", resourceCulture);
            }
        }

        internal static string TIGER
        {
            get
            {
                return ResourceManager.GetString("TIGER", resourceCulture);
            }
        }

        internal static string TIGER1
        {
            get
            {
                return ResourceManager.GetString("TIGER1", resourceCulture);
            }
        }

        internal static string TIGERLabel
        {
            get
            {
                return ResourceManager.GetString("TIGERLabel", resourceCulture);
            }
        }

        internal static string UpperRadioButton
        {
            get
            {
                return ResourceManager.GetString("UpperRadioButton", resourceCulture);
            }
        }

        internal static string USPS
        {
            get
            {
                return ResourceManager.GetString("USPS", resourceCulture);
            }
        }

        internal static string USPS1
        {
            get
            {
                return ResourceManager.GetString("USPS1", resourceCulture);
            }
        }

        internal static string USPSLabel
        {
            get
            {
                return ResourceManager.GetString("USPSLabel", resourceCulture);
            }
        }
    }
}
