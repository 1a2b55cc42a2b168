/*
 * Builds a composite settings panel that holds a data source picker, a matching panel and an
 * options panel, and passes the plug-in lifecycle calls on to them. LoadSchema hands the resource
 * manager to the matching and options panels. LoadData first loads the databases into the picker
 * from the saved "Dataset" value, then gives the same property collection and context to both
 * panels. SaveChanges writes the dataset choice and has each panel write its own keys into that
 * same collection. ContentChanged events from the child controls are merged into this control's
 * ContentChanged, which stays silent while a load is running, so Values and Context must be set
 * before LoadData and ResourceManager before LoadSchema.
 */
using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.PlugIn.Geostan.DatabaseResources.EGM;
using GeoStanCommon;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using Elvizo.ESD.PlugIn.Geostan.DatabaseResources;
using System.Resources;
using Common.Applications.DatabaseResource.Interfaces;


namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	/// <summary>
	/// Summary description for AddressSearchingControl.
	/// </summary>
	public class AddressSearchingControl : Elvizo.ESD.Controls.UserControl, IProductPlugInControl, IDatabasesLoad
	{
		/// <summary>
		/// Raised for any edit in a child control, but not while LoadData or LoadSchema is running.
		/// </summary>
		public event EventHandler ContentChanged;
		/// <summary>
		/// Key in the shared property collection that holds the data source picker's saved value;
		/// LoadDatabases reads it and SaveChanges writes it.
		/// </summary>
		private const string DATA_SET = "Dataset";

		private bool dirty;
		private ResourceManager locRM;
		private IPlugInContext context;
		private NameValueCollection propertySet;

		/// <summary>
		/// While true, child change events fired by setting values in code are not passed on as
		/// ContentChanged.
		/// </summary>
		private bool loading;

		/// <summary>
		/// Subscribers are attached straight to the options panel, which InitializeComponent
		/// creates in the constructor.
		/// </summary>
		public event EventHandler ApnChecked
		{
			add { optionsControl.ApnChecked += value; }
			remove { optionsControl.ApnChecked -= value;}
		}

		public event EventHandler ElevationChecked
		{
			add { optionsControl.ElevationChecked += value; }
			remove { optionsControl.ElevationChecked -= value;}
		}



		public AddressSearchingControl()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the child control fields are null until it
			// has run.
			EnableControlEvents();
		}

		private void DisableControlEvents() 
		{
			dataSourceControl.ContentChanged -= this.ControlChanged;
			matchingControl.ContentChanged -= this.ControlChanged;
			optionsControl.ContentChanged -= this.ControlChanged;
		}

		private void EnableControlEvents()
		{
			dataSourceControl.ContentChanged += this.ControlChanged;
			matchingControl.ContentChanged += this.ControlChanged;
			optionsControl.ContentChanged += this.ControlChanged;
		}

		/// <summary>
		/// Setting true raises ContentChanged unless a load is in progress; the flag is still
		/// stored during loading.
		/// </summary>
		private bool IsDirty 
		{
			set 
			{
				dirty = value;
				if (dirty && !loading)
					OnContentChanged();
			}
		}

		private void  ControlChanged(object sender, System.EventArgs e) 
		{
			IsDirty = true;
		}

		private void OnContentChanged()
		{
			if (ContentChanged != null)
				ContentChanged(this, System.EventArgs.Empty);
		}

		private void SetupDefaultLabels() 
		{
		}

		#region IPlugInControl Members

		/// <summary>
		/// Set the property set
		/// </summary>
		public NameValueCollection Values 
		{
			set { propertySet = value; }
		}

		/// <summary>
		/// Set Resource Manager
		/// </summary>
		public ResourceManager ResourceManager
		{
			set { locRM = value; }
		}


		/// <summary>
		/// Set the context
		/// </summary>
		public IPlugInContext Context 
		{
			set {context = value; }
		}

		/// <summary>
		/// Load data from the pluin data store and apply to controls
		/// </summary>
		public void LoadData()
		{
			// Set before any child is loaded, so the value changes made while loading do not reach
			// the host as edits.
			loading = true;
			// Runs first and reads both propertySet and context, so Values and Context must
			// already be set.
			LoadDatabases();
			// Both panels get the same collection instance, so their later SaveChanges calls write
			// into the collection this control saves to.
			matchingControl.Values = propertySet;
			matchingControl.Context = context;
			matchingControl.LoadData();
			optionsControl.Values = propertySet;
			optionsControl.Context = context;
			optionsControl.LoadData();

			loading = false;
		}

		/// <summary>
		/// Load schema and configure controls
		/// </summary>
		public void LoadSchema()
		{
			loading = true;

			SetupDefaultLabels();

			matchingControl.ResourceManager = locRM;
			matchingControl.LoadSchema();
			optionsControl.ResourceManager = locRM;
			optionsControl.LoadSchema();

			loading = false;
		}

		/// <summary>
		/// Save changes back to the datastore
		/// </summary>
		public void SaveChanges()
		{
			// The picker's value is stored under "Dataset"; the two panels then add their own keys
			// to the same collection.
			propertySet[DATA_SET] = dataSourceControl.SaveData();
			optionsControl.SaveChanges();
			matchingControl.SaveChanges();
		}

		public bool HasSetDefaultValue 
		{
			get { return dataSourceControl.HasSetDefaultValue; }
		}
		
		#endregion



		private void dataSourceControl_ContentChanged(object sender, System.EventArgs e)
		{
			OnContentChanged();
		}

		#region IDatabasesLoad Members

		/// <summary>
		/// Creates a new database service from the current context on every call, hands it to the
		/// picker, then initializes the picker and loads the saved dataset value.
		/// </summary>
		public void LoadDatabases()
		{
			IDatabaseService dbService = new EGMDatabaseService(context);
			dataSourceControl.DatabaseService = dbService;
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
				if (components != null) 
					components.Dispose();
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
            this.matchingControl = new Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.MatchingControl();
            this.optionsControl = new Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.OptionsControl();
            this.matchingControl.setOptionsControl(optionsControl);
            ((System.ComponentModel.ISupportInitialize)(this.matchingControl)).BeginInit();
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
            this.dataSourceControl.Location = new System.Drawing.Point(5, 11);
            this.dataSourceControl.Margin = new System.Windows.Forms.Padding(0);
            this.dataSourceControl.Name = "dataSourceControl";
            this.dataSourceControl.Size = new System.Drawing.Size(332, 27);
            this.dataSourceControl.TabIndex = 2;
            // 
            // matchingControl
            // 
            this.matchingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.matchingControl.BackColor = System.Drawing.SystemColors.Control;
            this.matchingControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.matchingControl.Location = new System.Drawing.Point(0, 33);
            this.matchingControl.Name = "matchingControl";
            this.matchingControl.Size = new System.Drawing.Size(438, 156);
            this.matchingControl.TabIndex = 3;
            // 
            // optionsControl
            // 
            this.optionsControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsControl.BackColor = System.Drawing.SystemColors.Control;
            this.optionsControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optionsControl.Location = new System.Drawing.Point(0, 189);
            this.optionsControl.Name = "optionsControl";
            this.optionsControl.Size = new System.Drawing.Size(438, 500);
            this.optionsControl.TabIndex = 4;
            // 
            // AddressSearchingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.dataSourceControl);
            this.Controls.Add(this.matchingControl);
            this.Controls.Add(this.optionsControl);
            this.MinimumSize = new System.Drawing.Size(447, 481);
            this.Name = "AddressSearchingControl";
            this.Size = new System.Drawing.Size(447, 700);
            ((System.ComponentModel.ISupportInitialize)(this.matchingControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in InitializeComponent and given a reference to optionsControl, so distance
        /// edits are copied into the options panel.
        /// </summary>
        private MatchingControl matchingControl;
        private OptionsControl optionsControl;
        private DataSourceControl dataSourceControl;


	}
}
