/*
 * Edits a stage's options held in a NameValueCollection: assigning Values loads the collection
 * into the controls, and SaveChanges writes the controls back into the same collection under fixed
 * keys. Context must be set before Values, because loading builds the database service from it.
 * During a load the change handlers are detached, so programmatic updates do not mark the editor
 * dirty. Afterwards any user change sets IsDirty, which raises ContentChanged for the host.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

using Common.Applications.DatabaseResource.Databases;
using Common.Applications.DatabaseResource.Interfaces;
using Elvizo.ESD.PlugIn.Geostan.DatabaseResources.EGM;
using GeoStanCommon;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup
{
	public class ReverseAPNLookupControl : ESD.Controls.UserControl
    {
        /// <summary>
        /// Held by reference, so SaveChanges writes into the very collection that was passed to
        /// Values.
        /// </summary>
        private NameValueCollection propertySet;
        private bool dirty;
        private System.Resources.ResourceManager locRM;
        private IPlugInContext context;

        private ESD.Controls.GroupLabel geocodingLabel;
        private Label latLonFormatLabel;
        private RadioButton integerRadioButton;
        private RadioButton decimalRadioButton;
        private ESD.Controls.GroupLabel outputFormatLabel;
        private CasingControl casingControl;
        private OutputDataControl outputDataControl;
        private CheckBox outputVerboseCheckBox;
        private DataSourceControl dataSourceControl;
        private CheckBox determineElevationCheckBox;
        private System.ComponentModel.Container components = null;
        private const string OUTPUT_CASING = "OutputCasing";
        private const string OUTPUT_VERBOSE = "OutputVerbose";
        private const string LAT_LON_FORMAT = "LatLonFormat";
        private const string RETRIEVE_ELEVATION = "RetrieveElevation";
        private const string DATA_SET = "Dataset";

        private const string DECIMAL = "Decimal";
        private const string INTEGER = "Integer";
        private const string YES = "Y";
        private const string NO = "N";

        #region INITIALIZATION(Constructors, Dispose, InitializeComponent()

        public ReverseAPNLookupControl()
		{
			// This call is required by the ControlsDesigner.
			InitializeComponent();

			// The base name must match the embedded string resources; GetString returns null for
			// any key it cannot find.
			locRM = new ResourceManager("Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup.ReverseAPNLookupStrings",
				GetType().Assembly);
		}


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
            this.geocodingLabel = new ESD.Controls.GroupLabel();
            this.latLonFormatLabel = new System.Windows.Forms.Label();
            this.integerRadioButton = new System.Windows.Forms.RadioButton();
            this.decimalRadioButton = new System.Windows.Forms.RadioButton();
            this.casingControl = new ESD.PlugIn.GeoStan.CasingControl();
            this.outputFormatLabel = new ESD.Controls.GroupLabel();
            this.outputVerboseCheckBox = new System.Windows.Forms.CheckBox();
            this.dataSourceControl = new GeoStanCommon.DataSourceControl();
            this.determineElevationCheckBox = new System.Windows.Forms.CheckBox();
            this.outputDataControl = new ESD.PlugIn.GeoStan.ReverseAPNLookup.OutputDataControl();
            ((System.ComponentModel.ISupportInitialize)(this.casingControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputDataControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // geocodingLabel
            // 
            this.geocodingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.geocodingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.geocodingLabel.Location = new System.Drawing.Point(10, 40);
            this.geocodingLabel.Name = "geocodingLabel";
            this.geocodingLabel.Size = new System.Drawing.Size(426, 25);
            this.geocodingLabel.TabIndex = 40;
            this.geocodingLabel.Text = "Geocoding";
            // 
            // latLonFormatLabel
            // 
            this.latLonFormatLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.latLonFormatLabel.Location = new System.Drawing.Point(20, 79);
            this.latLonFormatLabel.Name = "latLonFormatLabel";
            this.latLonFormatLabel.Size = new System.Drawing.Size(370, 15);
            this.latLonFormatLabel.TabIndex = 41;
            this.latLonFormatLabel.Text = "Latitude longitude format:";
            this.latLonFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // integerRadioButton
            // 
            this.integerRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.integerRadioButton.Location = new System.Drawing.Point(42, 119);
            this.integerRadioButton.Name = "integerRadioButton";
            this.integerRadioButton.Size = new System.Drawing.Size(320, 18);
            this.integerRadioButton.TabIndex = 2;
            this.integerRadioButton.Text = "Integer";
            this.integerRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // decimalRadioButton
            // 
            this.decimalRadioButton.Checked = true;
            this.decimalRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.decimalRadioButton.Location = new System.Drawing.Point(42, 99);
            this.decimalRadioButton.Name = "decimalRadioButton";
            this.decimalRadioButton.Size = new System.Drawing.Size(310, 18);
            this.decimalRadioButton.TabIndex = 2;
            this.decimalRadioButton.TabStop = true;
            this.decimalRadioButton.Text = "Decimal";
            this.decimalRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // casingControl
            // 
            this.casingControl.AutoSize = true;
            this.casingControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.casingControl.BackColor = System.Drawing.SystemColors.Control;
            this.casingControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.casingControl.Location = new System.Drawing.Point(18, 204);
            this.casingControl.MinimumSize = new System.Drawing.Size(175, 65);
            this.casingControl.Name = "casingControl";
            this.casingControl.Size = new System.Drawing.Size(175, 65);
            this.casingControl.TabIndex = 4;
            this.casingControl.Value = null;
            this.casingControl.ContentChanged += new System.EventHandler(this.ControlChanged);
            // 
            // outputFormatLabel
            // 
            this.outputFormatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.outputFormatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.outputFormatLabel.Location = new System.Drawing.Point(10, 173);
            this.outputFormatLabel.Name = "outputFormatLabel";
            this.outputFormatLabel.Size = new System.Drawing.Size(426, 25);
            this.outputFormatLabel.TabIndex = 47;
            this.outputFormatLabel.Text = "Output Format";
            // 
            // outputVerboseCheckBox
            // 
            this.outputVerboseCheckBox.Location = new System.Drawing.Point(22, 274);
            this.outputVerboseCheckBox.Name = "outputVerboseCheckBox";
            this.outputVerboseCheckBox.Size = new System.Drawing.Size(397, 18);
            this.outputVerboseCheckBox.TabIndex = 5;
            this.outputVerboseCheckBox.Text = "Return descriptions in output";
            this.outputVerboseCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // dataSourceControl
            // 
            this.dataSourceControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.dataSourceControl.AutoSize = true;
            this.dataSourceControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dataSourceControl.DatabaseLabel = "Database:";
            this.dataSourceControl.DatabaseService = null;
            this.dataSourceControl.Location = new System.Drawing.Point(7, 14);
            this.dataSourceControl.Margin = new System.Windows.Forms.Padding(0);
            this.dataSourceControl.Name = "dataSourceControl";
            this.dataSourceControl.Size = new System.Drawing.Size(332, 27);
            this.dataSourceControl.TabIndex = 1;
            // 
            // determineElevationCheckBox
            // 
            this.determineElevationCheckBox.AutoSize = true;
            this.determineElevationCheckBox.Location = new System.Drawing.Point(24, 143);
            this.determineElevationCheckBox.Name = "determineElevationCheckBox";
            this.determineElevationCheckBox.Size = new System.Drawing.Size(120, 17);
            this.determineElevationCheckBox.TabIndex = 3;
            this.determineElevationCheckBox.Text = "Determine elevation";
            this.determineElevationCheckBox.UseVisualStyleBackColor = true;
            this.determineElevationCheckBox.CheckedChanged += new System.EventHandler(this.ElevationChanged);
            // 
            // outputDataControl
            // 
            this.outputDataControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.outputDataControl.BackColor = System.Drawing.SystemColors.Control;
            this.outputDataControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outputDataControl.Location = new System.Drawing.Point(3, 298);
            this.outputDataControl.Name = "outputDataControl";
            this.outputDataControl.Size = new System.Drawing.Size(433, 218);
            this.outputDataControl.TabIndex = 6;
            this.outputDataControl.ContentChanged += new System.EventHandler(this.ControlChanged);
            // 
            // ReverseAPNLookupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.determineElevationCheckBox);
            this.Controls.Add(this.dataSourceControl);
            this.Controls.Add(this.outputVerboseCheckBox);
            this.Controls.Add(this.outputDataControl);
            this.Controls.Add(this.outputFormatLabel);
            this.Controls.Add(this.latLonFormatLabel);
            this.Controls.Add(this.integerRadioButton);
            this.Controls.Add(this.decimalRadioButton);
            this.Controls.Add(this.geocodingLabel);
            this.Controls.Add(this.casingControl);
            this.MinimumSize = new System.Drawing.Size(439, 528);
            this.Name = "ReverseAPNLookupControl";
            this.Size = new System.Drawing.Size(439, 528);
            this.Load += new System.EventHandler(this.ReverseAPNLookupControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.casingControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputDataControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		#endregion

		#region Public Properties
		internal NameValueCollection Values
		{
			set
			{
				// Assigning triggers a full reload of every control, so the collection must be
				// filled before it is passed in.
				propertySet = value;
				LoadData();
			}
			get
			{
				return propertySet;
			}
		}

		internal void SaveChanges()
		{
			// save database data
			propertySet[DATA_SET] = dataSourceControl.SaveData();

			// latlon format
			string latlonFormat;
			// Exactly one radio button is checked, so this writes Decimal or Integer, the same
			// strings LoadData reads back.
			if(decimalRadioButton.Checked)
				latlonFormat = DECIMAL;

			else
				latlonFormat = INTEGER;

			propertySet[LAT_LON_FORMAT] = latlonFormat;
			// casing
			casingControl.SaveChanges();
            propertySet[OUTPUT_CASING] = casingControl.Value;

			// output verbose
			string outputVerbose;
			if(outputVerboseCheckBox.Checked)
				outputVerbose = YES;

			else
				outputVerbose = NO;

			propertySet[OUTPUT_VERBOSE] = outputVerbose;

			// retrieve elevation
			string retrieveElevation;
			// MetadataProvider keeps the Elevation field only when this is Y; N drops it.
			if(determineElevationCheckBox.Checked)
				retrieveElevation = YES;

			else
				retrieveElevation = NO;

			propertySet[RETRIEVE_ELEVATION] = retrieveElevation;
			outputDataControl.SaveChanges();
		}

		internal bool IsDirty
		{
			set
			{
				dirty = value;
                // Only setting true notifies the host; clearing the flag is silent.
                if (dirty)
                {
                    OnContentChanged();
                }
			}
			get
			{
				return dirty;
			}
		}

		internal IPlugInContext Context
		{
			set
			{
				context = value;
			}
		}

        public bool HasSetDefaultValue
        {
            get
            {
                return dataSourceControl.HasSetDefaultValue;
            }
        }

		#endregion

		#region Public Methods
        public event EventHandler ContentChanged;		
		#endregion

		#region Private Methods
		private void LoadDatabases()
		{   
			// A new database service is built from context on each call, and this runs from both
			// LoadData and the Load event.
			IDatabaseService dbService = new EGMDatabaseService(context);

			dataSourceControl.DatabaseService = dbService;
            dataSourceControl.Initialize(context);
			dataSourceControl.LoadData(propertySet[DATA_SET]);
		}

		private void LoadData()
		{
			// Handlers come off first so the programmatic updates below do not set IsDirty.
			DisabledControlEvents();
			LoadSchema();
			LoadDatabases();

			outputVerboseCheckBox.Text = locRM.GetString("OutputVerboseCheckBox");

			string latLonFormat = propertySet[LAT_LON_FORMAT];
			// Empty and missing values both end on the Decimal button; only an exact "Integer"
			// selects the other one.
			if(latLonFormat == "")
				latLonFormat = DECIMAL;

			// latlon format
			if(latLonFormat == INTEGER)
				integerRadioButton.Checked = true;

			else
				decimalRadioButton.Checked = true;

			// casing
			casingControl.Value = propertySet[OUTPUT_CASING];
            casingControl.LoadData();

			// output verbose
			string outputVerbose = propertySet[OUTPUT_VERBOSE];
			// Only an exact Y checks the box; a missing key gives null and leaves it unchecked.
			outputVerboseCheckBox.Checked = (outputVerbose != null && outputVerbose == YES);

			// output record type
			outputDataControl.Values = propertySet;
			outputDataControl.Context = context;
			outputDataControl.LoadData();


			// retrieve elevation
			string retrieveElevation = propertySet[RETRIEVE_ELEVATION];
			determineElevationCheckBox.Checked = (retrieveElevation != null && retrieveElevation == YES);

			// This is set while handlers are still detached, so the host is notified only when the
			// data source chose a default, not because of the loads above.
			IsDirty = dataSourceControl.HasSetDefaultValue;
			// Handlers from InitializeComponent were removed once above and are added once here,
			// so each stays subscribed once. dataSourceControl has no designer subscription, so
			// its first removal does nothing and it also ends with one.
			EnableControlEvents();
		}

		/// <summary>
		/// Resource managers are assigned before each child's LoadSchema, because those schemas
		/// read their localized text from them.
		/// </summary>
		private void LoadSchema()
		{
			SetupDefaultLabels();

			// casing
			casingControl.ResourceManager = locRM;
			casingControl.LoadSchema();

			// output record type
			outputDataControl.ResourceManager = locRM;
			outputDataControl.LoadSchema();
		}

		public void SetupDefaultLabels()
		{
			// latlon format
			latLonFormatLabel.Text = locRM.GetString("LatLonFormatLabel");
			integerRadioButton.Text = locRM.GetString("IntegerRadioButton");
			decimalRadioButton.Text = locRM.GetString("DecimalRadioButton");

			geocodingLabel.Text = locRM.GetString("GeocodingLabel");
			outputFormatLabel.Text = locRM.GetString("OutputFormatLabel");
			outputVerboseCheckBox.Text = locRM.GetString("OutputVerboseCheckBox");

			determineElevationCheckBox.Text = locRM.GetString("DetermineElevation");
		}

		private void ControlChanged(object sender, EventArgs e)
		{
			IsDirty = true;
		}

		private void EnableControlEvents()
		{
			dataSourceControl.ContentChanged += new EventHandler(this.ControlChanged);
			integerRadioButton.CheckedChanged += new EventHandler(this.ControlChanged);
			decimalRadioButton.CheckedChanged += new EventHandler(this.ControlChanged);
			casingControl.ContentChanged += new EventHandler(this.ControlChanged);
			outputVerboseCheckBox.CheckedChanged += new EventHandler(this.ControlChanged);
			outputDataControl.ContentChanged += new EventHandler(this.ControlChanged);
			determineElevationCheckBox.CheckedChanged += new EventHandler(this.ElevationChanged);

		}

		private void DisabledControlEvents()
		{
			dataSourceControl.ContentChanged -= new EventHandler(this.ControlChanged);
			integerRadioButton.CheckedChanged -= new EventHandler(this.ControlChanged);
			decimalRadioButton.CheckedChanged -= new EventHandler(this.ControlChanged);
			casingControl.ContentChanged -= new EventHandler(this.ControlChanged);
			outputVerboseCheckBox.CheckedChanged -= new EventHandler(this.ControlChanged);
			outputDataControl.ContentChanged -= new EventHandler(this.ControlChanged);
			determineElevationCheckBox.CheckedChanged -= new EventHandler(this.ElevationChanged);

		}

        private void OnContentChanged()
        {
            if (ContentChanged != null)
            {
                // Raised with null sender and arguments, so handlers cannot tell which control
                // changed.
                ContentChanged(null, null);
            }
        }

		#endregion

        /// <summary>
        /// Marks the editor dirty and, when the box is checked, also ticks the 'L' record type.
        /// Unchecking leaves that item as it is.
        /// </summary>
        private void ElevationChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);

            if (determineElevationCheckBox.Checked)
            {
                outputDataControl.CheckLatitudeLongitude();
            }
        }

        private void dataSourceControl_ContentChanged(object sender, EventArgs e)
        {
            OnContentChanged();
        }

        private void ReverseAPNLookupControl_Load(object sender, EventArgs e)
        {
            // Runs the database setup again when the control loads, reading the Dataset entry from
            // the current options.
            this.LoadDatabases();
        }
    }
}
