namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	using System;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Resources;

	using Elvizo.ESD.Controls;
	using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

	/// <summary>
	/// Edits two options in the shared collection: "OutputCasing", which the casing control
	/// supplies, and "OutputVerbose", stored as "Y" or "N".
	/// </summary>
	public class OutputFormatControl : UserControl, IProductPlugInControl
	{
		private const string OUTPUT_CASING = "OutputCasing";
		private const string OUTPUT_VERBOSE = "OutputVerbose";
		private const string YES = "Y";
		private const string NO = "N";

		private System.Windows.Forms.CheckBox outputVerboseCheckBox;
		private NameValueCollection propertySet;
		private bool dirty;

		private CasingControl casingControl;

		private ResourceManager locRM;
		private Elvizo.ESD.Controls.GroupLabel groupLabel1;
		private System.ComponentModel.Container components = null;

		private bool loading = false;
		public event System.EventHandler ContentChanged;
		
		#region PlugIn Control Overrides

		public OutputFormatControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.casingControl = new CasingControl();
            this.outputVerboseCheckBox = new System.Windows.Forms.CheckBox();
            this.groupLabel1 = new Elvizo.ESD.Controls.GroupLabel();
            ((System.ComponentModel.ISupportInitialize)(this.casingControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // casingControl
            // 
            this.casingControl.AutoSize = true;
            this.casingControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.casingControl.BackColor = System.Drawing.SystemColors.Control;
            this.casingControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.casingControl.Location = new System.Drawing.Point(12, 40);
            this.casingControl.MinimumSize = new System.Drawing.Size(175, 65);
            this.casingControl.Name = "casingControl";
            this.casingControl.Padding = new System.Windows.Forms.Padding(2);
            this.casingControl.Size = new System.Drawing.Size(175, 69);
            this.casingControl.TabIndex = 1;
            this.casingControl.Value = null;
            this.casingControl.ContentChanged += new System.EventHandler(this.ControlChanged);
            // 
            // outputVerboseCheckBox
            // 
            this.outputVerboseCheckBox.Location = new System.Drawing.Point(20, 113);
            this.outputVerboseCheckBox.Name = "outputVerboseCheckBox";
            this.outputVerboseCheckBox.Size = new System.Drawing.Size(402, 18);
            this.outputVerboseCheckBox.TabIndex = 4;
            this.outputVerboseCheckBox.Text = "Return descriptions in output";
            this.outputVerboseCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // groupLabel1
            // 
            this.groupLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupLabel1.Location = new System.Drawing.Point(8, 8);
            this.groupLabel1.Name = "groupLabel1";
            this.groupLabel1.Size = new System.Drawing.Size(361, 25);
            this.groupLabel1.TabIndex = 37;
            this.groupLabel1.Text = "Output Format";
            // 
            // OutputFormatControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupLabel1);
            this.Controls.Add(this.casingControl);
            this.Controls.Add(this.outputVerboseCheckBox);
            this.MinimumSize = new System.Drawing.Size(373, 145);
            this.Name = "OutputFormatControl";
            this.Size = new System.Drawing.Size(373, 145);
            ((System.ComponentModel.ISupportInitialize)(this.casingControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion

		#region IProductPlugInControl Members

		/// <summary>
		/// Sets the NameValueCollection for the fileds in this control.
		/// </summary>
		public NameValueCollection Values
		{
			set
			{
				this.propertySet = value;
			}
		}

		/// <summary>
		/// The ResourceManager for localizing the display of this control.
		/// </summary>
		public ResourceManager ResourceManager
		{
			set
			{
				locRM = value;
			}
		}

		public IPlugInContext Context
		{
			set { /* no need to grab a context */ }
		}

		/// <summary>
		/// Loads the data from the NameValueCollection.
		/// </summary>
		public void LoadData()
		{
			// Setting the check box or the casing value below raises ControlChanged, so
			// ContentChanged is held back while loading is true.
			this.loading = true; // prevent de-programming the 'has changed' flag
			string itemValue;

			// Values must be set before this runs. Keys missing from the collection leave their
			// control as it is, and other keys are ignored.
			foreach (string nameKey in this.propertySet.Keys)
			{
				switch (nameKey)
				{
					case OUTPUT_CASING:
						itemValue = this.propertySet[nameKey];
						casingControl.Value = itemValue;
						casingControl.LoadData();
						break;
					case OUTPUT_VERBOSE:
						{
							// Only an exact, case-sensitive "Y" checks the box. "y", null or any
							// other value leaves it unchecked.
							this.outputVerboseCheckBox.Checked = false;
							itemValue = this.propertySet[nameKey];
							if (itemValue == YES)
							{
								this.outputVerboseCheckBox.Checked = true;
							}

						break;
						}
				}
			}
			this.loading = false;
		}
        
        /// <summary>
		/// Loads the schema (the captions, labels, etc.) in this control.
		/// </summary>
		public void LoadSchema()
		{
			// ResourceManager must be set before this, because SetupDefaultLabels and the casing
			// control both read it.
			this.loading = true; // prevent de-programming the 'has changed' flag
			
			this.SetupDefaultLabels();
			casingControl.ResourceManager = this.locRM;
			casingControl.LoadSchema();

			this.loading = false;
		}

		/// <summary>
		/// Writes the changes out to the NameValueCollection supplied
		/// </summary>
		public void SaveChanges()
		{
		    // The casing control saves its own edits first, and only then is its Value copied into
		    // the collection.
		    casingControl.SaveChanges();
	        this.propertySet[OUTPUT_CASING] = casingControl.Value;

		    // Both keys are always written, even if they were absent when loading.
		    string val = this.outputVerboseCheckBox.Checked ? YES : NO;
			this.propertySet[OUTPUT_VERBOSE] = val;
		}
		#endregion

		#region Event Handling

		/// <summary>
		/// Gets and sets the value of the dirty flag.
		/// </summary>
		private bool IsDirty
		{
			set
			{
				this.dirty = value;
				// Nothing here clears dirty. While loading, the flag is still set but no event is
				// raised.
				if (this.dirty && !this.loading)
				{
					this.OnContentChanged();
				}
			}
		}

		/// <summary>
		/// Used to turn on the changed flag when any of the controls contained within this control have a new value.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ControlChanged(object sender, System.EventArgs e)
		{
			this.IsDirty = true;
		}

		/// <summary>
		/// The event used to update the bottom label and programming the "changed by user" flag.
		/// </summary>
		private void OnContentChanged()
		{
			if (ContentChanged != null)
			{
				// The sender is String.Empty rather than this control, so handlers cannot tell the
				// source from it.
				ContentChanged(String.Empty, System.EventArgs.Empty);
			}
		}
		#endregion

		#region Control Specific Methods

		/// <summary>
		/// Sets the labels from the resource manager.
		/// </summary>
		private void SetupDefaultLabels()
		{
		    this.groupLabel1.Text = this.locRM.GetString("OutputFormat");
			this.outputVerboseCheckBox.Text = this.locRM.GetString("OutputVerboseCheckBox");
		}
		#endregion
	}
}
