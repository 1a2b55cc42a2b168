/*
 * A settings panel that pairs a database picker with an options panel and feeds both into one
 * plug-in property collection. A host sets Values, Context and ResourceManager, then calls
 * LoadSchema and LoadData. SaveChanges stores the chosen dataset under the Dataset key and then
 * lets the options panel save its own settings. An edit in either child raises ContentChanged
 * unless the loading flag is set. A database change also refreshes the static DPV and LACS support
 * flags that the static accessors return, then raises DataSourceChangedEvent. Validation and error
 * text come only from the options panel.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Common.Applications.DatabaseResource.Databases;
using Common.Applications.DatabaseResource.Interfaces;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.PlugIn.Geostan.DatabaseResources.EGM;
using GeoStanCommon;
using Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSLocation
{
    public class AddressSearchingControl : System.Windows.Forms.UserControl, IProductPlugInControl, IValidation, IDatabasesLoad
	{
        /// <summary>
        /// Key in the property collection under which LoadDatabases reads the selected dataset and
        /// SaveChanges writes it.
        /// </summary>
        const string DATA_SET = "Dataset";
        #region Fields

        /// <summary>
        /// True while LoadData or LoadSchema run, so values pushed into the child controls are not
        /// reported as user edits through ContentChanged.
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// These flags are static, so every instance shares them; they hold whatever the most
        /// recently loaded or changed data source reported.
        /// </summary>
        private static bool isDpvSupported = false;
        private static bool isLacsSupported = false;
        private IDatabaseService DbService;
        private bool dirty = false;
        private ResourceManager locRM;
        private IPlugInContext context;
        private NameValueCollection propertySet;
        private System.ComponentModel.IContainer components = null;
        private Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.OptionsControl optionsControl;
        private GeoStanCommon.DataSourceControl dataSourceControl;

        #endregion Fields 

        #region Constructors

        public AddressSearchingControl()
        {
            InitializeComponent();
			// Handlers are attached after InitializeComponent because the child controls they
			// subscribe to must already exist.
			EnableControlEvents();            
        }

        #endregion Constructors 

        #region Methods

        // Private Methods

        private void DisableControlEvents()
        {
            // Removal works with a newly built delegate because delegates on the same target and
            // method compare equal.
            this.dataSourceControl.ContentChanged -= new System.EventHandler(this.DataSourceChanged);
            this.optionsControl.ContentChanged -= new System.EventHandler(this.ControlChanged);
        }

        private void EnableControlEvents()
        {
			dataSourceControl.ContentChanged += new EventHandler(DataSourceChanged);
			optionsControl.ContentChanged += new EventHandler(ControlChanged);
        }

		private bool IsDirty
		{
			set
			{
                dirty = value;
				// A true value set during loading is stored but not announced, and a false value
				// is never announced.
				if (dirty && !loading)
				{
					OnContentChanged();
				}
			}
		}

        private void ControlChanged(object sender, System.EventArgs e)
        {
            IsDirty = true;
        }

        private void OnContentChanged()
        {
            if (ContentChanged != null)
            {
                ContentChanged(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Unlike ControlChanged, this passes the child's sender and arguments on unchanged. Only
        /// the ContentChanged forwarding checks the loading flag, so the support flags are
        /// refreshed and DataSourceChangedEvent is raised even while loading.
        /// </summary>
        private void DataSourceChanged(object sender, EventArgs e)
        {
            if (ContentChanged != null && !loading)
            {
                ContentChanged(sender, e);
            }
            UpdateDatabaseDependentControls();
            if (DataSourceChangedEvent != null)
            {
                DataSourceChangedEvent(sender, e);
            }
        }

        private void UpdateDatabaseDependentControls()
        {
            isDpvSupported = dataSourceControl.DpvSupported;
            isLacsSupported = dataSourceControl.LacsSupported;
        }

        private void dataSourceControl_ContentChanged(object sender, System.EventArgs e)
        {
            OnContentChanged();
        }

        // Public Methods

        public static bool isDpvFieldSupported()
        {
            return isDpvSupported;
        }

        public static bool isLacsFieldSupported()
        {
            return isLacsSupported;
        }

        public void CheckCASS(bool check)
        {
            optionsControl.CheckCASS(check);
        }

        public bool HasSetDefaultValue
        {
            get
            {
                return dataSourceControl.HasSetDefaultValue;
            }
        }

        public void LoadData()
        {

            // Order matters: Values and Context must already be set because LoadDatabases uses
            // both, and the options panel gets the same collection and context before its own
            // LoadData. The flags are refreshed last so they reflect the dataset just loaded.
            loading = true;
            LoadDatabases();
            optionsControl.Values= propertySet;
            optionsControl.Context = context;
            optionsControl.LoadData();
            UpdateDatabaseDependentControls();

            loading = false;
        }

        public void LoadSchema()
        {
            loading = true;
            optionsControl.ResourceManager = locRM;
            optionsControl.LoadSchema();
            loading = false;
        }

        public void SaveChanges()
        {
            // The dataset is written before the options panel saves, both into the collection
            // given through Values; calling this before Values is set throws a
            // NullReferenceException.
            propertySet[DATA_SET] = dataSourceControl.SaveData();
            optionsControl.SaveChanges();
        }

        public event EventHandler ContentChanged;

        public event EventHandler DataSourceChangedEvent;

        public NameValueCollection Values
        {
            set
            {
                propertySet = value;
            }
        }

        public ResourceManager ResourceManager
        {
            set
            {
                locRM = value;
            }
        }

        public IPlugInContext Context
        {
            set
            {
                context = value;
            }
        }

        #endregion Methods 

        #region IValidation Members

        public bool IsValidated
        {
            get
            {
                // Only the options panel decides validity; the database picker is not consulted.
                if (!optionsControl.IsValidated)
                    return false;
                return true;
            }
        }

        public string GetError
        {
            get
            {
                return optionsControl.GetError;
            }
        }

        #endregion

        #region IDatabasesLoad Members

        public void LoadDatabases()
        {
            // Each call builds a new database service from the current context and hands it to the
            // picker before Initialize and LoadData, so Context must be set first.
            DbService = new EGMDatabaseService(context); 
            dataSourceControl.DatabaseService = DbService;
            dataSourceControl.Initialize(context);
            dataSourceControl.LoadData(propertySet[DATA_SET]);
        }

        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.dataSourceControl = new GeoStanCommon.DataSourceControl();
            this.optionsControl = new Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.OptionsControl();
            ((System.ComponentModel.ISupportInitialize)(this.optionsControl)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSourceControl
            // 
            this.dataSourceControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataSourceControl.AutoSize = true;
            this.dataSourceControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dataSourceControl.DatabaseLabel = "Database:";
            this.dataSourceControl.DatabaseService = null;
            this.dataSourceControl.Location = new System.Drawing.Point(4, 14);
            this.dataSourceControl.Margin = new System.Windows.Forms.Padding(0);
            this.dataSourceControl.Name = "dataSourceControl";
            this.dataSourceControl.Size = new System.Drawing.Size(332, 27);
            this.dataSourceControl.TabIndex = 1;
            // 
            // optionsControl
            // 
            this.optionsControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsControl.BackColor = System.Drawing.SystemColors.Control;
            this.optionsControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optionsControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.optionsControl.Location = new System.Drawing.Point(0, 43);
            this.optionsControl.Name = "optionsControl";
            this.optionsControl.Size = new System.Drawing.Size(550, 499);
            this.optionsControl.TabIndex = 21;
            // 
            // AddressSearchingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.dataSourceControl);
            this.Controls.Add(this.optionsControl);
            this.MinimumSize = new System.Drawing.Size(550, 545);
            this.Name = "AddressSearchingControl";
            this.Size = new System.Drawing.Size(550, 545);
            ((System.ComponentModel.ISupportInitialize)(this.optionsControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        public event EventHandler ElevationChecked
        {
            // Subscriptions are stored on the options panel's event rather than on this control.
            add { optionsControl.ElevationChecked += value; }
            remove { optionsControl.ElevationChecked -= value; }
        }
        
        public event EventHandler ApnChecked
        {
            add { optionsControl.ApnChecked += value; }
            remove { optionsControl.ApnChecked -= value; }
        }

        public event EventHandler StreetCenterlineCoordinatesChecked
        {
            add { optionsControl.StreetCenterlineCoordinatesChecked += value; }
            remove { optionsControl.StreetCenterlineCoordinatesChecked -= value; }
        }        
    }
}
