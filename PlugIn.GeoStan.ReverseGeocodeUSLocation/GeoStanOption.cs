/*
 * Holds one named option whose value starts as its default and is saved as a single XML element
 * named after the option, with the value as its text.
 */
using System.Xml;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
    /// <summary>
    /// One option of the option document: an element whose text is the option's value.
    /// </summary>
    public class GeoStanOption : IOption
    {
        public GeoStanOption(string name, string defaultValue)
        {
            Name = name;
            DefaultValue = defaultValue;
            Value = defaultValue;
        }

        public string Name { get; private set; }

        public string DefaultValue { get; private set; }

        public string Value { get; set; }

        /// <summary>
        /// The copy is built from Name and DefaultValue and then takes the current Value, so
        /// changing the copy leaves this option alone.
        /// </summary>
        public GeoStanOption Clone()
        {
            GeoStanOption option = new GeoStanOption(Name, DefaultValue);
            option.Value = Value;
            return option;
        }

        public void Save(XmlTextWriter writer)
        {
            writer.WriteElementString(Name, Value);
        }

        public void Load(XmlElement element)
        {
            // The element's name is not checked against Name; only its text is taken.
            Value = element.InnerText;
        }
    }
}
