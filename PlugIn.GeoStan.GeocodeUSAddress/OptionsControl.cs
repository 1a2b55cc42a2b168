/*
 * Edits geocoding options held in a string-keyed property set. LoadData reads the values into
 * WinForms controls, and SaveChanges writes them back as strings under the same keys. LoadSchema
 * applies localized texts and numeric ranges; CentroidsPreferenceCheckedChanged compares a radio
 * button's text with a localized string, so it needs those texts set first. Change handlers set
 * IsDirty, enable or disable dependent controls, and raise ElevationChecked,
 * StreetCenterlineCoordinatesChecked and ApnChecked for the host. The centroid radio buttons and
 * the three fallback checkboxes share state through errorProvider1, which IsValidated reads when
 * SaveChanges chooses the stored centroid preference.
 */
using Elvizo.ESD.Controls;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    /// <summary>
    /// Options Editor for GeocodeUSAddress plugin.
    /// </summary>
    public class OptionsControl : OptionsBaseControl
    {
        /// <summary>
        /// Options pane constants.
        /// *_VAL constants are the default values.
        /// CENTROID_PREFERENCE, RETRIEVE_ELEVATION, FIND_CANDIDATES, STREET_SEGMENT_CENTROID,
        /// GEOGRAPHIC_CENTROID are the available control values/flags.
        /// NAD27 and NAD83 are the available control values.
        /// YES and NO are the available control values.
        /// </summary>
        private const string OFFSET = "Offset";
        private const string SQUEEZE = "Squeeze";
        private const string NAD27 = "NAD27";
        private const string NAD83 = "NAD83";
        private const string DATUM = "Datum";
        private const string OFFSET_VAL = "50";
        private const string SQUEEZE_VAL = "50";
        /// <summary>
        /// Default for the CenterlineOffset key when its stored value is an empty string.
        /// </summary>
        private const string STEET_FACE_OFFSET_VAL = "0";
        private const string CENTROID_PREFERENCE = "CentroidPreference";
        private const string RETRIEVE_ELEVATION = "RetrieveElevation";
        /// <summary>
        /// Prompt character applied to numericEditor1 and numericEditor2 in LoadSchema, replacing
        /// the space prompt set in InitializeComponent.
        /// </summary>
        private const char PROMPT_CHAR = (char)0;
        private const string FIND_CANDIDATES = "AlwaysFindCandidates";
        private const string STREET_SEGMENT_CENTROID = "FallbackToStreet";
        private const string GEOGRAPHIC_CENTROID = "FallbackToGeographic";
        private const string CENTERLLINE_OFFSET = "CenterlineOffset";
        private const string ADDRESS_POINT_INTERPOLATION = "AddressPointInterPolation";
        private const string RETRIEVE_APN = "RetrieveAPN";
        /// <summary>
        /// Boolean options are stored as exactly "Y" or "N". On load, any value other than an
        /// exact, case-sensitive "Y" reads as unchecked, including null and "y".
        /// </summary>
        private const string YES = "Y";
        private const string NO = "N";
        /// <summary>
        /// Read and written together with the approximatePBKey checkbox, whose state also enables
        /// or disables the search distance editor and its label.
        /// </summary>
        private const string FIND_APPROXIMATE_PBKEY = "FIND_APPROXIMATE_PBKEY";
        private const string SEARCH_DISTANCE = "SearchDistance";

        #region "Members"

        private System.Windows.Forms.Panel nadPanel;
        private System.Windows.Forms.Label datumLabel;
        private System.Windows.Forms.RadioButton nad83RadioButton;
        private System.Windows.Forms.RadioButton nad27RadioButton;
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label centroidLabel;
        private Elvizo.ESD.Controls.GroupLabel groupLabel2;
        private System.Windows.Forms.CheckBox streetNameCoordinateCheckBox;
        private CheckBox approximatePBKey;
        private System.Windows.Forms.RadioButton noCentroidsRadioButton;
        private System.Windows.Forms.RadioButton allCentroidsRadioButton;
        private System.Windows.Forms.RadioButton fallbackCentroidsRadioButton;
        private System.Windows.Forms.CheckBox fallbackToStrCheckBox;
        private System.Windows.Forms.CheckBox fallbackToZipCheckBox;
        private System.Windows.Forms.ToolTip toolTip1;
        protected System.Windows.Forms.Label streetOffsetUnitLabel;
        protected System.Windows.Forms.Label streetOffsetLabel;
        protected System.Windows.Forms.Label searchDistanceLabel;
        private Elvizo.ESD.Controls.NumericEditor centerlineOffsetNumericEditor;
        private Elvizo.ESD.Controls.NumericEditor searchDistanceNumericEditor;
        /// <summary>
        /// Holds the validation messages for the three fallback checkboxes. A non-empty message on
        /// any of them makes IsValidated false.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox fallbackToGeographicCheckBox;
        private System.Windows.Forms.CheckBox interpolationCheckBox;
        private System.Windows.Forms.CheckBox determineApnCheckBox;
        private System.Windows.Forms.CheckBox determineElevationCheckBox;

        #endregion
        #region "Events"

        /// <summary>
        /// Each event is raised after the control is marked dirty, with the changed checkbox as
        /// sender, and only when a handler is attached.
        /// </summary>
        public event EventHandler ElevationChecked;
        public event EventHandler StreetCenterlineCoordinatesChecked;
        public event EventHandler ApnChecked;

        #endregion

        #region "Constructor"

        public OptionsControl()
        {
            InitializeComponent();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns toolTip1 and errorProvider1, which were created with it in
                // InitializeComponent, so disposing it releases both.
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, wires each input to a handler that sets IsDirty. interpolationCheckBox
        /// uses Click instead of CheckedChanged, so setting its Checked in LoadData does not mark
        /// the control dirty, while a user click does. nad27RadioButton starts checked and
        /// numericEditor1 and numericEditor2 start at 20; these values remain when LoadData finds
        /// no matching key.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            nadPanel = new System.Windows.Forms.Panel();
            datumLabel = new System.Windows.Forms.Label();
            nad83RadioButton = new System.Windows.Forms.RadioButton();
            nad27RadioButton = new System.Windows.Forms.RadioButton();
            centroidLabel = new System.Windows.Forms.Label();
            groupLabel2 = new Elvizo.ESD.Controls.GroupLabel();
            determineElevationCheckBox = new System.Windows.Forms.CheckBox();
            streetNameCoordinateCheckBox = new System.Windows.Forms.CheckBox();
            approximatePBKey = new CheckBox();
            noCentroidsRadioButton = new System.Windows.Forms.RadioButton();
            allCentroidsRadioButton = new System.Windows.Forms.RadioButton();
            fallbackCentroidsRadioButton = new System.Windows.Forms.RadioButton();
            fallbackToStrCheckBox = new System.Windows.Forms.CheckBox();
            fallbackToZipCheckBox = new System.Windows.Forms.CheckBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            streetOffsetUnitLabel = new System.Windows.Forms.Label();
            streetOffsetLabel = new System.Windows.Forms.Label();
            searchDistanceLabel = new System.Windows.Forms.Label();
            centerlineOffsetNumericEditor = new Elvizo.ESD.Controls.NumericEditor();
            searchDistanceNumericEditor = new Elvizo.ESD.Controls.NumericEditor();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            fallbackToGeographicCheckBox = new System.Windows.Forms.CheckBox();
            interpolationCheckBox = new System.Windows.Forms.CheckBox();
            determineApnCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(numericEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericEditor1)).BeginInit();
            latLonPanel.SuspendLayout();
            nadPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(centerlineOffsetNumericEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchDistanceNumericEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // metersLabel2
            // 
            metersLabel2.Location = new System.Drawing.Point(242, 70);
            // 
            // editorLabel1
            // 
            editorLabel1.Location = new System.Drawing.Point(18, 44);
            editorLabel1.Size = new System.Drawing.Size(105, 20);
            editorLabel1.Text = "Offset:";
            // 
            // editorLabel2
            // 
            editorLabel2.Location = new System.Drawing.Point(18, 68);
            editorLabel2.Size = new System.Drawing.Size(105, 20);
            editorLabel2.Text = "Squeeze:";
            // 
            // metersLabel1
            // 
            metersLabel1.Location = new System.Drawing.Point(242, 44);
            metersLabel1.Size = new System.Drawing.Size(300, 20);
            // 
            // numericEditor2
            // 
            numericEditor2.AlwaysInEditMode = true;
            numericEditor2.Location = new System.Drawing.Point(138, 68);
            numericEditor2.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            numericEditor2.MaxValue = 10000;
            numericEditor2.MinValue = 0;
            numericEditor2.Name = "numericEditor2";
            numericEditor2.PromptChar = ' ';
            numericEditor2.Size = new System.Drawing.Size(90, 21);
            numericEditor2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numericEditor2.TabIndex = 3;
            numericEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            numericEditor2.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            numericEditor2.Value = 20;
            numericEditor2.ValueChanged += new System.EventHandler(ControlChanged);
            // 
            // numericEditor1
            // 
            numericEditor1.AlwaysInEditMode = true;
            numericEditor1.Location = new System.Drawing.Point(138, 42);
            numericEditor1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            numericEditor1.MaxValue = 10000;
            numericEditor1.MinValue = 0;
            numericEditor1.Name = "numericEditor1";
            numericEditor1.PromptChar = ' ';
            numericEditor1.Size = new System.Drawing.Size(90, 21);
            numericEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numericEditor1.TabIndex = 2;
            numericEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            numericEditor1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            numericEditor1.Value = 20;
            numericEditor1.ValueChanged += new System.EventHandler(OffsetValueChanged);
            // 
            // latLonPanel
            // 
            latLonPanel.Controls.Add(latLonFormatLabel);
            latLonPanel.Controls.Add(integerRadioButton);
            latLonPanel.Controls.Add(decimalRadioButton);
            latLonPanel.Location = new System.Drawing.Point(18, 95);
            latLonPanel.Name = "latLonPanel";
            latLonPanel.Padding = new System.Windows.Forms.Padding(2);
            latLonPanel.Size = new System.Drawing.Size(258, 70);
            latLonPanel.TabIndex = 4;
            // 
            // latLonFormatLabel
            // 
            latLonFormatLabel.Location = new System.Drawing.Point(0, 7);
            latLonFormatLabel.Size = new System.Drawing.Size(274, 15);
            latLonFormatLabel.Text = "Latitude longitude format:";
            // 
            // integerRadioButton
            // 
            integerRadioButton.Location = new System.Drawing.Point(20, 47);
            integerRadioButton.TabIndex = 5;
            integerRadioButton.CheckedChanged += new System.EventHandler(ControlChanged);
            // 
            // decimalRadioButton
            // 
            decimalRadioButton.Location = new System.Drawing.Point(20, 27);
            decimalRadioButton.TabIndex = 4;
            decimalRadioButton.Text = "De&cimal";
            decimalRadioButton.CheckedChanged += new System.EventHandler(ControlChanged);
            // 
            // nadPanel
            // 
            nadPanel.Controls.Add(datumLabel);
            nadPanel.Controls.Add(nad83RadioButton);
            nadPanel.Controls.Add(nad27RadioButton);
            nadPanel.Location = new System.Drawing.Point(18, 169);
            nadPanel.Name = "nadPanel";
            nadPanel.Padding = new System.Windows.Forms.Padding(2);
            nadPanel.Size = new System.Drawing.Size(240, 70);
            nadPanel.TabIndex = 5;
            // 
            // datumLabel
            // 
            datumLabel.Location = new System.Drawing.Point(0, 5);
            datumLabel.Name = "datumLabel";
            datumLabel.Size = new System.Drawing.Size(240, 15);
            datumLabel.TabIndex = 7;
            datumLabel.Text = "Return coordinates in:";
            datumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nad83RadioButton
            // 
            nad83RadioButton.Location = new System.Drawing.Point(20, 45);
            nad83RadioButton.Name = "nad83RadioButton";
            nad83RadioButton.Size = new System.Drawing.Size(220, 18);
            nad83RadioButton.TabIndex = 7;
            nad83RadioButton.TabStop = true;
            nad83RadioButton.Text = "NAD&83";
            nad83RadioButton.CheckedChanged += new System.EventHandler(ControlChanged);
            // 
            // nad27RadioButton
            // 
            nad27RadioButton.Checked = true;
            nad27RadioButton.Location = new System.Drawing.Point(20, 25);
            nad27RadioButton.Name = "nad27RadioButton";
            nad27RadioButton.Size = new System.Drawing.Size(220, 18);
            nad27RadioButton.TabIndex = 6;
            nad27RadioButton.TabStop = true;
            nad27RadioButton.Text = "NAD&27";
            nad27RadioButton.CheckedChanged += new System.EventHandler(ControlChanged);
            // 
            // centroidLabel
            // 
            centroidLabel.Location = new System.Drawing.Point(296, 99);
            centroidLabel.Name = "centroidLabel";
            centroidLabel.Size = new System.Drawing.Size(131, 20);
            centroidLabel.TabIndex = 55;
            centroidLabel.Text = "Centroid preference:";
            centroidLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupLabel2
            // 
            groupLabel2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            groupLabel2.Location = new System.Drawing.Point(8, 8);
            groupLabel2.Name = "groupLabel2";
            groupLabel2.Size = new System.Drawing.Size(550, 25);
            groupLabel2.TabIndex = 39;
            groupLabel2.Text = "Geocoding";
            // 
            // determineElevationCheckBox
            // 
            determineElevationCheckBox.Location = new System.Drawing.Point(18, 334);
            determineElevationCheckBox.Name = "determineElevationCheckBox";
            determineElevationCheckBox.Size = new System.Drawing.Size(230, 17);
            determineElevationCheckBox.TabIndex = 8;
            determineElevationCheckBox.Text = "Determine ele&vation";
            determineElevationCheckBox.CheckedChanged += new System.EventHandler(ElevationChanged);
            // 
            // streetNameCoordinateCheckBox
            // 
            streetNameCoordinateCheckBox.Location = new System.Drawing.Point(18, 272);
            streetNameCoordinateCheckBox.Name = "streetNameCoordinateCheckBox";
            streetNameCoordinateCheckBox.Size = new System.Drawing.Size(230, 18);
            streetNameCoordinateCheckBox.TabIndex = 6;
            streetNameCoordinateCheckBox.Text = "&Determine street centerline coordinates";
            streetNameCoordinateCheckBox.CheckedChanged += new System.EventHandler(StreetCenterlineCoordinatesChanged);
            // 
            // approximatePBKey
            // 
            approximatePBKey.Location = new System.Drawing.Point(18, 355);
            approximatePBKey.Name = "approximatePBKey";
            approximatePBKey.Size = new System.Drawing.Size(230, 18);
            approximatePBKey.TabIndex = 6;
            approximatePBKey.Text = "&Allow PBKey fallback";
            approximatePBKey.CheckedChanged += new System.EventHandler(ApproximatePBKeyContentChanged);
            // 
            // noCentroidsRadioButton
            // 
            noCentroidsRadioButton.AutoSize = true;
            noCentroidsRadioButton.Location = new System.Drawing.Point(316, 123);
            noCentroidsRadioButton.Name = "noCentroidsRadioButton";
            noCentroidsRadioButton.Size = new System.Drawing.Size(85, 17);
            noCentroidsRadioButton.TabIndex = 10;
            noCentroidsRadioButton.TabStop = true;
            noCentroidsRadioButton.Text = "&No centroids";
            noCentroidsRadioButton.UseVisualStyleBackColor = true;
            noCentroidsRadioButton.CheckedChanged += new System.EventHandler(CentroidsPreferenceCheckedChanged);
            // 
            // allCentroidsRadioButton
            // 
            allCentroidsRadioButton.AutoSize = true;
            allCentroidsRadioButton.Location = new System.Drawing.Point(316, 144);
            allCentroidsRadioButton.Name = "allCentroidsRadioButton";
            allCentroidsRadioButton.Size = new System.Drawing.Size(154, 17);
            allCentroidsRadioButton.TabIndex = 11;
            allCentroidsRadioButton.TabStop = true;
            allCentroidsRadioButton.Text = "&Return ZIP Code centroids ";
            allCentroidsRadioButton.UseVisualStyleBackColor = true;
            allCentroidsRadioButton.CheckedChanged += new System.EventHandler(CentroidsPreferenceCheckedChanged);
            // 
            // fallbackCentroidsRadioButton
            // 
            fallbackCentroidsRadioButton.AutoSize = true;
            fallbackCentroidsRadioButton.Location = new System.Drawing.Point(316, 166);
            fallbackCentroidsRadioButton.Name = "fallbackCentroidsRadioButton";
            fallbackCentroidsRadioButton.Size = new System.Drawing.Size(111, 17);
            fallbackCentroidsRadioButton.TabIndex = 12;
            fallbackCentroidsRadioButton.TabStop = true;
            fallbackCentroidsRadioButton.Text = "&Fallback centroids";
            fallbackCentroidsRadioButton.UseVisualStyleBackColor = true;
            fallbackCentroidsRadioButton.CheckedChanged += new System.EventHandler(CentroidsPreferenceCheckedChanged);
            // 
            // fallbackToStrCheckBox
            // 
            fallbackToStrCheckBox.AutoSize = true;
            fallbackToStrCheckBox.Location = new System.Drawing.Point(336, 188);
            fallbackToStrCheckBox.Name = "fallbackToStrCheckBox";
            fallbackToStrCheckBox.Size = new System.Drawing.Size(95, 17);
            fallbackToStrCheckBox.TabIndex = 13;
            fallbackToStrCheckBox.Text = "S&treet centroid";
            fallbackToStrCheckBox.UseVisualStyleBackColor = true;
            fallbackToStrCheckBox.CheckedChanged += new System.EventHandler(FallbackCentroidsCheckedChanged);
            // 
            // fallbackToZipCheckBox
            // 
            fallbackToZipCheckBox.AutoSize = true;
            fallbackToZipCheckBox.Location = new System.Drawing.Point(336, 209);
            fallbackToZipCheckBox.Name = "fallbackToZipCheckBox";
            fallbackToZipCheckBox.Size = new System.Drawing.Size(112, 17);
            fallbackToZipCheckBox.TabIndex = 14;
            fallbackToZipCheckBox.Text = "&ZIP Code centroid";
            fallbackToZipCheckBox.UseVisualStyleBackColor = true;
            fallbackToZipCheckBox.CheckedChanged += new System.EventHandler(FallbackCentroidsCheckedChanged);
            // 
            // streetOffsetUnitLabel
            // 
            streetOffsetUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            streetOffsetUnitLabel.Location = new System.Drawing.Point(242, 290);
            streetOffsetUnitLabel.Name = "streetOffsetUnitLabel";
            streetOffsetUnitLabel.Size = new System.Drawing.Size(228, 20);
            streetOffsetUnitLabel.TabIndex = 52;
            streetOffsetUnitLabel.Text = "Feet from street center line";
            streetOffsetUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // streetOffsetLabel
            // 
            streetOffsetLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            streetOffsetLabel.Location = new System.Drawing.Point(34, 290);
            streetOffsetLabel.Name = "streetOffsetLabel";
            streetOffsetLabel.Size = new System.Drawing.Size(106, 20);
            streetOffsetLabel.TabIndex = 50;
            streetOffsetLabel.Text = "Centerline &offset:";
            streetOffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchDistanceLabel
            // 
            searchDistanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            searchDistanceLabel.Location = new System.Drawing.Point(34, 376);
            searchDistanceLabel.Name = "searchDistanceLabel";
            searchDistanceLabel.Size = new System.Drawing.Size(100, 21);
            searchDistanceLabel.TabIndex = 50;
            searchDistanceLabel.Text = "Maximum fallback distance:";
            searchDistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // centerlineOffsetNumericEditor
            // 
            centerlineOffsetNumericEditor.AlwaysInEditMode = true;
            centerlineOffsetNumericEditor.Location = new System.Drawing.Point(138, 290);
            centerlineOffsetNumericEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            centerlineOffsetNumericEditor.MaxValue = 10000;
            centerlineOffsetNumericEditor.MinValue = 0;
            centerlineOffsetNumericEditor.Name = "centerlineOffsetNumericEditor";
            centerlineOffsetNumericEditor.PromptChar = ' ';
            centerlineOffsetNumericEditor.Size = new System.Drawing.Size(90, 21);
            centerlineOffsetNumericEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            centerlineOffsetNumericEditor.TabIndex = 7;
            centerlineOffsetNumericEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            centerlineOffsetNumericEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            centerlineOffsetNumericEditor.ValueChanged += new System.EventHandler(OffsetValueChanged);
            // 
            // searchDistanceNumericEditor
            // 
            searchDistanceNumericEditor.AlwaysInEditMode = true;
            searchDistanceNumericEditor.Location = new System.Drawing.Point(138, 376);
            searchDistanceNumericEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            searchDistanceNumericEditor.MaxValue = 5280;
            searchDistanceNumericEditor.MinValue = 0;
            searchDistanceNumericEditor.Name = "searchDistanceNumericEditor";
            searchDistanceNumericEditor.PromptChar = ' ';
            searchDistanceNumericEditor.Size = new System.Drawing.Size(90, 21);
            searchDistanceNumericEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            searchDistanceNumericEditor.TabIndex = 7;
            searchDistanceNumericEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            searchDistanceNumericEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            searchDistanceNumericEditor.ValueChanged += new System.EventHandler(SearchDistanceValueChanged);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // fallbackToGeographicCheckBox
            // 
            fallbackToGeographicCheckBox.AutoSize = true;
            fallbackToGeographicCheckBox.Location = new System.Drawing.Point(336, 230);
            fallbackToGeographicCheckBox.Name = "fallbackToGeographicCheckBox";
            fallbackToGeographicCheckBox.Size = new System.Drawing.Size(122, 17);
            fallbackToGeographicCheckBox.TabIndex = 15;
            fallbackToGeographicCheckBox.Text = "&Geographic centroid";
            fallbackToGeographicCheckBox.UseVisualStyleBackColor = true;
            fallbackToGeographicCheckBox.CheckedChanged += new System.EventHandler(FallbackCentroidsCheckedChanged);
            // 
            // interpolationCheckBox
            // 
            interpolationCheckBox.Location = new System.Drawing.Point(18, 240);
            interpolationCheckBox.Name = "interpolationCheckBox";
            interpolationCheckBox.Size = new System.Drawing.Size(230, 17);
            interpolationCheckBox.TabIndex = 9;
            interpolationCheckBox.Text = "&Address point interpolation";
            interpolationCheckBox.Click += new System.EventHandler(ControlChanged);
            // 
            // determineApnCheckBox
            // 
            determineApnCheckBox.Location = new System.Drawing.Point(18, 313);
            determineApnCheckBox.Name = "determineApnCheckBox";
            determineApnCheckBox.Size = new System.Drawing.Size(230, 18);
            determineApnCheckBox.TabIndex = 56;
            determineApnCheckBox.Text = "Determine Assessor\'s Parcel N&umber";
            determineApnCheckBox.CheckedChanged += new System.EventHandler(ApnChanged);
            // 
            // OptionsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(determineApnCheckBox);
            Controls.Add(interpolationCheckBox);
            Controls.Add(fallbackToGeographicCheckBox);
            Controls.Add(centerlineOffsetNumericEditor);
            Controls.Add(streetOffsetUnitLabel);
            Controls.Add(streetOffsetLabel);
            Controls.Add(fallbackToZipCheckBox);
            Controls.Add(fallbackToStrCheckBox);
            Controls.Add(fallbackCentroidsRadioButton);
            Controls.Add(allCentroidsRadioButton);
            Controls.Add(noCentroidsRadioButton);
            Controls.Add(streetNameCoordinateCheckBox);
            Controls.Add(groupLabel2);
            Controls.Add(centroidLabel);
            Controls.Add(nadPanel);
            Controls.Add(determineElevationCheckBox);
            Controls.Add(approximatePBKey);
            Controls.Add(searchDistanceNumericEditor);
            Controls.Add(searchDistanceLabel);
            Name = "OptionsControl";
            Size = new System.Drawing.Size(550, 373);
            Controls.SetChildIndex(determineElevationCheckBox, 0);
            Controls.SetChildIndex(nadPanel, 0);
            Controls.SetChildIndex(centroidLabel, 0);
            Controls.SetChildIndex(groupLabel2, 0);
            Controls.SetChildIndex(numericEditor1, 0);
            Controls.SetChildIndex(editorLabel1, 0);
            Controls.SetChildIndex(numericEditor2, 0);
            Controls.SetChildIndex(editorLabel2, 0);
            Controls.SetChildIndex(metersLabel1, 0);
            Controls.SetChildIndex(metersLabel2, 0);
            Controls.SetChildIndex(latLonPanel, 0);
            Controls.SetChildIndex(streetNameCoordinateCheckBox, 0);
            Controls.SetChildIndex(noCentroidsRadioButton, 0);
            Controls.SetChildIndex(allCentroidsRadioButton, 0);
            Controls.SetChildIndex(fallbackCentroidsRadioButton, 0);
            Controls.SetChildIndex(fallbackToStrCheckBox, 0);
            Controls.SetChildIndex(fallbackToZipCheckBox, 0);
            Controls.SetChildIndex(streetOffsetLabel, 0);
            Controls.SetChildIndex(streetOffsetUnitLabel, 0);
            Controls.SetChildIndex(centerlineOffsetNumericEditor, 0);
            Controls.SetChildIndex(fallbackToGeographicCheckBox, 0);
            Controls.SetChildIndex(interpolationCheckBox, 0);
            Controls.SetChildIndex(determineApnCheckBox, 0);
            Controls.SetChildIndex(approximatePBKey, 0);
            Controls.SetChildIndex(searchDistanceNumericEditor, 0);
            Controls.SetChildIndex(searchDistanceLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(numericEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericEditor1)).EndInit();
            latLonPanel.ResumeLayout(false);
            latLonPanel.PerformLayout();
            nadPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(centerlineOffsetNumericEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchDistanceNumericEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        /// <summary>
        /// Loads the target file data to the control.
        /// </summary>
        public override void LoadData()
        {
            // Only keys present in the set reach the switch. An absent Offset, Squeeze,
            // CenterlineOffset or Datum key leaves that control at the value set in
            // InitializeComponent.
            NameObjectCollectionBase.KeysCollection hashKeys = this.propertySet.Keys;

            base.LoadData();

            foreach (string key in hashKeys)
            {
                switch (key)
                {
                    case OFFSET:
                        string offsetValue = this.propertySet[key];

                        // An empty stored value becomes "50"; any other text goes to the editor
                        // unchanged.
                        if (offsetValue == "")
                        {
                            offsetValue = OptionsControl.OFFSET_VAL;
                        }
                        this.numericEditor1.Value = offsetValue;
                        break;

                    case SQUEEZE:
                        string squeezeValue = this.propertySet[key];

                        if (squeezeValue == "")
                        {
                            squeezeValue = OptionsControl.SQUEEZE_VAL;
                        }
                        this.numericEditor2.Value = squeezeValue;
                        break;
                    case CENTERLLINE_OFFSET:
                        string centerlineOffset = this.propertySet[key];
                        if (centerlineOffset == "")
                        {
                            centerlineOffset = OptionsControl.STEET_FACE_OFFSET_VAL;
                        }
                        this.centerlineOffsetNumericEditor.Value = centerlineOffset;
                        break;

                    case DATUM:
                        string datum = this.propertySet[key];

                        // An empty Datum becomes NAD83, and any value other than the exact text
                        // "NAD27" also selects NAD83. For example, "nad27" and "WGS84" both check
                        // nad83RadioButton.
                        if (datum == "")
                        {
                            datum = OptionsControl.NAD83;
                        }

                        if (datum == OptionsControl.NAD27)
                        {
                            this.nad27RadioButton.Checked = true;
                        }
                        else
                        {
                            this.nad83RadioButton.Checked = true;
                        }
                        break;
                }
            }

            // Flags read by key outside the loop are always assigned, so a missing key clears the
            // checkbox instead of keeping its initial state.
            string ret = this.propertySet[OptionsControl.RETRIEVE_ELEVATION];
            this.determineElevationCheckBox.Checked = (ret != null && ret == YES);

            string candidates = this.propertySet[OptionsControl.FIND_CANDIDATES];
            this.streetNameCoordinateCheckBox.Checked = (candidates != null && candidates == YES);

            // Sets the enabled state of the centerline offset editor and its labels directly.
            // Assigning Checked an unchanged value raises no CheckedChanged, so the handler might
            // not run.
            EnabledDisabledSteetFaceCoordinateControls(candidates != null && candidates == YES);

            string approximte_pbkey = this.propertySet[OptionsControl.FIND_APPROXIMATE_PBKEY];
            this.approximatePBKey.Checked = (approximte_pbkey != null && approximte_pbkey == YES);
            // Sets the search distance editor's enabled state directly from the loaded flag, for
            // the same reason as the centerline controls above.
            EnableDisableSearchDistance(this.approximatePBKey.Checked);
  
            string defaultValueSearchDistance = this.propertySet[OptionsControl.SEARCH_DISTANCE];
            // A missing or empty SearchDistance loads as "0", which lies inside the editor's 0 to
            // 5280 range.
            searchDistanceNumericEditor.Value = defaultValueSearchDistance == null || defaultValueSearchDistance == "" ? "0" : defaultValueSearchDistance;

            string streetSegmentCentroid = this.propertySet[OptionsControl.STREET_SEGMENT_CENTROID];
            fallbackToStrCheckBox.Checked = (streetSegmentCentroid != null&& streetSegmentCentroid == YES);

            string geographicCentroid = this.propertySet[OptionsControl.GEOGRAPHIC_CENTROID];
            fallbackToGeographicCheckBox.Checked = (geographicCentroid != null && geographicCentroid == YES);
            
            // Set rules for Centroid Preference selection.
            string centroidPreference = (this.propertySet[OptionsControl.CENTROID_PREFERENCE]);
            // A missing or empty preference is treated as AddressUnavailable.
            // InitializeCentroidsPreference shows that as the fallback option with the ZIP box
            // checked.
            InitializeCentroidsPreference(string.IsNullOrEmpty(centroidPreference) ? Enum.GetName(typeof (CentroidPreferenceType), CentroidPreferenceType.AddressUnavailable) : centroidPreference);

            string pointInterpolation = this.propertySet[OptionsControl.ADDRESS_POINT_INTERPOLATION];
            this.interpolationCheckBox.Checked = (pointInterpolation != null && pointInterpolation == YES);

            string ret_apn = this.propertySet[OptionsControl.RETRIEVE_APN];
            this.determineApnCheckBox.Checked = (ret_apn != null && ret_apn == YES);
        }

        /// <summary>
        /// Sets the control with information from the target file schema.
        /// </summary>
        public override void LoadSchema()
        {
            base.LoadSchema();

            // set the default values
            this.SetupDefaultLabels();

            this.numericEditor1.PromptChar = PROMPT_CHAR;
            // Ranges come from resource strings through Convert.ToInt32 and replace the 0 to 10000
            // range set in InitializeComponent. A missing resource (null) gives 0, and a
            // non-numeric one throws FormatException.
            this.numericEditor1.MinValue = Convert.ToInt32(locRM.GetString("OffsetMinValue"));
            this.numericEditor1.MaxValue = Convert.ToInt32(locRM.GetString("OffsetMaxValue"));

            this.numericEditor2.PromptChar = PROMPT_CHAR;
            this.numericEditor2.MinValue = Convert.ToInt32(locRM.GetString("SqueezeMinValue"));
            this.numericEditor2.MaxValue = Convert.ToInt32(locRM.GetString("SqueezeMaxValue"));

            // centroidLabel gets its text only here, not in SetupDefaultLabels.
            this.centroidLabel.Text = locRM.GetString("CenroidPreferenceLabel");
            this.determineElevationCheckBox.Text = locRM.GetString("DetermineElevation");
        }

        /// <summary>
        /// Saves the state of the Geocode property pane.
        /// </summary>
        public override void SaveChanges()
        {
            // Numbers are written with Value.ToString() and flags as "Y" or "N", so LoadData can
            // read the same keys back. base.SaveChanges runs first, so these writes take
            // precedence for any key it also sets.
            base.SaveChanges();

            string value;
            value = this.numericEditor1.Value.ToString();
            this.propertySet[OptionsControl.OFFSET] = value;

            value = this.numericEditor2.Value.ToString();
            this.propertySet[OptionsControl.SQUEEZE] = value;  

            // If nad27RadioButton is not checked, NAD83 is stored, including when neither datum
            // button is checked.
            if (this.nad27RadioButton.Checked)
            {
                value = OptionsControl.NAD27;
            }
            else
            {
                value = OptionsControl.NAD83;
            }
            this.propertySet[OptionsControl.DATUM] = value;

            value = this.determineElevationCheckBox.Checked ?
                OptionsControl.YES : OptionsControl.NO;
            this.propertySet[OptionsControl.RETRIEVE_ELEVATION] = value;

            value = this.streetNameCoordinateCheckBox.Checked ?
                OptionsControl.YES : OptionsControl.NO;
            this.propertySet[OptionsControl.FIND_CANDIDATES] = value;

            value = this.approximatePBKey.Checked ?
          OptionsControl.YES : OptionsControl.NO;
            this.propertySet[OptionsControl.FIND_APPROXIMATE_PBKEY] = value;

            value = this.searchDistanceNumericEditor.Value.ToString();
            this.propertySet[OptionsControl.SEARCH_DISTANCE] = value;

            value = centerlineOffsetNumericEditor.Value.ToString();
            this.propertySet[CENTERLLINE_OFFSET] = value;

            //Save Centroid Data....
            if (!IsValidated)
            {
                // While any fallback checkbox carries an error, AddressUnavailable is stored
                // whatever the radio buttons show. The same value is written again by the
                // assignment that follows the if chain.
                value = Enum.GetName(typeof(CentroidPreferenceType), CentroidPreferenceType.AddressUnavailable);
                propertySet[OptionsControl.CENTROID_PREFERENCE] = value;
            }
            else
                if (noCentroidsRadioButton.Checked)
                {

                    // Mapping from the radio buttons to stored names: no centroids gives
                    // NoCentroids, fallback with ZIP checked gives AddressUnavailable, all
                    // centroids gives AllCentroids, and anything else gives None.
                    value = Enum.GetName(typeof (CentroidPreferenceType), CentroidPreferenceType.NoCentroids);
                }
                else
                    if (fallbackCentroidsRadioButton.Checked &&
                        fallbackToZipCheckBox.Checked)
                    {
                        value = Enum.GetName(typeof (CentroidPreferenceType),
                            CentroidPreferenceType.AddressUnavailable);
                    }
                    else
                    {
                        if (allCentroidsRadioButton.Checked)
                        {
                            value = Enum.GetName(typeof (CentroidPreferenceType), CentroidPreferenceType.AllCentroids);
                        }
                        else
                        {
                            // Reached, for example, when the fallback option is selected with only
                            // the street box checked. None is not one of the names
                            // InitializeCentroidsPreference tests, so on reload it takes that
                            // method's last branch. That branch checks the fallback radio button
                            // without setting the ZIP box.
                            value = Enum.GetName(typeof (CentroidPreferenceType), CentroidPreferenceType.None);
                        }
                    }
            propertySet[OptionsControl.CENTROID_PREFERENCE] = value;


            // Saved independently of the preference, so the street and geographic choices survive
            // the None and AddressUnavailable mappings above.
            value = fallbackToStrCheckBox.Checked ? OptionsControl.YES : OptionsControl.NO;
            propertySet[OptionsControl.STREET_SEGMENT_CENTROID] = value;

           value = fallbackToGeographicCheckBox.Checked ? OptionsControl.YES : OptionsControl.NO;
            propertySet[OptionsControl.GEOGRAPHIC_CENTROID] = value;

            value = interpolationCheckBox.Checked ? OptionsControl.YES : OptionsControl.NO;
            this.propertySet[OptionsControl.ADDRESS_POINT_INTERPOLATION] = value;

            value = determineApnCheckBox.Checked ?
                OptionsControl.YES : OptionsControl.NO;
            this.propertySet[OptionsControl.RETRIEVE_APN] = value;
            
        }

        /// <summary>
        /// Sets up the default labels.
        /// </summary>
        public void SetupDefaultLabels()
        {
            // All texts come from the resource manager. The fallback radio button's text, set from
            // "FallbackCentroidsRadioButton", is the same string CentroidsPreferenceCheckedChanged
            // compares against, so those two keys must stay in step.
            this.editorLabel1.Text = locRM.GetString("OffsetLabel");
            this.editorLabel2.Text = locRM.GetString("SqueezeLabel");
            this.metersLabel1.Text = locRM.GetString("FeetLabel1");
            this.metersLabel2.Text = locRM.GetString("FeetLabel2");
            this.groupLabel2.Text = locRM.GetString("GeocodeLabel");
            this.determineElevationCheckBox.Text = locRM.GetString("DetermineElevation");
            this.streetNameCoordinateCheckBox.Text = locRM.GetString("DetermineStreetCenterlineCo");
            this.noCentroidsRadioButton.Text = locRM.GetString("NoCentroidsRadioButton");
            this.allCentroidsRadioButton.Text = locRM.GetString("AllCentroidsRadioButton");
            this.fallbackCentroidsRadioButton.Text = locRM.GetString("FallbackCentroidsRadioButton");
            this.fallbackToStrCheckBox.Text = locRM.GetString("FallbackToStrCheckBox");
            this.fallbackToZipCheckBox.Text = locRM.GetString("FallbackToZipCheckBox");
            // These write-only properties each forward their text to toolTip1.SetToolTip for one
            // control.
            AllCentroidsTooltip = locRM.GetString("AllCentroidsTooltip");
            NoCentroidsTooltip = locRM.GetString("NoCentroidsTooltip");
            FallbackOptionsTooltip = locRM.GetString("FallbackOptionsTooltip");
            fallbackToGeographicCheckBox.Text = locRM.GetString("FallbackToGeographicCheckBox");
            FallbackToStreetTooltip = locRM.GetString("FallbackStreetTooltip");
            FallbackToZipTooltip = locRM.GetString("FallbackZipTooltip");
            FallbackToGeocodeTooltip = locRM.GetString("FallbackGeocodeTooltip");
            interpolationCheckBox.Text = locRM.GetString("InterpolationCheckBox");
            determineApnCheckBox.Text = locRM.GetString("DetermineAPN");
        }

        public bool IsValidated
        {
            get
            {
                // Errors are set only by FallbackCentroidsCheckedChanged, so this reflects the
                // state left by the last fallback change.
                if (!errorProvider1.GetError(fallbackToStrCheckBox).Equals("") ||
                    !errorProvider1.GetError(fallbackToZipCheckBox).Equals("") ||
                    !errorProvider1.GetError(fallbackToGeographicCheckBox).Equals(""))
                    return false;

                return true;
            }
        }

        public string GetError
        {
            get
            {
                // Returns a fixed localized message and does not read the errors held in
                // errorProvider1.
                return locRM.GetString("GetGeocodingError");
            }
        }

         private void ControlChanged(object sender, System.EventArgs e)
        {
            // Every other change handler in this control calls this one, and IsDirty is the only
            // state it changes.
            IsDirty = true;
        }

        private void ElevationChanged(object sender, System.EventArgs e)
        {
            ControlChanged(sender, e);

            // call event parent event to hook
            if (ElevationChecked!=null)
            {
                // The host receives the checkbox as sender, so it can read the new Checked state
                // from it.
                ElevationChecked(sender, e);
            }
        }

        private void ApnChanged(object sender, System.EventArgs e)
        {
            ControlChanged(sender, e);

            if (ApnChecked != null)
            {
                ApnChecked(sender, e);
            }
        }

        private void StreetCenterlineCoordinatesChanged(object sender, System.EventArgs e)
        {
            // The centerline offset editor and its labels are usable only while street centerline
            // coordinates are requested. The control is marked dirty before the host is notified.
            if (streetNameCoordinateCheckBox.Checked)
            {
                EnabledDisabledSteetFaceCoordinateControls(true);
            }
            else
            {
                EnabledDisabledSteetFaceCoordinateControls(false);
            }
            ControlChanged(sender, e);

            // Notify the geocode property builder if the street face is checked.
            // This way Address point interpolation is disabled because address
            // point interpolation is only available to return street centerline
            // offset reference position.
            if (StreetCenterlineCoordinatesChecked != null)
            {
                StreetCenterlineCoordinatesChecked(sender, e);
            }
        }

        private void ApproximatePBKeyContentChanged(object sender, EventArgs e)
        {
            // The search distance editor is usable only while PBKey fallback is checked.
            // SaveChanges stores its value even when it is disabled.
            EnableDisableSearchDistance(approximatePBKey.Checked);

            ControlChanged(sender, e);
            
        }

        /// <summary>
        /// Based on property setting initialize centroid preference.
        /// </summary>
        private void InitializeCentroidsPreference(string level)                          
        {
            // Initialize values
            if (level.Equals(Enum.GetName(typeof(CentroidPreferenceType), CentroidPreferenceType.NoCentroids)))
            {
                // Names are compared exactly, case included. An unrecognized value such as "None"
                // or "nocentroids" selects the fallback radio button without touching the ZIP box.
                noCentroidsRadioButton.Checked = true;
            }
            else
            if (level.Equals(Enum.GetName(typeof(CentroidPreferenceType), CentroidPreferenceType.AllCentroids)))
            {
                allCentroidsRadioButton.Checked = true;
            }
            else 
            if (level.Equals(Enum.GetName(typeof(CentroidPreferenceType), CentroidPreferenceType.AddressUnavailable)))
            {
                fallbackCentroidsRadioButton.Checked = true;
                // AddressUnavailable is the only value that also checks the ZIP box. This mirrors
                // SaveChanges, which stores that name for fallback with ZIP checked.
                fallbackToZipCheckBox.Checked = true;
            }
            else
            {
                fallbackCentroidsRadioButton.Checked = true;
            }
        }

        private void DisabledEnabledFallBack(bool enabled)                                
        {
            // Enables or disables the three fallback checkboxes together; SelectFallBack sets
            // their checked state the same way.
            fallbackToStrCheckBox.Enabled = enabled;
            fallbackToZipCheckBox.Enabled = enabled;
            fallbackToGeographicCheckBox.Enabled = enabled;
        }

        private void SelectFallBack(bool enabled)
        {
            fallbackToZipCheckBox.Checked = enabled;
            fallbackToStrCheckBox.Checked = enabled;
            fallbackToGeographicCheckBox.Checked = enabled;
        }

        private void CentroidsPreferenceCheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is raised for the button being cleared as well as the one being set.
            // The branch depends only on which button raised the event, not on its new Checked
            // value. Matching by localized text works only after SetupDefaultLabels has set that
            // text.
            var cb = sender as RadioButton;

            if (cb != null)
            {
                if (cb.Text != locRM.GetString("FallbackCentroidsRadioButton"))
                {
                    // Any other centroid choice disables all three fallback checkboxes and clears
                    // them.
                    DisabledEnabledFallBack(false);
                    SelectFallBack(false);
                }
                else
                {
                    DisabledEnabledFallBack(true);

                    if (!fallbackToStrCheckBox.Checked &&
                        !fallbackToGeographicCheckBox.Checked )
                    {
                        // When fallback is chosen with neither street nor geographic set, ZIP is
                        // checked so that at least one fallback is on. This keeps
                        // FallbackCentroidsCheckedChanged from flagging the empty selection.
                        fallbackToZipCheckBox.Checked = true;
                    }
                }
                
            }

            ControlChanged(sender, e);

        }

        private String AllCentroidsTooltip
        {
            set { toolTip1.SetToolTip(this.allCentroidsRadioButton, value); }
        }
        private String NoCentroidsTooltip
        {
            set { toolTip1.SetToolTip(this.noCentroidsRadioButton, value); }
        }
        private String FallbackOptionsTooltip
        {
            set { toolTip1.SetToolTip(this.fallbackCentroidsRadioButton, value); }
        }
        private string FallbackToStreetTooltip
        {
            set { toolTip1.SetToolTip(this.fallbackToStrCheckBox, value); }
        }
        private string FallbackToZipTooltip
        {
            set { toolTip1.SetToolTip(this.fallbackToZipCheckBox, value); }
        }
        private string FallbackToGeocodeTooltip
        {
            set { toolTip1.SetToolTip(this.fallbackToGeographicCheckBox, value); }
        }

        void OffsetValueChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
        }

        private void SearchDistanceValueChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
        }

        private void EnabledDisabledSteetFaceCoordinateControls(bool enabled)
        {
            // Toggles the editor and both labels together. The editor keeps its value while
            // disabled, and SaveChanges still stores it.
            centerlineOffsetNumericEditor.Enabled = enabled;
            streetOffsetLabel.Enabled = enabled;
            streetOffsetUnitLabel.Enabled = enabled;
        }

        private void EnableDisableSearchDistance(bool enabled)
        {
            searchDistanceNumericEditor.Enabled = enabled;
            searchDistanceLabel.Enabled = enabled;
        }

        private void streetNameCoordinateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (streetNameCoordinateCheckBox.Checked)
            {
                EnabledDisabledSteetFaceCoordinateControls(true);
            }
            else
            {
                EnabledDisabledSteetFaceCoordinateControls(false);
            }
            ControlChanged(sender, e);
        }

        private void FallbackCentroidsCheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            // All three errors are cleared first, so afterwards at most one checkbox (the one that
            // raised the event) carries a message.
            errorProvider1.SetError(fallbackToStrCheckBox, "");
            errorProvider1.SetError(fallbackToZipCheckBox, "");
            errorProvider1.SetError(fallbackToGeographicCheckBox, "");
            
            if (fallbackCentroidsRadioButton.Checked)
            {
                if (!fallbackToStrCheckBox.Checked &&
                !fallbackToZipCheckBox.Checked &&
                !fallbackToGeographicCheckBox.Checked)
                {
                    // Set only while the fallback radio button is selected. For example, with
                    // fallback selected and only ZIP checked, clearing ZIP puts the message on the
                    // ZIP box, IsValidated turns false, and SaveChanges stores AddressUnavailable.
                    errorProvider1.SetError(cb, "Select either street, ZIP Code, or Geographic centroid");
                }
                else 
                {
                    errorProvider1.SetError(cb, "");
                }
            }
            ControlChanged(sender, e);
        }

        public void CheckCASS(bool check)
        {
            // With check true, the fallback radio button and its three checkboxes are disabled
            // without changing their checked state. With false, all four are enabled, whichever
            // centroid radio button is selected.
            fallbackCentroidsRadioButton.Enabled = !check;
            fallbackToStrCheckBox.Enabled = !check;
            fallbackToZipCheckBox.Enabled = !check;
            fallbackToGeographicCheckBox.Enabled = !check;
        }
    }
}
