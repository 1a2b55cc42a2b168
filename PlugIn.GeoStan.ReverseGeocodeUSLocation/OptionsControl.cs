/*
 * Edits the reverse-geocoding options kept in the inherited propertySet. LoadSchema sets captions
 * and numeric ranges from locRM resources. LoadData copies stored strings into the controls, and
 * SaveChanges writes control states back as "Y"/"N" flags or the INTEGER/DECIMAL format names.
 * Each checkbox and radio-button change sets IsDirty through ControlChanged. The elevation and APN
 * checkboxes also re-raise ElevationChecked and ApnChecked to outside listeners. The distance
 * editor can also be read and set from outside through SearchDistance.
 */
using System;
using System.Windows.Forms;


namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	/// <summary>
	/// Summary description for OptionsControl.
	/// </summary>
	public class OptionsControl : OptionsBaseControl {

		/// <summary>
		/// Keys into propertySet used by LoadData and SaveChanges to find each setting.
		/// </summary>
		private const string OFFSET = "Offset";
		private const string SQUEEZE = "Squeeze";
		/// <summary>
		/// Null character that LoadSchema assigns as PromptChar, in place of the space the designer
		/// sets.
		/// </summary>
		private const char PROMPT_CHAR = '\0';
		private const string RETRIEVE_ELEVATION = "RetrieveElevation";
		private const string RETRIEVE_APN = "RetrieveAPN";
		private const string INPUT_LAT_LON_FORMAT = "InputLatLonFormat";
		/// <summary>
		/// Stored flag strings; LoadData treats only an exact match with YES as checked.
		/// </summary>
		private const string YES = "Y";
		private const string NO = "N";
		private const string FIND_APPROXIMATE_PBKEY = "FIND_APPROXIMATE_PBKEY";
		private const string SEARCH_DISTANCE = "SearchDistance";

		private Elvizo.ESD.Controls.GroupLabel groupLabel2;
		private System.Windows.Forms.CheckBox determineElevationCheckBox;
		private System.Windows.Forms.RadioButton inputDecimalRadioButton;
		private System.Windows.Forms.RadioButton inputIntegerRadioButton;
		private System.Windows.Forms.Label inputLatLongLabel;
		private System.Windows.Forms.Panel inputLatLonPanel;
		private System.Windows.Forms.CheckBox determineApnCheckBox;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.CheckBox approximatePBKey;
		/// <summary>
		/// Editor behind SearchDistance; the designer limits it to 0 through 5280, starts it at 20
		/// and creates it disabled.
		/// </summary>
		protected Elvizo.ESD.Controls.NumericEditor numericEditor3;
		private System.Windows.Forms.Label approxPbkeyDistanceLabel;
		private System.Windows.Forms.Label approxPbkeyDistanceInfoLabel;

		/// <summary>
		/// Raised after IsDirty is set, with the checkbox as sender.
		/// </summary>
		public event EventHandler ElevationChecked;
		public event EventHandler ApnChecked;

		/// <summary>
		/// The getter calls ToString on Value, so a null Value throws NullReferenceException; the
		/// setter hands the string straight to the editor.
		/// </summary>
		public string SearchDistance {
			get { return numericEditor3.Value.ToString(); }
			set { numericEditor3.Value = value; }
		}

		public OptionsControl() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support -- do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.groupLabel2 = new Elvizo.ESD.Controls.GroupLabel();
			this.determineElevationCheckBox = new System.Windows.Forms.CheckBox();
			this.inputDecimalRadioButton = new System.Windows.Forms.RadioButton();
			this.inputIntegerRadioButton = new System.Windows.Forms.RadioButton();
			this.inputLatLongLabel = new System.Windows.Forms.Label();
			this.inputLatLonPanel = new System.Windows.Forms.Panel();
			this.approxPbkeyDistanceLabel = new System.Windows.Forms.Label();
			this.approxPbkeyDistanceInfoLabel = new System.Windows.Forms.Label();
			this.determineApnCheckBox = new System.Windows.Forms.CheckBox();
			this.approximatePBKey = new System.Windows.Forms.CheckBox();
			this.numericEditor3 = new Elvizo.ESD.Controls.NumericEditor();
			((System.ComponentModel.ISupportInitialize)(this.numericEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEditor3)).BeginInit();
			this.latLonPanel.SuspendLayout();
			this.inputLatLonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// metersLabel2
			// 
			this.metersLabel2.Location = new System.Drawing.Point(242, 70);
			this.metersLabel2.Size = new System.Drawing.Size(197, 20);
			this.metersLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// editorLabel1
			// 
			this.editorLabel1.Location = new System.Drawing.Point(18, 42);
			this.editorLabel1.Size = new System.Drawing.Size(123, 20);
			this.editorLabel1.TabIndex = 1;
			this.editorLabel1.Text = "Offset:";
			this.editorLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// editorLabel2
			// 
			this.editorLabel2.Location = new System.Drawing.Point(18, 69);
			this.editorLabel2.Size = new System.Drawing.Size(123, 20);
			this.editorLabel2.TabIndex = 2;
			this.editorLabel2.Text = "Squeeze:";
			this.editorLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// metersLabel1
			// 
			this.metersLabel1.Location = new System.Drawing.Point(242, 42);
			this.metersLabel1.Size = new System.Drawing.Size(197, 20);
			this.metersLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// numericEditor3
			// 
			this.numericEditor3.AlwaysInEditMode = true;
			this.numericEditor3.Location = new System.Drawing.Point(147, 331);
			this.numericEditor3.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numericEditor3.MaxValue = 5280;
			this.numericEditor3.MinValue = 0;
			this.numericEditor3.Name = "numericEditor3";
			this.numericEditor3.PromptChar = ' ';
			this.numericEditor3.Size = new System.Drawing.Size(90, 21);
			this.numericEditor3.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numericEditor3.TabIndex = 2;
			this.numericEditor3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.numericEditor3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.numericEditor3.Value = 20;
			this.numericEditor3.Enabled = false;
			// 
			// numericEditor2
			// 
			this.numericEditor2.AlwaysInEditMode = true;
			this.numericEditor2.Location = new System.Drawing.Point(147, 69);
			this.numericEditor2.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numericEditor2.MaxValue = 10000;
			this.numericEditor2.MinValue = 0;
			this.numericEditor2.Name = "numericEditor2";
			this.numericEditor2.PromptChar = ' ';
			this.numericEditor2.Size = new System.Drawing.Size(90, 21);
			this.numericEditor2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numericEditor2.TabIndex = 2;
			this.numericEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.numericEditor2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.numericEditor2.Value = 20;
			// 
			// numericEditor1
			// 
			this.numericEditor1.AlwaysInEditMode = true;
			this.numericEditor1.Location = new System.Drawing.Point(147, 41);
			this.numericEditor1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numericEditor1.MaxValue = 10000;
			this.numericEditor1.MinValue = 0;
			this.numericEditor1.Name = "numericEditor1";
			this.numericEditor1.PromptChar = ' ';
			this.numericEditor1.Size = new System.Drawing.Size(90, 21);
			this.numericEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numericEditor1.TabIndex = 1;
			this.numericEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.numericEditor1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.numericEditor1.Value = 20;
			// 
			// latLonPanel
			// 
			this.latLonPanel.Controls.Add(this.integerRadioButton);
			this.latLonPanel.Controls.Add(this.decimalRadioButton);
			this.latLonPanel.Controls.Add(this.latLonFormatLabel);
			this.latLonPanel.Location = new System.Drawing.Point(18, 94);
			this.latLonPanel.Name = "latLonPanel";
			this.latLonPanel.Padding = new System.Windows.Forms.Padding(2);
			this.latLonPanel.Size = new System.Drawing.Size(345, 67);
			this.latLonPanel.TabIndex = 3;
			// 
			// latLonFormatLabel
			// 
			this.latLonFormatLabel.Location = new System.Drawing.Point(0, 5);
			this.latLonFormatLabel.Size = new System.Drawing.Size(300, 15);
			this.latLonFormatLabel.TabIndex = 3;
			this.latLonFormatLabel.Text = "Output latitude/longitude format:";
			this.latLonFormatLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// integerRadioButton
			// 
			this.integerRadioButton.AutoSize = false;
			this.integerRadioButton.Location = new System.Drawing.Point(20, 45);
			this.integerRadioButton.TabIndex = 3;
			this.integerRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// decimalRadioButton
			// 
			this.decimalRadioButton.AutoSize = false;
			this.decimalRadioButton.Location = new System.Drawing.Point(20, 25);
			this.decimalRadioButton.TabIndex = 3;
			this.decimalRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// approximatePBKey
			// 
			this.approximatePBKey.Checked = true;
			this.approximatePBKey.CheckState = System.Windows.Forms.CheckState.Checked;
			this.approximatePBKey.Location = new System.Drawing.Point(24, 311);
			this.approximatePBKey.Name = "approximatePBKey";
			this.approximatePBKey.Size = new System.Drawing.Size(221, 18);
			this.approximatePBKey.TabIndex = 6;
			this.approximatePBKey.Text = "Allow PBKey fallback";
			this.approximatePBKey.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// groupLabel2
			// 
			this.groupLabel2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.groupLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
			this.groupLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.groupLabel2.Location = new System.Drawing.Point(8, 8);
			this.groupLabel2.Name = "groupLabel2";
			this.groupLabel2.Size = new System.Drawing.Size(431, 25);
			this.groupLabel2.TabIndex = 38;
			this.groupLabel2.Text = "Geocoding";
			// 
			// determineElevationCheckBox
			// 
			this.determineElevationCheckBox.CausesValidation = false;
			this.determineElevationCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.determineElevationCheckBox.Location = new System.Drawing.Point(24, 287);
			this.determineElevationCheckBox.Name = "determineElevationCheckBox";
			this.determineElevationCheckBox.Size = new System.Drawing.Size(230, 18);
			this.determineElevationCheckBox.TabIndex = 4;
			this.determineElevationCheckBox.Text = "Determine elevation";
			this.determineElevationCheckBox.CheckedChanged += new System.EventHandler(this.ElevationChanged);
			// 
			// inputDecimalRadioButton
			// 
			this.inputDecimalRadioButton.AutoSize = true;
			this.inputDecimalRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.inputDecimalRadioButton.Location = new System.Drawing.Point(27, 28);
			this.inputDecimalRadioButton.Name = "inputDecimalRadioButton";
			this.inputDecimalRadioButton.Size = new System.Drawing.Size(63, 17);
			this.inputDecimalRadioButton.TabIndex = 0;
			this.inputDecimalRadioButton.Text = "Decimal";
			this.inputDecimalRadioButton.UseVisualStyleBackColor = true;
			this.inputDecimalRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// inputIntegerRadioButton
			// 
			this.inputIntegerRadioButton.AutoSize = true;
			this.inputIntegerRadioButton.Checked = true;
			this.inputIntegerRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.inputIntegerRadioButton.Location = new System.Drawing.Point(27, 51);
			this.inputIntegerRadioButton.Name = "inputIntegerRadioButton";
			this.inputIntegerRadioButton.Size = new System.Drawing.Size(58, 17);
			this.inputIntegerRadioButton.TabIndex = 1;
			this.inputIntegerRadioButton.TabStop = true;
			this.inputIntegerRadioButton.Text = "Integer";
			this.inputIntegerRadioButton.UseVisualStyleBackColor = true;
			this.inputIntegerRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// approxPbkeyDistanceInfoLabel
			// 
			this.approxPbkeyDistanceInfoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.approxPbkeyDistanceInfoLabel.Location = new System.Drawing.Point(242, 331);
			this.approxPbkeyDistanceInfoLabel.Name = "approxPbkeyDistanceInfoLabel";
			this.approxPbkeyDistanceInfoLabel.Size = new System.Drawing.Size(100, 21);
			this.approxPbkeyDistanceInfoLabel.TabIndex = 2;
			this.approxPbkeyDistanceInfoLabel.Text = "Same as address search distance";
			this.approxPbkeyDistanceInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.approxPbkeyDistanceInfoLabel.Enabled = false;
			// 
			// approxPbkeyDistanceLabel
			// 
			this.approxPbkeyDistanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.approxPbkeyDistanceInfoLabel.AutoSize = true;
			this.approxPbkeyDistanceLabel.Location = new System.Drawing.Point(38, 331);
			this.approxPbkeyDistanceLabel.Name = "approxPbkeyDistanceLabel";
			this.approxPbkeyDistanceLabel.Size = new System.Drawing.Size(100, 21);
			this.approxPbkeyDistanceLabel.TabIndex = 2;
			this.approxPbkeyDistanceLabel.Text = "Maximum fallback distance:";
			this.approxPbkeyDistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.approxPbkeyDistanceLabel.Enabled = false;
			// 
			// inputLatLongLabel
			// 
			this.inputLatLongLabel.AutoSize = true;
			this.inputLatLongLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.inputLatLongLabel.Location = new System.Drawing.Point(7, 12);
			this.inputLatLongLabel.Name = "inputLatLongLabel";
			this.inputLatLongLabel.Size = new System.Drawing.Size(151, 13);
			this.inputLatLongLabel.TabIndex = 2;
			this.inputLatLongLabel.Text = "Input latitude/longitude format:";
			// 
			// inputLatLonPanel
			// 
			this.inputLatLonPanel.Controls.Add(this.inputLatLongLabel);
			this.inputLatLonPanel.Controls.Add(this.inputIntegerRadioButton);
			this.inputLatLonPanel.Controls.Add(this.inputDecimalRadioButton);
			this.inputLatLonPanel.Location = new System.Drawing.Point(14, 167);
			this.inputLatLonPanel.Name = "inputLatLonPanel";
			this.inputLatLonPanel.Size = new System.Drawing.Size(349, 73);
			this.inputLatLonPanel.TabIndex = 0;
			// 
			// determineApnCheckBox
			// 
			this.determineApnCheckBox.Location = new System.Drawing.Point(24, 263);
			this.determineApnCheckBox.Name = "determineApnCheckBox";
			this.determineApnCheckBox.Size = new System.Drawing.Size(230, 18);
			this.determineApnCheckBox.TabIndex = 41;
			this.determineApnCheckBox.Text = "Determine Assessor's Parcel Number";
			this.determineApnCheckBox.CheckedChanged += new System.EventHandler(this.ApnChanged);
			// 
			// OptionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this.determineApnCheckBox);
			this.Controls.Add(this.groupLabel2);
			this.Controls.Add(this.inputLatLonPanel);
			this.Controls.Add(this.determineElevationCheckBox);
			this.Controls.Add(this.approximatePBKey);
			this.Controls.Add(this.approxPbkeyDistanceLabel);
			this.Controls.Add(this.numericEditor3);
			this.Controls.Add(this.approxPbkeyDistanceInfoLabel);
			this.Location = new System.Drawing.Point(8, 8);
			this.Name = "OptionsControl";
			this.Size = new System.Drawing.Size(450, 418);
			this.Controls.SetChildIndex(this.determineElevationCheckBox, 0);
			this.Controls.SetChildIndex(this.inputLatLonPanel, 0);
			this.Controls.SetChildIndex(this.groupLabel2, 0);
			this.Controls.SetChildIndex(this.latLonPanel, 0);
			this.Controls.SetChildIndex(this.numericEditor1, 0);
			this.Controls.SetChildIndex(this.editorLabel1, 0);
			this.Controls.SetChildIndex(this.numericEditor2, 0);
			this.Controls.SetChildIndex(this.editorLabel2, 0);
			this.Controls.SetChildIndex(this.metersLabel1, 0);
			this.Controls.SetChildIndex(this.metersLabel2, 0);
			this.Controls.SetChildIndex(this.determineApnCheckBox, 0);
			this.Controls.SetChildIndex(this.approxPbkeyDistanceLabel, 0);
			this.Controls.SetChildIndex(this.approximatePBKey, 0);
			this.Controls.SetChildIndex(this.numericEditor3, 0);
			this.Controls.SetChildIndex(this.approxPbkeyDistanceInfoLabel, 0);
			((System.ComponentModel.ISupportInitialize)(this.numericEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEditor1)).EndInit();
			this.latLonPanel.ResumeLayout(false);
			this.inputLatLonPanel.ResumeLayout(false);
			this.inputLatLonPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public override void LoadData() {
			base.LoadData();

			string buffer;

			// offset
			buffer = this.propertySet[OFFSET];
			this.numericEditor1.Value = buffer;

			// squeeze
			buffer = this.propertySet[SQUEEZE];
			this.numericEditor2.Value = buffer;

			// elevation
			buffer = this.propertySet[RETRIEVE_ELEVATION];
			// Only the exact string "Y" checks the box; a missing key (null), "N" or a lowercase
			// "y" all leave it unchecked.
			this.determineElevationCheckBox.Checked = (buffer != null && buffer == YES);

			// APN
			buffer = this.propertySet[RETRIEVE_APN];

			this.determineApnCheckBox.Checked = (buffer != null && buffer == YES);

			buffer = this.propertySet[FIND_APPROXIMATE_PBKEY];

			this.approximatePBKey.Checked = (buffer != null && buffer == YES);

			buffer = this.propertySet[SEARCH_DISTANCE];
			this.numericEditor3.Value = buffer;

			// input lat lon format
			buffer = this.propertySet[INPUT_LAT_LON_FORMAT];
			// An empty value is treated as INTEGER; a null value is not equal to INTEGER, so it,
			// like any other string, selects the decimal button.
			if (buffer == "") { buffer = INTEGER; }

			if (buffer == INTEGER) {
				this.inputIntegerRadioButton.Checked = true;
			}
			else {
				this.inputDecimalRadioButton.Checked = true;
			}
		}

		/// <summary>
		/// Convert.ToInt32 throws FormatException if a resource string is not a whole number, and
		/// yields 0 if the lookup returns null.
		/// </summary>
		public override void LoadSchema() {
			base.LoadSchema();

			this.SetupDefaultLabels();

			// offset
			// Don't show ugly prompt characters
			this.numericEditor1.PromptChar = PROMPT_CHAR;
			this.numericEditor1.MinValue = Convert.ToInt32(locRM.GetString("OffsetMinValue"));
			this.numericEditor1.MaxValue = Convert.ToInt32(locRM.GetString("OffsetMaxValue"));

			// squeeze
			// Don't show ugly prompt characters
			this.numericEditor2.PromptChar = PROMPT_CHAR;
			this.numericEditor2.MinValue = Convert.ToInt32(locRM.GetString("SqueezeMinValue"));
			this.numericEditor2.MaxValue = Convert.ToInt32(locRM.GetString("SqueezeMaxValue"));
		}

		/// <summary>
		/// Offset and squeeze are written only when their editor Value is non-null, so a cleared
		/// editor leaves the earlier stored value in place; the flags and the format are written on
		/// every call.
		/// </summary>
		public override void SaveChanges() {
			base.SaveChanges();

			string buffer;

			// offset
			if (this.numericEditor1.Value != null) {
				buffer = this.numericEditor1.Value.ToString();
				this.propertySet[OFFSET] = buffer;
			}

			// squeeze
			if (this.numericEditor2.Value != null) {
				buffer = this.numericEditor2.Value.ToString();
				this.propertySet[SQUEEZE] = buffer;
			}

			// elevation
			buffer = (this.determineElevationCheckBox.Checked ? YES : NO);
			this.propertySet[RETRIEVE_ELEVATION] = buffer;

			// APN
			buffer = (this.determineApnCheckBox.Checked ? YES : NO);
			this.propertySet[RETRIEVE_APN] = buffer;

			// input lat lon format
			if (this.inputDecimalRadioButton.Checked) {
				// Decimal is saved only when its button is checked; any other state, including
				// neither button checked, saves INTEGER.
				buffer = DECIMAL;
			}
			else {
				buffer = INTEGER;
			}
			this.propertySet[INPUT_LAT_LON_FORMAT] = buffer;

			buffer = (this.approximatePBKey.Checked ? YES : NO);
			this.propertySet[FIND_APPROXIMATE_PBKEY] = buffer;
		}

		/// <summary>
		/// Replaces designer captions with locRM strings; the fallback checkbox, distance labels
		/// and input-format labels keep their designer text.
		/// </summary>
		public void SetupDefaultLabels() {
			// Set up the Default Settings
			this.editorLabel1.Text = locRM.GetString("OffsetLabel");
			this.editorLabel2.Text = locRM.GetString("SqueezeLabel");
			this.metersLabel1.Text = locRM.GetString("FeetLabel1");
			this.metersLabel2.Text = locRM.GetString("FeetLabel2");
			this.groupLabel2.Text = locRM.GetString("GeocodeLabel");
			this.determineApnCheckBox.Text = locRM.GetString("DetermineAPN");
			this.determineElevationCheckBox.Text = locRM.GetString("DetermineElevation");
		}

		/// <summary>
		/// Shared by the radio buttons and the fallback checkbox; since it only sets IsDirty, a
		/// radio pair firing twice on one switch does no harm.
		/// </summary>
		private void ControlChanged(object sender, EventArgs e) {
			this.IsDirty = true;
		}

		/// <summary>
		/// Sets dirty before notifying, forwarding the original sender and args; the null check
		/// skips the call when nobody has subscribed.
		/// </summary>
		private void ElevationChanged(object sender, EventArgs e) {
			ControlChanged(sender, e);

			if (ElevationChecked != null) {
				ElevationChecked(sender, e);
			}
		}

		/// <summary>
		/// Same order as ElevationChanged: dirty first, then ApnChecked if anyone listens.
		/// </summary>
		private void ApnChanged(object sender, EventArgs e) {
			ControlChanged(sender, e);

			if (ApnChecked != null) {
				ApnChecked(sender, e);
			}
		}

		private void inputlatLonPanel_Paint(object sender, PaintEventArgs e) {

		}

	}
}
