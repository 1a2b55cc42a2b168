/*
 * Stage model that keeps the options collection and the XML configuration, and answers metadata
 * requests through a MetadataProvider. The Configuration setter must run before initialization,
 * since OnInitialize builds the provider only from a non-empty configuration. Without a provider,
 * both metadata methods log an error and return null. Both ignore the port index and pass the
 * current Options through.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
namespace Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup
{
	public class ReverseAPNLookupModel :	BaseModel,
		IStageOptions,
        IDynamicMetadata,
        IConfigurable
    {
		private NameValueCollection myOptions;
        private string myConfiguration = string.Empty;
        private MetadataProvider metadataProvider = null;
        private IPlugInLog logger;


        public override object Clone()
		{
			// MemberwiseClone is shallow, so the copy shares the same options collection, provider
			// and logger.
			return this.MemberwiseClone();
		}

		public NameValueCollection Options 
		{
			get
			{
				return myOptions;
			}

			set
			{
				myOptions = value;
			}
		}

        protected override void OnInitialize()
        {
            logger = this.Context.GetInterface<IPlugInLog>();
            if (myConfiguration == string.Empty)
            {
                logger.Debug("Configuration information not set!");
                return;
            }

            metadataProvider = new MetadataProvider(myConfiguration, logger);

            
        }

        #region IDynamic
        public IList GetInputMetadata(int portIndex)
        {
            logger.Debug("Generating InputMetadata");
            if (metadataProvider == null)
            {
                logger.Error("Metadata provider not instantiated. Possibly caused by invalid Configuration!");
                return null;
            }

            // The provider reads only the Input group here, so the options are not consulted for
            // this port.
            return metadataProvider.GetFields("Input", myOptions);


        }

        public IList GetOutputMetadata(int portIndex)
        {
            logger.Debug("Generating OutputMetadata");
            if (metadataProvider == null)
            {
                logger.Error("Metadata provider not instantiated. Possibly  caused by invalid Configuration!");
                return null;
            }

            return metadataProvider.GetFields("Output", myOptions);
        }
        #endregion

        #region IConfigurable Members

        public string Configuration
        {
            set
            {
                // Null or empty input is ignored, so an earlier configuration stays in place.
                if(value != null && value!= String.Empty)
                    this.myConfiguration = value;
            }
        }

        #endregion
    }
}
