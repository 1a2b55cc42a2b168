/*
 * A Windows Forms options panel with two numeric editors bounded 0 to 10000 and a Decimal/Integer
 * radio pair, filled from a host-supplied NameValueCollection. The host must set Values and
 * ResourceManager before LoadSchema localizes the labels and LoadData copies recognized keys into
 * the controls. Edits in either editor go through ControlChanged to IsDirty, which raises
 * ContentChanged. SaveChanges writes the chosen format back into the same collection.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan
{
	/// <summary>
	/// Description for OptionsBaseControl.
	/// </summary>
	public class OptionsBaseControl : Elvizo.ESD.Controls.UserControl, IProductPlugInControl
	{
		#region ESD-defined constants

		/// <summary>
		/// These are both the stored format values and the radio buttons' designer text until
		/// SetupDefaultLabels replaces it.
		/// </summary>
		protected const string DECIMAL = "Decimal";
		protected const string INTEGER = "Integer";

		#endregion

		#region Constants
		
		// Property constants

		private const string LON_DISTANCE = "LonDistance";
		/// <summary>
		/// The *_DEFAULT strings are used only when a key is present with an empty value. They
		/// match the designer value of 20, except Squeeze's 25.
		/// </summary>
		private const string LAT_DISTANCE = "LatDistance";
		private const string DISTANCE = "Distance";
		private const string DISTANCE_DEFAULT = "20";
		private const string LON_DISTANCE_DEFAULT = "20";
		private const string LAT_DISTANCE_DEFAULT = "20";

		private const string OFFSET = "Offset";
		private const string SQUEEZE = "Squeeze";
		private const string SQUEEZE_DEFAULT = "25";
		private const string OFFSET_DEFAULT = "20";
		private const string LAT_LON_FORMAT = "LatLonFormat";

		#endregion

		#region Instance Variables

		private System.ComponentModel.Container components = null;
		protected System.Windows.Forms.Label metersLabel2;
		protected System.Windows.Forms.Label editorLabel1;
		protected System.Windows.Forms.Label editorLabel2;
		protected System.Windows.Forms.Label metersLabel1;
		protected Elvizo.ESD.Controls.NumericEditor numericEditor2;
		protected Elvizo.ESD.Controls.NumericEditor numericEditor1;
		/// <summary>
		/// The host's own collection: LoadData reads it and SaveChanges writes into it in place.
		/// </summary>
		protected NameValueCollection propertySet;
		protected ResourceManager locRM;
		protected Elvizo.ESD.Controls.Panel latLonPanel;
		protected System.Windows.Forms.Label latLonFormatLabel;
		protected System.Windows.Forms.RadioButton integerRadioButton;
		protected System.Windows.Forms.RadioButton decimalRadioButton;
		#endregion

		#region Handler Members

		public event System.EventHandler ContentChanged;

		#endregion
		
		#region Constructors

		public OptionsBaseControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Clean up and dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.metersLabel2 = new System.Windows.Forms.Label();
			this.metersLabel1 = new System.Windows.Forms.Label();
			this.numericEditor2 = new Elvizo.ESD.Controls.NumericEditor();
			this.numericEditor1 = new Elvizo.ESD.Controls.NumericEditor();
			this.editorLabel1 = new System.Windows.Forms.Label();
			this.editorLabel2 = new System.Windows.Forms.Label();
			this.latLonPanel = new Elvizo.ESD.Controls.Panel();
			this.latLonFormatLabel = new System.Windows.Forms.Label();
			this.integerRadioButton = new System.Windows.Forms.RadioButton();
			this.decimalRadioButton = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.numericEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEditor1)).BeginInit();
			this.latLonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// metersLabel2
			// 
			this.metersLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.metersLabel2.Location = new System.Drawing.Point(270, 30);
			this.metersLabel2.Name = "metersLabel2";
			this.metersLabel2.Size = new System.Drawing.Size(300, 20);
			this.metersLabel2.TabIndex = 6;
			this.metersLabel2.Text = "Meters";
			this.metersLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// metersLabel1
			// 
			this.metersLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.metersLabel1.Location = new System.Drawing.Point(270, 5);
			this.metersLabel1.Name = "metersLabel1";
			this.metersLabel1.Size = new System.Drawing.Size(305, 20);
			this.metersLabel1.TabIndex = 3;
			this.metersLabel1.Text = "Meters";
			this.metersLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericEditor2
			// 
			this.numericEditor2.AlwaysInEditMode = true;
			this.numericEditor2.Location = new System.Drawing.Point(175, 30);
			this.numericEditor2.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
			this.numericEditor2.MaxValue = 10000;
			this.numericEditor2.MinValue = 0;
			this.numericEditor2.Name = "numericEditor2";
			this.numericEditor2.PromptChar = ' ';
			this.numericEditor2.Size = new System.Drawing.Size(90, 21);
			this.numericEditor2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
			this.numericEditor2.TabIndex = 4;
			this.numericEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.numericEditor2.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.numericEditor2.Value = 20;
			this.numericEditor2.ValueChanged += new System.EventHandler(this.ControlChanged);
			// 
			// numericEditor1
			// 
			this.numericEditor1.AlwaysInEditMode = true;
			this.numericEditor1.Location = new System.Drawing.Point(175, 5);
			this.numericEditor1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
			this.numericEditor1.MaxValue = 10000;
			this.numericEditor1.MinValue = 0;
			this.numericEditor1.Name = "numericEditor1";
			this.numericEditor1.PromptChar = ' ';
			this.numericEditor1.Size = new System.Drawing.Size(90, 21);
			this.numericEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
			this.numericEditor1.TabIndex = 2;
			this.numericEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.numericEditor1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.numericEditor1.Value = 20;
			this.numericEditor1.ValueChanged += new System.EventHandler(this.ControlChanged);
			// 
			// editorLabel1
			// 
			this.editorLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.editorLabel1.Location = new System.Drawing.Point(5, 5);
			this.editorLabel1.Name = "editorLabel1";
			this.editorLabel1.Size = new System.Drawing.Size(160, 20);
			this.editorLabel1.TabIndex = 2;
			this.editorLabel1.Text = "Longitudinal (X) Search Radius:";
			this.editorLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editorLabel2
			// 
			this.editorLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.editorLabel2.Location = new System.Drawing.Point(5, 30);
			this.editorLabel2.Name = "editorLabel2";
			this.editorLabel2.Size = new System.Drawing.Size(160, 20);
			this.editorLabel2.TabIndex = 4;
			this.editorLabel2.Text = "Latitudinal (Y) Search Radius:";
			this.editorLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// latLonPanel
			// 
			this.latLonPanel.Controls.Add(this.latLonFormatLabel);
			this.latLonPanel.Controls.Add(this.integerRadioButton);
			this.latLonPanel.Controls.Add(this.decimalRadioButton);
			this.latLonPanel.Location = new System.Drawing.Point(5, 55);
			this.latLonPanel.Name = "latLonPanel";
			this.latLonPanel.Padding = new System.Windows.Forms.Padding(2);
			this.latLonPanel.Size = new System.Drawing.Size(345, 67);
			this.latLonPanel.TabIndex = 17;
			// 
			// latLonFormatLabel
			// 
			this.latLonFormatLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.latLonFormatLabel.Location = new System.Drawing.Point(0, 0);
			this.latLonFormatLabel.Name = "latLonFormatLabel";
			this.latLonFormatLabel.Size = new System.Drawing.Size(370, 15);
			this.latLonFormatLabel.TabIndex = 17;
			this.latLonFormatLabel.Text = "Latitude/Longitude format:";
			this.latLonFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// integerRadioButton
			// 
			this.integerRadioButton.AutoSize = true;
			this.integerRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.integerRadioButton.Location = new System.Drawing.Point(20, 40);
			this.integerRadioButton.Name = "integerRadioButton";
			this.integerRadioButton.Size = new System.Drawing.Size(58, 17);
			this.integerRadioButton.TabIndex = 19;
			this.integerRadioButton.Text = INTEGER;
			// 
			// decimalRadioButton
			// 
			this.decimalRadioButton.AutoSize = true;
			this.decimalRadioButton.Checked = true;
			this.decimalRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.decimalRadioButton.Location = new System.Drawing.Point(20, 20);
			this.decimalRadioButton.Name = "decimalRadioButton";
			this.decimalRadioButton.Size = new System.Drawing.Size(63, 17);
			this.decimalRadioButton.TabIndex = 18;
			this.decimalRadioButton.TabStop = true;
			this.decimalRadioButton.Text = DECIMAL;
			// 
			// OptionsBaseControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.latLonPanel);
			this.Controls.Add(this.metersLabel2);
			this.Controls.Add(this.metersLabel1);
			this.Controls.Add(this.editorLabel2);
			this.Controls.Add(this.numericEditor2);
			this.Controls.Add(this.editorLabel1);
			this.Controls.Add(this.numericEditor1);
			this.Name = "OptionsBaseControl";
			this.Size = new System.Drawing.Size(356, 165);
			((System.ComponentModel.ISupportInitialize)(this.numericEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEditor1)).EndInit();
			this.latLonPanel.ResumeLayout(false);
			this.latLonPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Dirty flag

		private bool dirty;

		protected bool IsDirty
		{
			get
			{
				return dirty;
			}
			// Only a true value raises ContentChanged; clearing the flag is silent.
			set
			{
				dirty = value;

				if ( dirty )
					this.OnContentChanged();
			}
		}

		/// <summary>
		/// Wired to both numeric editors' ValueChanged in InitializeComponent.
		/// </summary>
		private void ControlChanged( object sender, System.EventArgs e )
		{
			this.IsDirty = true;
		}
		#endregion

		#region ControlChanged Event

		/// <summary>
		/// Handlers receive string.Empty as sender, not this control.
		/// </summary>
		protected void OnContentChanged()
		{
			if (ContentChanged != null)
			{
				ContentChanged(string.Empty, EventArgs.Empty);
			}
		}

		#endregion

		#region IProductPlugInControl Members

		/// <summary>
		/// Unknown keys are skipped, and absent keys leave the designer values in place. Distance
		/// and Offset share numericEditor1 with LonDistance, so the last one enumerated wins. With
		/// Distance=30 then Offset=40, the editor ends at 40. A null property set makes the loop
		/// throw.
		/// </summary>
		public virtual void LoadData()
		{
			string val;
			foreach ( string key in propertySet.Keys )
			{

				switch ( key )
				{   
					case LON_DISTANCE:
						val = propertySet[key];
						if ( val == "" )
							numericEditor1.Value = LON_DISTANCE_DEFAULT;
						else
							numericEditor1.Value = val;
						break;
					case LAT_DISTANCE:
						val = propertySet[key];
						if ( val == "" )
							numericEditor2.Value = LAT_DISTANCE_DEFAULT;
						else
							numericEditor2.Value = val;
						break;
					case SQUEEZE:
						val = propertySet[key];
						if ( val == "" )
							numericEditor2.Value = SQUEEZE_DEFAULT;
						else
							numericEditor2.Value = val;
						break;
					case DISTANCE:
						val = propertySet[key];
						if ( val == "" )
							numericEditor1.Value = DISTANCE_DEFAULT;
						else
							numericEditor1.Value = val;
						break;
					case OFFSET:
						val = propertySet[key];
						if ( val == "" )
							numericEditor1.Value = OFFSET_DEFAULT;
						else
							numericEditor1.Value = val;
						break;
					// After the empty-to-Decimal step the comparison is case-sensitive, so
					// "Integer" checks the integer button while "integer" checks the decimal one.
					case LAT_LON_FORMAT:
						val = propertySet[key];
						if ( val == "" )
							val = DECIMAL;
						if ( val == INTEGER )
							integerRadioButton.Checked = true;
						else
							decimalRadioButton.Checked = true;
						break;
				}
			}

		}

		public virtual void LoadSchema()
		{
			SetupDefaultLabels();
		}

		/// <summary>
		/// Overwrites only the LatLonFormat key; the numeric editor values are not written here.
		/// </summary>
		public virtual void SaveChanges()
		{
			string val;

			if ( decimalRadioButton.Checked )
				val = DECIMAL;
			else
				val = INTEGER;

			propertySet[LAT_LON_FORMAT] = val;
		}

		public System.Collections.Specialized.NameValueCollection Values
		{
			set
			{
				this.propertySet = value;
			}
		}


		public System.Resources.ResourceManager ResourceManager
		{
			set
			{
				this.locRM = value;
			}
		}


		public Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces.IPlugInContext Context
		{
			set
			{
			}
		}
		#endregion

		#region Default Labels

		/// <summary>
		/// GetString returns null for a missing resource name, leaving that label blank.
		/// </summary>
		private void SetupDefaultLabels()
		{
			latLonFormatLabel.Text = this.locRM.GetString("LatLonFormatLabel");
			decimalRadioButton.Text = this.locRM.GetString("DecimalRadioButton");
			integerRadioButton.Text = this.locRM.GetString("IntegerRadioButton");
		}

		#endregion

	}
}
