/*
 * Provides the editing panel for address search settings: a search distance in a numeric editor
 * and four check boxes for the kinds of nearest match. LoadSchema applies localized labels and
 * distance bounds from the resource manager. LoadData sets the controls from whichever keys are
 * present in the shared collection. SaveChanges writes all five keys back, with the flags stored
 * as "Y" or "N". Check box and distance edits raise ContentChanged unless a load is running, and
 * distance edits are also copied into the options panel once one is attached through
 * setOptionsControl.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	/// <summary>
	/// Summary description for MatchingControl.
	/// </summary>
	public class MatchingControl : Elvizo.ESD.Controls.UserControl
	{
		/// <summary>
		/// Raised with String.Empty as the sender rather than this control; the parent ignores the
		/// sender.
		/// </summary>
		public event EventHandler ContentChanged;

		//Data element keys
		public const string SEARCH_DISTANCE = "SearchDistance";
		/// <summary>
		/// Keys in the shared property collection; each check box is stored under one of them as
		/// "Y" or "N".
		/// </summary>
		public const string FIND_NEAREST_ADDRESS = "FindNearestAddress";
		public const string FIND_NEAREST_INTERSECTION = "FindNearestIntersection";
		public const string FIND_NEAREST_UNRANGED = "FindNearestUnranged";
		public const string FIND_CLOSEST_POINT = "FindClosestPoint";

		/// <summary>
		/// Used when the stored distance is an empty string; the designer also starts the editor at
		/// 150.
		/// </summary>
		private const string SEARCH_DISTANCE_DEFAULT_VAL = "150";
		
		//other literals
		private const char PROMPT_CHAR = '\0'; 
		/// <summary>
		/// LoadData treats only an exact "N" as unchecked, so "Y", lower-case "n" or any other text
		/// leaves the box checked.
		/// </summary>
		private const string YES = "Y";
        private const string NO = "N";

		//Local ivars
		private NameValueCollection propertySet;
		private bool dirty;
		private System.Resources.ResourceManager locRM;
		private Elvizo.ESD.Controls.Label distanceLabel;
		private System.Windows.Forms.Label unitLabel;
		private NumericEditor distanceNumericEditor;
        private System.Windows.Forms.CheckBox nearestUnrangedCheckbox;
		private System.Windows.Forms.CheckBox nearestAddressCheckBox;
        private System.Windows.Forms.CheckBox nearestIntersectionCheckBox;
		private GroupLabel groupLabel1;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.CheckBox closestPointCheckBox;
		private bool loading;
		/// <summary>
		/// Stays null until setOptionsControl is called; DistanceChanged checks for this.
		/// </summary>
		private OptionsControl optionsControl;

        
		public MatchingControl()
		{
			InitializeComponent();
		}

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

		#region Designer generated code

        /// <summary>
        /// Designer defaults: all four boxes are checked and the distance is 150 within 0 to 5280,
        /// until LoadSchema replaces the bounds and labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.nearestUnrangedCheckbox = new System.Windows.Forms.CheckBox();
            this.nearestAddressCheckBox = new System.Windows.Forms.CheckBox();
            this.nearestIntersectionCheckBox = new System.Windows.Forms.CheckBox();
            this.distanceNumericEditor = new Elvizo.ESD.Controls.NumericEditor();
            this.distanceLabel = new Elvizo.ESD.Controls.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.groupLabel1 = new Elvizo.ESD.Controls.GroupLabel();
            this.closestPointCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.distanceNumericEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // nearestUnrangedCheckbox
            // 
            this.nearestUnrangedCheckbox.Checked = true;
            this.nearestUnrangedCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nearestUnrangedCheckbox.Location = new System.Drawing.Point(18, 103);
            this.nearestUnrangedCheckbox.Name = "nearestUnrangedCheckbox";
            this.nearestUnrangedCheckbox.Size = new System.Drawing.Size(221, 18);
            this.nearestUnrangedCheckbox.TabIndex = 25;
            this.nearestUnrangedCheckbox.Text = "Nearest unranged";
            this.nearestUnrangedCheckbox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // nearestAddressCheckBox
            // 
            this.nearestAddressCheckBox.Checked = true;
            this.nearestAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nearestAddressCheckBox.Location = new System.Drawing.Point(18, 84);
            this.nearestAddressCheckBox.Name = "nearestAddressCheckBox";
            this.nearestAddressCheckBox.Size = new System.Drawing.Size(221, 18);
            this.nearestAddressCheckBox.TabIndex = 24;
            this.nearestAddressCheckBox.Text = "Nearest interpolated address";
            this.nearestAddressCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // nearestIntersectionCheckBox
            // 
            this.nearestIntersectionCheckBox.Checked = true;
            this.nearestIntersectionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nearestIntersectionCheckBox.Location = new System.Drawing.Point(18, 122);
            this.nearestIntersectionCheckBox.Name = "nearestIntersectionCheckBox";
            this.nearestIntersectionCheckBox.Size = new System.Drawing.Size(221, 18);
            this.nearestIntersectionCheckBox.TabIndex = 26;
            this.nearestIntersectionCheckBox.Text = "Nearest intersection";
            this.nearestIntersectionCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // distanceNumericEditor
            // 
            this.distanceNumericEditor.AlwaysInEditMode = true;
            this.distanceNumericEditor.Location = new System.Drawing.Point(147, 42);
            this.distanceNumericEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.distanceNumericEditor.MaxValue = 5280;
            this.distanceNumericEditor.MinValue = 0;
            this.distanceNumericEditor.Name = "distanceNumericEditor";
            this.distanceNumericEditor.PromptChar = ' ';
            this.distanceNumericEditor.Size = new System.Drawing.Size(90, 21);
            this.distanceNumericEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.distanceNumericEditor.TabIndex = 22;
            this.distanceNumericEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.distanceNumericEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.distanceNumericEditor.Value = 150;
            this.distanceNumericEditor.ValueChanged += new System.EventHandler(this.DistanceChanged);
            // 
            // distanceLabel
            // 
            this.distanceLabel.Location = new System.Drawing.Point(18, 44);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(123, 20);
            this.distanceLabel.TabIndex = 1;
            this.distanceLabel.Text = "Search distance:";
            this.distanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(242, 42);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(290, 20);
            this.unitLabel.TabIndex = 3;
            this.unitLabel.Text = "Feet";
            this.unitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupLabel1
            // 
            this.groupLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupLabel1.Location = new System.Drawing.Point(8, 8);
            this.groupLabel1.Name = "groupLabel1";
            this.groupLabel1.Size = new System.Drawing.Size(530, 25);
            this.groupLabel1.TabIndex = 37;
            this.groupLabel1.Text = "Address Searching";
            // 
            // closestPointCheckBox
            // 
            this.closestPointCheckBox.Checked = true;
            this.closestPointCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closestPointCheckBox.Location = new System.Drawing.Point(18, 65);
            this.closestPointCheckBox.Name = "closestPointCheckBox";
            this.closestPointCheckBox.Size = new System.Drawing.Size(221, 18);
            this.closestPointCheckBox.TabIndex = 23;
            this.closestPointCheckBox.Text = "Nearest point level address";
            this.closestPointCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // MatchingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.closestPointCheckBox);
            this.Controls.Add(this.groupLabel1);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.distanceNumericEditor);
            this.Controls.Add(this.distanceLabel);
            this.Controls.Add(this.nearestIntersectionCheckBox);
            this.Controls.Add(this.nearestUnrangedCheckbox);
            this.Controls.Add(this.nearestAddressCheckBox);
            this.Name = "MatchingControl";
            this.Size = new System.Drawing.Size(533, 155);
            ((System.ComponentModel.ISupportInitialize)(this.distanceNumericEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region IPluginControl Members

		/// <summary>
		/// Set from property set
		/// </summary>
		public NameValueCollection Values 
		{
			set { propertySet = value; }
		}

		/// <summary>
		/// Set the resource manager
		/// </summary>
		public ResourceManager ResourceManager 
		{
			set { locRM = value; }
		}

		/// <summary>
		/// The assigned context is discarded; this panel does not use it.
		/// </summary>
		public IPlugInContext Context 
		{
			set {  }
		}


		/// <summary>
		/// Load data from plugin data store to controls
		/// </summary>
		public void LoadData()
		{
			loading = true;
			

			string temp;
			// Only keys that are present are visited, so a missing key leaves its control at its
			// current value, for example the designer's checked state.
			foreach (string key in propertySet.Keys)
			{
				switch (key) 
                {
					case FIND_NEAREST_ADDRESS:
					{
						// Checked first, then unchecked only for "N"; a stored "Y" or any other
						// value gives a checked box.
						nearestAddressCheckBox.Checked = true;
						temp = propertySet[key];
						if (temp == NO)
							nearestAddressCheckBox.Checked = false;
						break;
					}

					case FIND_NEAREST_INTERSECTION:
					{
						 nearestIntersectionCheckBox.Checked = true;
						temp = propertySet[key];
						if (temp == NO)
							 nearestIntersectionCheckBox.Checked = false;
						break;
					}

					case FIND_NEAREST_UNRANGED:
					{
						nearestUnrangedCheckbox.Checked = true;
						temp = propertySet[key];
						if (temp == NO)
							nearestUnrangedCheckbox.Checked = false;
						break;
					}

					case FIND_CLOSEST_POINT:
					{
						closestPointCheckBox.Checked = true;
						temp = propertySet[key];
						if (temp == NO)
							closestPointCheckBox.Checked = false;
						break;
					}

					case SEARCH_DISTANCE:
					{
						temp = propertySet[key];
						// An empty stored distance falls back to "150"; a key that is absent never
						// reaches this branch.
						if (temp == "")
							distanceNumericEditor.Value = SEARCH_DISTANCE_DEFAULT_VAL;
						else
							distanceNumericEditor.Value = temp;
						break;
					}
				} // end switch
			} // end foreach

			loading = false;
		}

		/// <summary>
		/// Load the definitions from the resources -- any configuration changes go here
		/// </summary>
		public void LoadSchema()
		{
			loading = true;
			// Needs locRM to be set already, because every label text is looked up in it.
			SetupDefaultLabels();

			// Replaces the space prompt character set by the designer.
			distanceNumericEditor.PromptChar = PROMPT_CHAR;
			// The bounds come from resource strings; text that is not numeric makes
			// Convert.ToInt32 throw a FormatException.
			distanceNumericEditor.MinValue = Convert.ToInt32(locRM.GetString("DistanceMinValue"));
			distanceNumericEditor.MaxValue = Convert.ToInt32(locRM.GetString("DistanceMaxValue"));
			loading = false;
		}

		/// <summary>
		/// Save changes to plugin datastore
		/// </summary>
		public void SaveChanges()
		{
			string temp;

			// The distance is saved as the editor value's ToString text, which LoadData later
			// assigns back as a string.
			temp = distanceNumericEditor.Value.ToString();
			propertySet[SEARCH_DISTANCE] = temp;

			// Every key is written on each save, so after a save all five keys are present in the
			// collection.
			temp = nearestAddressCheckBox.Checked ? YES: NO;
			propertySet[FIND_NEAREST_ADDRESS] = temp;

			temp = nearestIntersectionCheckBox.Checked ? YES: NO;
			propertySet[FIND_NEAREST_INTERSECTION] = temp;

			temp = nearestUnrangedCheckbox.Checked ? YES: NO;
			propertySet[FIND_NEAREST_UNRANGED] = temp;

            temp = closestPointCheckBox.Checked ? YES : NO;
            propertySet[FIND_CLOSEST_POINT] = temp;
		}
		
		#endregion

		private bool IsDirty
		{
			set 
			{
				dirty = value;
				if (dirty && !loading)
					OnContentChanged();
			}
		}

		/// <summary>
		/// Copies the value to the options panel even during loading, because only ContentChanged
		/// depends on the loading flag; this keeps the two panels in step after LoadData.
		/// </summary>
		private void DistanceChanged(object sender, EventArgs e) 
		{
			ControlChanged(sender, e);
			if (optionsControl != null)
				optionsControl.SearchDistance = distanceNumericEditor.Value.ToString();
		}

		/// <summary>
		/// Called from the parent's InitializeComponent before any load, so distance changes from
		/// that point on are copied.
		/// </summary>
		public void setOptionsControl (OptionsControl control) 
		{
			optionsControl = control;
		}

		private void  ControlChanged(object sender, System.EventArgs e) 
		{
			IsDirty = true;
		}

		public void OnContentChanged()
		{
			if (ContentChanged != null)
				ContentChanged(String.Empty, EventArgs.Empty);
		}

		/// <summary>
		/// Each control's text is fetched by resource key; these texts replace the designer's
		/// English defaults.
		/// </summary>
		private void SetupDefaultLabels() 
		{
			distanceLabel.Text = locRM.GetString("DistanceLabel");
			unitLabel.Text = locRM.GetString("DistanceUnitLabel");

			#region Nearest match options

			nearestAddressCheckBox.Text = locRM.GetString("NearestAddressCheckBox");
			nearestIntersectionCheckBox.Text = locRM.GetString("NearestIntersectionCheckBox");
			nearestUnrangedCheckbox.Text = locRM.GetString("NearestUnrangedCheckbox");

			#endregion

			#region Group Labels

			groupLabel1.Text = locRM.GetString("AddMatchingLabel");

			#endregion
			closestPointCheckBox.Text = locRM.GetString("ClosestPointCheckBox");
		}
	}
}
