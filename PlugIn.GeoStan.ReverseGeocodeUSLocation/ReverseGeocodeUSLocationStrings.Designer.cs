namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ReverseGeocodeUSLocationStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ReverseGeocodeUSLocationStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.ReverseGeocodeUSLocationStrings", typeof(ReverseGeocodeUSLocationStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddMatchingLabel {
            get {
                return ResourceManager.GetString("AddMatchingLabel", resourceCulture);
            }
        }
        
        internal static string APN {
            get {
                return ResourceManager.GetString("APN", resourceCulture);
            }
        }
        
        internal static string Cadastra {
            get {
                return ResourceManager.GetString("Cadastra", resourceCulture);
            }
        }
        
        internal static string CadastraLabel {
            get {
                return ResourceManager.GetString("CadastraLabel", resourceCulture);
            }
        }
        
        internal static string CasingLabel {
            get {
                return ResourceManager.GetString("CasingLabel", resourceCulture);
            }
        }
        
        internal static string Census {
            get {
                return ResourceManager.GetString("Census", resourceCulture);
            }
        }
        
        internal static string ClosestPointCheckBox {
            get {
                return ResourceManager.GetString("ClosestPointCheckBox", resourceCulture);
            }
        }
        
        internal static string DatabaseLabel {
            get {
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
        
        internal static string DetermineAPN {
            get {
                return ResourceManager.GetString("DetermineAPN", resourceCulture);
            }
        }
        
        internal static string DetermineElevation {
            get {
                return ResourceManager.GetString("DetermineElevation", resourceCulture);
            }
        }
        
        internal static string DistanceLabel {
            get {
                return ResourceManager.GetString("DistanceLabel", resourceCulture);
            }
        }
        
        internal static string DistanceMaxValue {
            get {
                return ResourceManager.GetString("DistanceMaxValue", resourceCulture);
            }
        }
        
        internal static string DistanceMinValue {
            get {
                return ResourceManager.GetString("DistanceMinValue", resourceCulture);
            }
        }
        
        internal static string DistanceUnitLabel {
            get {
                return ResourceManager.GetString("DistanceUnitLabel", resourceCulture);
            }
        }
        
        internal static string Elevation {
            get {
                return ResourceManager.GetString("Elevation", resourceCulture);
            }
        }
        
        internal static string FeetLabel1 {
            get {
                return ResourceManager.GetString("FeetLabel1", resourceCulture);
            }
        }
        
        internal static string FeetLabel2 {
            get {
                return ResourceManager.GetString("FeetLabel2", resourceCulture);
            }
        }
        
        internal static string GDT {
            get {
                return ResourceManager.GetString("GDT", resourceCulture);
            }
        }
        
        internal static string GDT1 {
            get {
                return ResourceManager.GetString("GDT1", resourceCulture);
            }
        }
        
        internal static string GDTLabel {
            get {
                return ResourceManager.GetString("GDTLabel", resourceCulture);
            }
        }
        
        internal static string Geocode {
            get {
                return ResourceManager.GetString("Geocode", resourceCulture);
            }
        }
        
        internal static string GeocodeLabel {
            get {
                return ResourceManager.GetString("GeocodeLabel", resourceCulture);
            }
        }

        internal static string IntegerRadioButton
        {
            get
            {
                return ResourceManager.GetString("IntegerRadioButton", resourceCulture);
            }
        }
        
        internal static string LatitudeLongitude {
            get {
                return ResourceManager.GetString("LatitudeLongitude", resourceCulture);
            }
        }
        
        internal static string LatLonFormatLabel {
            get {
                return ResourceManager.GetString("LatLonFormatLabel", resourceCulture);
            }
        }

        internal static string MixedRadioButton
        {
            get
            {
                return ResourceManager.GetString("MixedRadioButton", resourceCulture);
            }
        }
        
        internal static string MLDExtendedAttributes {
            get {
                return ResourceManager.GetString("MLDExtendedAttributes", resourceCulture);
            }
        }
        
        internal static string MultipleMatchMaximumLabel {
            get {
                return ResourceManager.GetString("MultipleMatchMaximumLabel", resourceCulture);
            }
        }
        
        internal static string NAVTEQ {
            get {
                return ResourceManager.GetString("NAVTEQ", resourceCulture);
            }
        }
        
        internal static string NAVTEQ1 {
            get {
                return ResourceManager.GetString("NAVTEQ1", resourceCulture);
            }
        }
        
        internal static string NAVTEQLabel {
            get {
                return ResourceManager.GetString("NAVTEQLabel", resourceCulture);
            }
        }
        
        internal static string NearestAddressCheckBox {
            get {
                return ResourceManager.GetString("NearestAddressCheckBox", resourceCulture);
            }
        }
        
        internal static string NearestIntersectionCheckBox {
            get {
                return ResourceManager.GetString("NearestIntersectionCheckBox", resourceCulture);
            }
        }
        
        internal static string NearestUnrangedCheckbox {
            get {
                return ResourceManager.GetString("NearestUnrangedCheckbox", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string None1 {
            get {
                return ResourceManager.GetString("None1", resourceCulture);
            }
        }
        
        internal static string NoneLabel {
            get {
                return ResourceManager.GetString("NoneLabel", resourceCulture);
            }
        }
        
        internal static string OffsetLabel {
            get {
                return ResourceManager.GetString("OffsetLabel", resourceCulture);
            }
        }
        
        internal static string OffsetMaxValue {
            get {
                return ResourceManager.GetString("OffsetMaxValue", resourceCulture);
            }
        }
        
        internal static string OffsetMinValue {
            get {
                return ResourceManager.GetString("OffsetMinValue", resourceCulture);
            }
        }
        
        internal static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }
        
        internal static string OutputData {
            get {
                return ResourceManager.GetString("OutputData", resourceCulture);
            }
        }
        
        internal static string OutputFieldsLabel {
            get {
                return ResourceManager.GetString("OutputFieldsLabel", resourceCulture);
            }
        }
        
        internal static string OutputFormat {
            get {
                return ResourceManager.GetString("OutputFormat", resourceCulture);
            }
        }
        
        internal static string OutputRecordTypeLabel {
            get {
                return ResourceManager.GetString("OutputRecordTypeLabel", resourceCulture);
            }
        }
        
        internal static string OutputVerboseCheckBox {
            get {
                return ResourceManager.GetString("OutputVerboseCheckBox", resourceCulture);
            }
        }
        
        internal static string ParsedElements {
            get {
                return ResourceManager.GetString("ParsedElements", resourceCulture);
            }
        }
        
        internal static string PostalData {
            get {
                return ResourceManager.GetString("PostalData", resourceCulture);
            }
        }
        
        internal static string Qualifiers {
            get {
                return ResourceManager.GetString("Qualifiers", resourceCulture);
            }
        }
        
        internal static string Range {
            get {
                return ResourceManager.GetString("Range", resourceCulture);
            }
        }

        internal static string ReverseGeocodeUSLocationLabel {
            get {
                return ResourceManager.GetString("ReverseGeocodeUSLocationLabel", resourceCulture);
            }
        }
        
        internal static string ReverseGeocodeUSLocationTooltip {
            get {
                return ResourceManager.GetString("ReverseGeocodeUSLocationTooltip", resourceCulture);
            }
        }
        
        internal static string Segment {
            get {
                return ResourceManager.GetString("Segment", resourceCulture);
            }
        }
        
        internal static string SqueezeLabel {
            get {
                return ResourceManager.GetString("SqueezeLabel", resourceCulture);
            }
        }
        
        internal static string SqueezeMaxValue {
            get {
                return ResourceManager.GetString("SqueezeMaxValue", resourceCulture);
            }
        }
        
        internal static string SqueezeMinValue {
            get {
                return ResourceManager.GetString("SqueezeMinValue", resourceCulture);
            }
        }
        
        internal static string StandardizedAddress {
            get {
                return ResourceManager.GetString("StandardizedAddress", resourceCulture);
            }
        }
        
        internal static string TeleAtlas {
            get {
                return ResourceManager.GetString("TeleAtlas", resourceCulture);
            }
        }
        
        internal static string TeleAtlas1 {
            get {
                return ResourceManager.GetString("TeleAtlas1", resourceCulture);
            }
        }
        
        internal static string TeleAtlasLabel {
            get {
                return ResourceManager.GetString("TeleAtlasLabel", resourceCulture);
            }
        }
        
        internal static string TeleAtlasPointData {
            get {
                return ResourceManager.GetString("TeleAtlasPointData", resourceCulture);
            }
        }
        
        internal static string TeleAtlasPointData1 {
            get {
                return ResourceManager.GetString("TeleAtlasPointData1", resourceCulture);
            }
        }
        
        internal static string TeleAtlasPointDataLabel {
            get {
                return ResourceManager.GetString("TeleAtlasPointDataLabel", resourceCulture);
            }
        }
        
        internal static string TIGER {
            get {
                return ResourceManager.GetString("TIGER", resourceCulture);
            }
        }
        
        internal static string TIGER1 {
            get {
                return ResourceManager.GetString("TIGER1", resourceCulture);
            }
        }
        
        internal static string TIGERLabel {
            get {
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
        
        internal static string USPS {
            get {
                return ResourceManager.GetString("USPS", resourceCulture);
            }
        }
        
        internal static string USPS1 {
            get {
                return ResourceManager.GetString("USPS1", resourceCulture);
            }
        }
        
        internal static string USPSLabel {
            get {
                return ResourceManager.GetString("USPSLabel", resourceCulture);
            }
        }
    }
}
