using System;
using System.Collections;
using System.Collections.Specialized;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
    /// <summary>
    /// Field metadata for each port comes from a MetadataProvider built from the Configuration
    /// string and the current Options.
    /// </summary>
    public class ReverseGeocodeUSLocationModel : BaseModel, IStageOptions, IDynamicMetadata, IConfigurable
    {
        private string myConfiguration = String.Empty;
        private NameValueCollection myOptions;
        private MetadataProvider metadataProvider;
        private IPlugInLog logger;

        #region BaseModel Overrides
        /// <summary>
        /// Creates a memberwise clone of this plug-in instance.
        /// </summary>
        /// <returns>The cloned object.</returns>
        public override object Clone()
        {
            // Shallow copy, so clones share the Options collection, metadata provider and logger
            // with the original.
            return base.MemberwiseClone();
        }
        #endregion

        #region IStageOptions Members

        /// <summary>
        /// A collection of name-value pairs, representing this plug-in's options.
        /// </summary>
        public NameValueCollection Options //IStageOptions
        {
            get { return this.myOptions; }
            set { this.myOptions = value; }
        }

        protected override void OnInitialize()
        {
            logger = this.Context.GetInterface<IPlugInLog>();
            // Configuration ignores null or empty input, so this is still String.Empty if it was
            // never given a value. No provider is created, and both metadata methods then return
            // null.
            if (myConfiguration == String.Empty)
            {
                logger.Debug("Configuration information not set!");
                return;
            }

            // The provider is built only here. A Configuration set after initialization is not
            // picked up until OnInitialize runs again.
            this.metadataProvider = new MetadataProvider(myConfiguration, logger);
        }

        #endregion

        #region IDynamicMetadata Members

        /// <summary>
        /// Returns the input metadata of this clone instance for the specified input port index.
        /// </summary>
        /// <param name="portIndex">The specified input port index.</param>
        /// <returns>The input metadata.</returns>
        public IList GetInputMetadata(int portIndex) //IDynamicData
        {
            // The logger is assigned only in OnInitialize, so this must not be called before
            // initialization.
            this.logger.Debug("Generating InputMetadata");
            if (this.metadataProvider == null)
            {
                this.logger.Error("Metadata provider not instantiated. Possibly caused by invalid Configuration!");
                return null;
            }
            // portIndex is not used, so every input port gets the same field list.
            return this.metadataProvider.GetFields("Input", myOptions);
        }

        /// <summary>
        /// Returns the output metadata of this clone instance for the specified output port index.
        /// </summary>
        /// <param name="portIndex">The specified output port index.</param>
        /// <returns>The output data.</returns>
        public IList GetOutputMetadata(int portIndex) //IDynamicData
        {
            this.logger.Debug("Generating OutputMetadata");
            if (this.metadataProvider == null)
            {
                this.logger.Error("Metadata provider not instantiated. Possibly  caused by invalid Configuration!");
                return null;
            } 
            return this.metadataProvider.GetFields("Output", myOptions);
        }

        #endregion

        #region IConfigurable Members
        /// <summary>
        /// Configuration string used to create the metadata provider of the Plug-In model.
        /// </summary>
        public string Configuration
        {
            set
            {
                // Null and empty values keep the previous configuration, so a configuration cannot
                // be cleared once set.
                if (value != null && value != String.Empty)
                {
                    myConfiguration = value;
                }
            }
        }
        #endregion
    }
}
