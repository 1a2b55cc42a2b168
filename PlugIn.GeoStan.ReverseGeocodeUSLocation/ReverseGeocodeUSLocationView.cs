using System;
using System.Windows.Forms;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
    /// <summary>
    /// View for the Plug-Ins options
    /// </summary>
    public class ReverseGeocodeUSLocationView : BaseOptionView, IValidate
    {
        /// <summary>
        /// The WinForms control for the Plug-In.
        /// </summary>
        private ReverseGeocodeUSLocationControl myControl;
        /// <summary>
        /// Set only by OnLoadFromModel. OnStoreToModel uses it without a null check, so a store
        /// must follow a load whose Model was a ReverseGeocodeUSLocationModel.
        /// </summary>
        private ReverseGeocodeUSLocationModel model;
        /// <summary>
        /// Gets a value indicating the WinForms Control used by the view.
        /// </summary>
        /// <value>
        /// The <see cref="T:System.Windows.Forms.Control"/>.
        /// </value>
        public override Control Control
        {
            get
            {
                return myControl;
            }
        }

        public override string HelpTopic
        {
            get
            {
                // myControl is null before OnInitialize and after OnTerminate, so reading
                // HelpTopic then throws.
                return myControl.HelpTopic;
            }
        }

        /// <summary>
        /// Creates and Initializes the WinForms Control.
        /// </summary>
        protected override void OnInitialize()
        {
            // This guard lets OnLoadFromModel call OnInitialize on every load without creating a
            // second control or subscribing OnControlChanged twice.
            if (myControl == null)
            {
                myControl = new ReverseGeocodeUSLocationControl();
                myControl.ContentChanged += OnControlChanged;
                // Without a Context, Enabled keeps the control's own initial value.
                if (Context != null)
                {
                    myControl.Enabled = IsControlEnabled();
                }
            }
        }

        /// <summary>
        /// Transfers any data from the Model into the Controls User Interface
        /// </summary>
        protected override void OnLoadFromModel()
        {
            OnInitialize();
            myControl.Context = Context;
            // Get the model we are editing
            model = Model as ReverseGeocodeUSLocationModel;
            if (model != null)
            {
                //
                // Fill in the UI with any data from the Model
                //
				if (model.Options != null)
				{
                    // When the model has no options, the control keeps whatever values it already
                    // held.
                    myControl.Values = model.Options;
				}
            }
            myControl.Context = Context;
        }

        /// <summary>
        /// Transfers data from the Controls User Interface into the Model 
        /// </summary>
        protected override void OnStoreToModel()
        {
            myControl.SaveChanges();
            //
            // Transfer the UI data back into the option model
            //
            model.Options = myControl.Values;
        }

        protected override void OnReadOnlyChanged(object sender, EventArgs e)
        {
            myControl.Enabled = IsControlEnabled();
        }

        protected override void OnActiveChanged(object sender, EventArgs e)
        {
        }

        protected override void OnTerminate()
        {
            // After this, Control returns null, and HelpTopic and OnReadOnlyChanged throw until
            // OnInitialize builds a new control.
            myControl = null;
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public IValidationResult Validate()
        {
            // If validation is successful return true
            return new ValidationResult(null, true);
        }

        /// <summary>
        /// Called when control changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnControlChanged(object sender, EventArgs e)
        {
            // Relays the control's ContentChanged to the base view so edits made in the control
            // are reported outward.
            OnContentChanged(sender, e);
        }
    }
}
