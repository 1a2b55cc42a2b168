using System;
using System.Windows.Forms;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup
{
    using GeoStan;

    public class ReverseAPNLookupView : BaseOptionView, IValidate
    {
        #region Constants
        private static readonly string HELP_TOPIC = "ReverseAPNLookup_Options.html";
        #endregion

        #region Member Variables

        private ReverseAPNLookupControl myControl;
        private ReverseAPNLookupModel model;

        #endregion

        #region Properties
        public override Control Control
        {
            get { return myControl; }
        }
        public override string HelpTopic
        {
            get { return HELP_TOPIC; }
        }

        #endregion

        #region Member Functions
        /// <summary>
        /// The control is created once, and later calls, including those from OnLoadFromModel,
        /// reuse it. Its enabled state is set here only when a Context exists; OnReadOnlyChanged
        /// refreshes it afterwards.
        /// </summary>
        protected override void OnInitialize()
        {
            // Initialize the configuration/parameters action gui
            if (myControl == null)
            {
                myControl = new ReverseAPNLookupControl();
                myControl.ContentChanged += this.OnControlChanged;
                // Only enable the control if the Context has been set. The Context will be set when the
                // plug-in Bundle has been added to the task explorer. Until that happens then the plug-in
                // are unable to process data sent by the preceding task.
                if (base.Context != null)
                {
                    myControl.Enabled = this.IsControlEnabled();
                }
            }
        }

        protected override void OnLoadFromModel()
        {
            // OnInitialize runs again so that a control cleared by OnTerminate is rebuilt before
            // use.
            OnInitialize();

            // Make any context information available to the control
            myControl.Context = base.Context;

            // Get a reference to the model and get the model's options for the control to use.
            model = this.Model as ReverseAPNLookupModel;
            // A model without options leaves the control's previous values in place.
            if (model != null && model.Options != null)
            {
                myControl.Values = model.Options;
            }
        }

        protected override void OnStoreToModel()
        {
            if (myControl != null)
            {
                myControl.SaveChanges();
                // model is assigned only in OnLoadFromModel, so storing relies on a load having
                // happened first.
                model.Options = myControl.Values;
            }
        }

        protected override void OnReadOnlyChanged(object sender, EventArgs e)
        {
            myControl.Enabled = this.IsControlEnabled();
        }

        protected override void OnActiveChanged(object sender, EventArgs e)
        {
        }

        protected override void OnTerminate()
        {
            myControl = null;
        }

        #endregion

        #region IValidate Members

        /// <summary>
        /// Always reports valid; the control's values are not checked here.
        /// </summary>
        public IValidationResult Validate()
        {
            return new ValidationResult(null, true);
        }

        #endregion

        /// <summary>
        /// Forwards child edits so the host sees this view as changed.
        /// </summary>
        private void OnControlChanged(object sender, EventArgs e)
        {
            OnContentChanged(sender, e);
        }
    }
}
