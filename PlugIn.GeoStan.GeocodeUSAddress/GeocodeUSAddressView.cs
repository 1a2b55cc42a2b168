using System;
using System.Windows.Forms;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    /// <summary>
    /// The View .NET class represents the User Interface control that is integrated into the DTS Package.  
    /// </summary>
    public class GeocodeUSAddressView : BaseOptionView, IValidate
    {
        /// <summary>
        /// The  User Interface
        /// </summary>
        private GeocodeUSAddressControl myControl;

        private GeocodeUSAddressModel model;
        
        /// <summary>
        /// Gets the UI Control that Enterprise Server will integrate into the DTS Package.  This property 
        /// is the only required member of BaseView that the derived class must implement. 
        /// All other members are optional.
        /// </summary>
        public override Control Control
        {
            get
            {
                return myControl;
            }
        }
        public override string HelpTopic
        {
            get { return myControl.HelpTopic; }
        }
        
        protected override void OnInitialize()
        {
            // Guarded because OnLoadFromModel calls this again; without the check a second control
            // would be built and ContentChanged subscribed twice.
            if (myControl == null)
            {
                myControl = new GeocodeUSAddressControl();
                myControl.ContentChanged += new EventHandler(this.OnControlChanged);
                if (Context != null)
                {
                    // Enabled is only set when a Context exists; OnReadOnlyChanged refreshes it
                    // later.
                    myControl.Enabled = IsControlEnabled();
                }
            }
        }

        protected override void OnLoadFromModel()
        {
            // Recreates the control if OnTerminate cleared it before this load.
            this.OnInitialize();
            myControl.Context = Context;        
            // The cast yields null for any other model type, and the control then keeps its
            // current values.
            model = Model as GeocodeUSAddressModel;
            
            if (model != null && model.Options != null)
            {
                myControl.Values = model.Options;
            }
        }

        protected override void OnStoreToModel()
        { 
            // Pending edits are committed first so Values includes them.
            myControl.SaveChanges();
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
            // The next OnLoadFromModel builds a fresh control.
            myControl = null;
        }
        
        #region IValidation Members

        public IValidationResult Validate()
        {
            return myControl.ValidateControl();
        }

        #endregion

        private void OnControlChanged(object sender, EventArgs e)
        {
            // Forwards the control's change event so the base view sees content changes.
            OnContentChanged(sender, e);
        }
    }
}
