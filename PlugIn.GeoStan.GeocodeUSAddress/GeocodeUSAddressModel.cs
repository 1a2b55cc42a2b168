/*
 * Holds the stage's option set and configuration string, and answers input and output metadata
 * queries through a MetadataProvider built from that configuration. Configuration must be set
 * before OnInitialize runs. Otherwise the provider is never created, and both metadata methods log
 * an error and return null. Options are written and read by the view, and they are passed to each
 * metadata query.
 */
using System;

using System.Collections;
using System.Collections.Specialized;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    /// <summary>
    /// Transformation Model implements the business logic of our transformation.
    /// </summary>
    public class GeocodeUSAddressModel : BaseModel, IStageOptions, IDynamicMetadata, IConfigurable
    {       

        /// <summary>
        /// An empty value means no configuration. OnInitialize then skips creating the metadata
        /// provider.
        /// </summary>
        private string myConfiguration = string.Empty;
        private NameValueCollection myOptions;

        // Use this field to keep track of Configuration meta data information 
        private MetadataProvider metadataProvider;
        private IPlugInLog        logger;

        #region ICloneable Members

        /// <summary>
        /// A shallow copy, so the clone shares the same options collection, metadata provider and
        /// logger as the original.
        /// </summary>
        public override object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        #region IStageOptions Members

        public NameValueCollection   Options
        {
            get => myOptions;
            set => myOptions = value;
        }

        #endregion IStageOptions Members

        #region IComponent Members

        /// <summary>
        /// Called before any other interface Methods. Allows plugin to grab a reference to context
        /// and subscribe to Context events
        /// </summary>
        protected override void  OnInitialize()
        {
            // The logger is fetched before the configuration check so the missing-configuration
            // message can be logged.
            logger = Context.GetInterface<IPlugInLog>();
			if (myConfiguration == string.Empty)
			{
				logger.Debug("Configuration information not set!");
				return;
			}

            // Provide access to metadata definition
            metadataProvider = new MetadataProvider(myConfiguration, logger);
        }
        #endregion

        #region IDynamicMetadata Members

        public System.Collections.IList GetInputMetadata(int portIndex)
        {
            logger.Debug("Generating InputMetadata");

            if (metadataProvider == null)
            {
                logger.Error("Metadata provider not instantiated. Possibly caused by invalid Configuration!");
                return null;
            }

            // Passes the current options so the returned input fields can vary with the chosen
            // settings. portIndex is not used.
            return metadataProvider.GetFields("Input", myOptions);
        }

        public System.Collections.IList GetOutputMetadata(int portIndex)
        {
            logger.Debug("Generating OutputMetadata");

            if (metadataProvider == null)
            {
                logger.Error("Metadata provider not instantiated. Possibly  caused by invalid Configuration!");
                return null;
            }

            return metadataProvider.GetFields("Output", myOptions);
        }

        #endregion IDynamicMetadata Members

        #region IConfigurable Members

        /// <summary>
        /// Write-only. Null or empty values are ignored and the previous configuration is kept. A
        /// value set after OnInitialize does not rebuild an existing provider.
        /// </summary>
        public string Configuration
        {
            set
            {
                if (value != null && value != string.Empty)
                    myConfiguration = value;
            }
        }

        #endregion IConfigurable Members
    }
}
