using System;
using System.Xml;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
    /// <summary>
    /// A Model for an Option Plug-In for GeoStan
    /// </summary>
    public class ReverseGeocodeUSLocationOptionModel : BaseOptionModel
    {
        /// <summary>
        /// Gets or sets the options.
        /// </summary>
        /// <value>
        /// The options.
        /// </value>
        public ReverseGeocodeUSLocationOptions Options { get; set; }

        /// <summary>
        /// The wrapper element is written even when Options is null, so the output always contains
        /// it.
        /// </summary>
        public override void Save(XmlTextWriter writer)
        {
            writer.WriteStartElement("ReverseGeocodeUSLocation");
            if (Options != null)
            {
                // This saves the Options
                Options.Save(writer);
            }
            writer.WriteEndElement(); //ReverseGeocodeUSLocation
        }

        public override void Load(XmlElement element)
        {
            // Load always replaces Options with a new instance, so Options is never null after
            // Load.
            Options = new ReverseGeocodeUSLocationOptions();
            Options.Load(element);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public override Object Clone()
        {
            ReverseGeocodeUSLocationOptionModel m = new ReverseGeocodeUSLocationOptionModel();
            // A null Options stays null in the clone. Otherwise the copy comes from Options.Clone.
            if (Options != null)
            {
                m.Options = (ReverseGeocodeUSLocationOptions)Options.Clone();
            }
            return m;
        }
    }
}
