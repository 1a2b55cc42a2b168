using System;
using System.Collections.Specialized;
using GeoStanCommon;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSLocation
{
	/// <summary>
	/// The MatchingOptions page, a wrapper that passes data, schema, saving and validation to
	/// MatchingControl.
	/// </summary>
	public class MatchingOptionsControl : System.Windows.Forms.UserControl, IProductPlugInControl, IValidation
	{
		#region Member Elements

		bool loading = false;
		bool dirty = false;

		private System.Resources.ResourceManager locRM = null;
		private IPlugInContext context = null;
		private NameValueCollection propertySet = null;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private MatchingControl matchingControl;

		#endregion

		#region Public Event Handlers

		/// <summary>
		/// Raised with this as sender and empty args.
		/// </summary>
		public event System.EventHandler ContentChanged;

		/// <summary>
		/// These accessors attach handlers to matchingControl itself, so removing one needs the
		/// same delegate that was added.
		/// </summary>
		public event System.EventHandler ApnChecked
		{
			add { this.matchingControl.ApnChecked += value; }
			remove { this.matchingControl.ApnChecked -= value; }
		}

		public event System.EventHandler DpvChecked
		{
			add { this.matchingControl.DpvChecked += value; }
			remove { this.matchingControl.DpvChecked -= value; }
		}

		public event System.EventHandler LacsChecked
		{
			add { this.matchingControl.LacsChecked += value; }
			remove { this.matchingControl.LacsChecked -= value; }
		}

		public event System.EventHandler CASSChecked
		{
			add { this.matchingControl.CASSChecked += value; }
			remove { this.matchingControl.CASSChecked -= value; }
		}
		#endregion

		public MatchingOptionsControl()
		{
			InitializeComponent();
			EnableControlEvents();
		}

		#region Private Event Functions

		private void DisableControlEvents()
		{
			this.matchingControl.ContentChanged -= new System.EventHandler(this.ControlChanged);
		}

		private void EnableControlEvents()
		{
			this.matchingControl.ContentChanged += new System.EventHandler(this.ControlChanged);
		}

		private bool IsDirty
		{
			set
			{
				dirty = value;
				// While loading is true, changes caused by LoadData or LoadSchema are not
				// reported.
				if (dirty && !loading)
					OnContentChanged();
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

		#endregion

		#region Public Custom Functions

		/// <summary>
		/// DPV and LACS availability come from the static flags of AddressSearchingControl. The
		/// parent loads pages in sorted key order, AddressOptions before MatchingOptions, so the
		/// flags are current when LoadData reaches this page.
		/// </summary>
		public void UpdateDatabaseDependentControls()
		{
			this.matchingControl.EnableDpv(AddressSearchingControl.isDpvFieldSupported());
			this.matchingControl.EnableLacs(AddressSearchingControl.isLacsFieldSupported());
		}

		/// <summary>
		/// The database property collection for this plugin.
		/// </summary>
		public NameValueCollection Values
		{
			set 
			{ 
				this.propertySet = value; 
			}
		}

		/// <summary>
		/// The resource manager provided by the application.  Must be set 
		/// before calling LoadSchema or LoadData.
		/// </summary>
		public System.Resources.ResourceManager ResourceManager
		{
			set 
			{ 
				this.locRM = value; 
			}
		}

		/// <summary>
		/// The PlugInContext provided by the application.  Must be set before calling
		/// LoadSchema or LoadData.
		/// </summary>
		public IPlugInContext Context
		{
			set 
			{ 
				this.context = value;
			}
		}

		/// <summary> 
		/// Load data from propertySet into the controls.
		/// </summary>
		public void LoadData()
		{
			loading = true;

			// Values and Context must be set before LoadData. They are passed to matchingControl
			// unchanged.
			this.matchingControl.Values = this.propertySet;
			this.matchingControl.Context = this.context;

			this.matchingControl.LoadData();

			// Runs after the stored values load, so enablement reflects the current database.
			UpdateDatabaseDependentControls();
			loading = false;
		}

		/// <summary>
		/// Gets the schema to fill the controls.
		/// </summary>
		public void LoadSchema()
		{
			loading = true;
                        
			// The resource manager must be set before LoadSchema.
			this.matchingControl.ResourceManager = this.locRM;

			this.matchingControl.LoadSchema();

			loading = false;
		}

		/// <summary> 
		/// Save the changes the user has made to the database property
		/// collection locally.
		/// </summary>
		public void SaveChanges()
		{
			// Changes go into the property set shared with the other pages.
			this.matchingControl.SaveChanges();
		}

		/// <summary>
		/// The validation test for this control
		/// </summary>
		public bool IsValidated
		{
			get
			{
				if (!this.matchingControl.IsValidated)
					return false;
			
				return true;
			}
		}

		/// <summary>
		/// Any error associated with this control
		/// </summary>
		public string GetError
		{
			get
			{
				return this.matchingControl.GetError;
			}
		}

		#endregion

		#region Dispose Function
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.matchingControl = new Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.MatchingControl();
            ((System.ComponentModel.ISupportInitialize)(this.matchingControl)).BeginInit();
            this.SuspendLayout();
            // 
            // matchingControl
            // 
            this.matchingControl.AutoSize = true;
            this.matchingControl.BackColor = System.Drawing.SystemColors.Control;
            this.matchingControl.ExactMatchAddressNumber = false;
            this.matchingControl.ExactMatchAddressNumberEnable = false;
            this.matchingControl.ExactMatchCity = false;
            this.matchingControl.ExactMatchCityEnable = false;
            this.matchingControl.ExactMatchInput = false;
            this.matchingControl.ExactMatchInputEnable = false;
            this.matchingControl.ExactMatchPostalCode = false;
            this.matchingControl.ExactMatchPostalCodeEnable = false;
            this.matchingControl.ExactMatchStateProvince = false;
            this.matchingControl.ExactMatchStateProvinceEnable = false;
            this.matchingControl.ExactMatchStreet = false;
            this.matchingControl.ExactMatchStreetEnable = false;
            this.matchingControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.matchingControl.Location = new System.Drawing.Point(2, 0);
            this.matchingControl.Name = "matchingControl";
            this.matchingControl.Size = new System.Drawing.Size(624, 421);
            this.matchingControl.TabIndex = 11;
            // 
            // MatchingOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.matchingControl);
            this.Name = "MatchingOptionsControl";
            this.Size = new System.Drawing.Size(639, 500);
            ((System.ComponentModel.ISupportInitialize)(this.matchingControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    #region Enum types - globally defined in this assembly.

    /// <summary>
    /// Each value is a character code held in a ushort, e.g. (char)OutputDataType.DPV == 'D'. Codes
    /// are not always initials: CenterlineProjection is 'N' and Alias is 'Y'.
    /// </summary>
    public enum OutputDataType : ushort
    {
        BlockAddress = 'B',
        Census = 'C',
        DPV = 'D',
        ParsedElements = 'E',
        PostalData = 'P',
        LatitudeLongitude = 'L',
        Range = 'R',
        Segment = 'S',
        CenterlineProjection = 'N',
        Qualifiers = 'Q',
        Auxiliary = 'X',
        GeoConfidence = 'Z',
        Alias = 'Y',
        MLDExtendedAttributes = 'M'
    }

    /// <summary>
    /// The names are keys for the pages, the explorer bar items and the label strings, so renaming
    /// one means changing the designer keys and resources too. Declaration order does not set page
    /// order, since pages are kept in a SortedList.
    /// </summary>
    public enum PlugInType
    {
        // This enumerated value is set to 0 for backwards compatibility.
        AddressOptions = 0,

        OutputData,
        OutputFormat,
        MatchingOptions,
    }

    /// <summary>
    /// Options for whether to parse an input location as an address or point of interest
    /// </summary>
    ///
    public enum AddressPreferenceType
    {
        PreferBottom = 0,
        PreferStreetAddress = 1,
        PreferPOBox = 2
    }

    /// <summary>
    /// Options for whether to match firmnames
    /// </summary>
    ///
    public enum FirmnameMatchPreferenceType
    {
        Never = 0,
        OnAddressLineFail = 1,
        Always = 2
    }

    /// <summary>
    /// Options for the available modes of matching
    /// </summary>
    ///
    public enum MatchModeType
    {
        Custom=0,
        Exact=1,
        Close =2,
        Relax=3,
        Interactive=4,
        CASS=5
    }

    /// <summary>
    /// Options for trying to geocode a feature centroid
    /// </summary>
    ///
    public enum CentroidPreferenceType
    {
        NoCentroids = 0,
        AddressUnavailable = 1,
        AllCentroids = 2,
	None  = 3
    }
    ///<summary>
    ///For the parameter indicating which search area to use
    ///</summary>
    ///
    public enum SearchAreaType
    {
        FIND_SEARCH_AREA_DEFAULT = 0,
        FIND_SEARCH_AREA_FINANCE = 1,
        FIND_SEARCH_AREA_CITY = 2,
        FIND_SEARCH_AREA_EXPANDED = 3,
        FIND_EXPND_SRCH_LIM_TO_STATE = 4
    }
    #endregion
}
