/*
 * Edits the address-matching options of a geocoding plug-in. It reads a shared NameValueCollection
 * of string settings into check boxes, radio buttons, combo boxes and a numeric editor, and writes
 * them back as "Y"/"N" flags, enum names and a radius number. LoadSchema and LoadData read locRM
 * and propertySet, so Values and ResourceManager must be set before either runs. LoadSchema must
 * also run before LoadData, or the combo selections find no entries. A loading flag keeps handlers
 * from raising ContentChanged or cascading check changes while the controls are being filled.
 * Outside loading, handlers keep dependent controls consistent, and they flag an error when CASS
 * mode is paired with an address preference other than PreferBottom.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using System.Resources;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    public class MatchingControl : Elvizo.ESD.Controls.UserControl, IProductPlugInControl
    {
        /// <summary>
        /// Keys and values in propertySet; every option is stored as a string, with booleans stored
        /// as YES or NO.
        /// </summary>
        private const string ADDRESS_PREFERENCE = "AddressPreference";
        /// <summary>
        /// Written by SaveChanges when the address preference has no selection or carries a
        /// validation error.
        /// </summary>
        private const string ADDRESS_PREFERENCE_VAL = "PreferBottom";
        private const string KEEP_MULTIMATCH = "KeepMultimatch";
        private const string KEEP_CANDIDATES = "KeepCandidates";
        private const string CLOSE_MATCHES_ONLY = "CloseMatchesOnly";
        private const string MATCH_MODE = "MatchMode";
        private const string MATCH_MODE_VAL = "Relax";
        /// <summary>
        /// Match mode names stored under MATCH_MODE; GetMatchMode produces them and
        /// EnableMatchCriteriaRadio maps them back to radio buttons.
        /// </summary>
        private const string MATCH_MODE_RELAX = "Relax";
        private const string MATCH_MODE_CASS = "CASS";
        private const string MATCH_MODE_CUSTOM = "Custom";
        private const string MATCH_MODE_CLOSE = "Close";
        private const string MATCH_MODE_EXACT = "Exact";
        private const string MATCH_MODE_INTERACTIVE = "Interactive";
        private const string EXTENDED_MATCH_CODE = "ExtendedMatchCode";
        /// <summary>
        /// Per-field criteria; LoadData reads them and SaveChanges writes them only when the match
        /// mode is Custom.
        /// </summary>
        private const string MUST_MATCH_HOUSENUMBER = "MustMatchHouseNumber";
        private const string MUST_MATCH_STREET = "MustMatchStreet";
        private const string MUST_MATCH_CITY = "MustMatchCity";
        private const string MUST_MATCH_STATEPROVINCE = "MustMatchStateProvince";
        private const string MUST_MATCH_POSTALCODE = "MustMatchPostalCode";
        private const string FIND_SEARCH_AREA = "FIND_SEARCH_AREA";
        private const string FIND_SEARCH_AREA_VAL = "FIND_SEARCH_AREA_DEFAULT";
        private const string FIND_SEARCH_AREA_DISTANCE = "FIND_SEARCH_AREA_DISTANCE";
        /// <summary>
        /// Radius shown when the stored distance is an empty string.
        /// </summary>
        private const string FIND_SEARCH_AREA_DISTANCE_VAL = "0";
        /// <summary>
        /// Search area values; only the two expanded ones enable the radius editor, and the default
        /// one replaces any selection that carries an error.
        /// </summary>
        private const string FIND_SEARCH_AREA_DEFAULT = "FIND_SEARCH_AREA_DEFAULT";
        private const string FIND_SEARCH_AREA_FINANCE = "FIND_SEARCH_AREA_FINANCE";
        private const string FIND_SEARCH_AREA_CITY = "FIND_SEARCH_AREA_CITY";
        private const string FIND_SEARCH_AREA_EXPANDED = "FIND_SEARCH_AREA_EXPANDED";
        private const string FIND_EXPND_SRCH_LIM_TO_STATE = "FIND_EXPND_SRCH_LIM_TO_STATE";
        private const string BUILDING_SEARCH = "BuildingSearch";
        private const string PERFORM_DPV = "PerformDPV";
        private const string PERFORM_LACSLINK = "PerformLACSLink";
        private const string FIRMNAME_SEARCH = "FirmNameSearch";
        private const string FIRST_LETTER_SEARCH = "FirstLetterSearch";
        private const string PREFER_ZIP_OVER_CITY = "PreferZipCodeOverCity";
        private const string ENABLE_PREDICTIVE_LASTLINE = "PredictiveLastLine";
        /// <summary>
        /// Flag encoding for booleans. LoadData compares exact strings, so for options that default
        /// on only "N" turns them off, and for options that default off only "Y" turns them on.
        /// </summary>
        private const string YES = "Y";
        private const string NO = "N";

        #region Form Variables
        private System.Windows.Forms.CheckBox performLACSLinkCheckBox;
        private System.Windows.Forms.CheckBox performDPVCheckBox;
        private System.Windows.Forms.RadioButton returnAmbiguousMatchesRadioButton;
        private System.Windows.Forms.ComboBox addressPreferenceComboBox;
        private System.Windows.Forms.ComboBox searchAreaComboBox;
        private System.Windows.Forms.Label searchAreaLabel;
        private Elvizo.ESD.Controls.NumericEditor searchRadiusDistanceNumericEditor;
        private System.Windows.Forms.Label searchRadiusDistanceLabel;
        private System.Windows.Forms.Label addressPreferenceLabel;
        private System.Windows.Forms.CheckBox buildingSearchCheckBox;
        /// <summary>
        /// Settings collection supplied through Values; LoadData reads it and SaveChanges and
        /// SetCustomMatchCriteria write into the same object.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection propertySet;
        private bool dirty;
		/// <summary>
		/// Supplies localized labels, combo box item texts and the CASS error message; it must be
		/// set before LoadSchema, GetError or a CASS check runs.
		/// </summary>
		private System.Resources.ResourceManager locRM;
        private Elvizo.ESD.Controls.GroupLabel groupLabel1;
        private System.Windows.Forms.Label firmnameSearchLabel;
        private System.Windows.Forms.ComboBox firmnameSearchComboBox;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel matchModePanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton relaxedMatchRadioButton;
        private System.Windows.Forms.RadioButton customMatchRadioButton;
        private Elvizo.ESD.Controls.BevelLabel matchModeBevelLabel;
        private System.Windows.Forms.RadioButton cassMatchRadioButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private Elvizo.ESD.Controls.BevelLabel exactMatchBevelLabel;
        private System.Windows.Forms.RadioButton exactMatchRadioButton;
        private System.Windows.Forms.RadioButton closeMatchRadioButton;
        private System.Windows.Forms.Panel matchCriteriapanel;
        private Elvizo.ESD.Controls.BevelLabel MatchCriteriabevelLabel;
        private System.Windows.Forms.TableLayoutPanel MatchTableLayoutPanel;
        private System.Windows.Forms.CheckBox inputCheckBox;
        private System.Windows.Forms.CheckBox streetCheckBox;
        private System.Windows.Forms.CheckBox addrNumCheckBox;
        private System.Windows.Forms.CheckBox stateProvinceCheckBox;
        private System.Windows.Forms.CheckBox postalCodeCheckBox;
        private System.Windows.Forms.CheckBox cityCheckBox;
        private System.Windows.Forms.CheckBox firstLetterCheckBox;
        private System.Windows.Forms.CheckBox preferZipOverCityCheckBox;
        private System.Windows.Forms.CheckBox closeMatchesOnlyCheckBox;
        private System.Windows.Forms.RadioButton returnAllCandidatesRadioButton;
        private System.Windows.Forms.RadioButton doNotReturnCandidatesRadioButton;
        private Elvizo.ESD.Controls.BevelLabel multimatch_candidate_Label;
        private System.Windows.Forms.RadioButton interactiveMatchRadioButton;
        private System.Windows.Forms.CheckBox enablePredictiveLastLine;
        private System.Windows.Forms.RadioButton returnMatchesRadioButton;
        private System.Windows.Forms.Panel multimatchRadioButtonPanel;
        private Elvizo.ESD.Controls.BevelLabel returnExtendedMatchCodeBevelLabel;
        private System.Windows.Forms.CheckBox returnExtendedMatchCode;
        #endregion
        /// <summary>
        /// True while LoadSchema or LoadData fills the controls; IsDirty then skips ContentChanged,
        /// and the radio, check box and candidate handlers skip their cascades.
        /// </summary>
        private bool loading;

        public MatchingControl()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// The custom-mode criterion properties read and write the check boxes directly, so setting
        /// one raises that box's CheckedChanged handler.
        /// </summary>
        public bool ExactMatchAddressNumber
        {
            get
            {
                return addrNumCheckBox.Checked;
            }
            set
            {
                addrNumCheckBox.Checked = value;
            }
        }

        public bool ExactMatchAddressNumberEnable { get; set; }

        public bool ExactMatchStreet
        {
            get
            {
                return streetCheckBox.Checked;
            }
            set
            {
                streetCheckBox.Checked = value;
            }
        }

        public bool ExactMatchStreetEnable { get; set; }

        public bool ExactMatchCity
        {
            get
            {
                return cityCheckBox.Checked;
            }
            set
            {
                cityCheckBox.Checked = value;
            }
        }

        public bool ExactMatchCityEnable { get; set; }

        public bool ExactMatchStateProvince
        {
            get
            {
                return stateProvinceCheckBox.Checked;
            }
            set
            {
                stateProvinceCheckBox.Checked = value;
            }
        }

        public bool ExactMatchStateProvinceEnable { get; set; }

        public bool ExactMatchPostalCode
        {
            get
            {
                return postalCodeCheckBox.Checked;
            }
            set
            {
                postalCodeCheckBox.Checked = value;
            }
        }

        public bool ExactMatchPostalCodeEnable { get; set; }

        public bool ExactMatchInput
        {
            get
            {
                return inputCheckBox.Checked;
            }
            set
            {
                inputCheckBox.Checked = value;
            }
        }

        public bool ExactMatchInputEnable { get; set; }

        #endregion

        #region Events

        public event EventHandler ContentChanged;
        public event EventHandler ApnChecked;
        public event EventHandler DpvChecked;
        public event EventHandler LacsChecked;
        public event EventHandler CASSChecked;

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.performLACSLinkCheckBox = new System.Windows.Forms.CheckBox();
			this.performDPVCheckBox = new System.Windows.Forms.CheckBox();
			this.returnAmbiguousMatchesRadioButton = new System.Windows.Forms.RadioButton();
			this.addressPreferenceComboBox = new System.Windows.Forms.ComboBox();
			this.addressPreferenceLabel = new System.Windows.Forms.Label();
			this.buildingSearchCheckBox = new System.Windows.Forms.CheckBox();
			this.groupLabel1 = new Elvizo.ESD.Controls.GroupLabel();
			this.firmnameSearchLabel = new System.Windows.Forms.Label();
			this.firmnameSearchComboBox = new System.Windows.Forms.ComboBox();
			this.searchAreaComboBox = new System.Windows.Forms.ComboBox();
			this.searchAreaLabel = new System.Windows.Forms.Label();
			this.searchRadiusDistanceNumericEditor = new Elvizo.ESD.Controls.NumericEditor();
			this.searchRadiusDistanceLabel = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.matchModePanel = new System.Windows.Forms.Panel();
			this.exactMatchBevelLabel = new Elvizo.ESD.Controls.BevelLabel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.exactMatchRadioButton = new System.Windows.Forms.RadioButton();
			this.closeMatchRadioButton = new System.Windows.Forms.RadioButton();
			this.relaxedMatchRadioButton = new System.Windows.Forms.RadioButton();
			this.customMatchRadioButton = new System.Windows.Forms.RadioButton();
			this.interactiveMatchRadioButton = new System.Windows.Forms.RadioButton();
			this.cassMatchRadioButton = new System.Windows.Forms.RadioButton();
			this.returnExtendedMatchCode = new System.Windows.Forms.CheckBox();
			this.matchModeBevelLabel = new Elvizo.ESD.Controls.BevelLabel();
			this.returnExtendedMatchCodeBevelLabel = new Elvizo.ESD.Controls.BevelLabel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cityCheckBox = new System.Windows.Forms.CheckBox();
			this.stateProvinceCheckBox = new System.Windows.Forms.CheckBox();
			this.inputCheckBox = new System.Windows.Forms.CheckBox();
			this.streetCheckBox = new System.Windows.Forms.CheckBox();
			this.addrNumCheckBox = new System.Windows.Forms.CheckBox();
			this.postalCodeCheckBox = new System.Windows.Forms.CheckBox();
			this.matchCriteriapanel = new System.Windows.Forms.Panel();
			this.MatchTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.MatchCriteriabevelLabel = new Elvizo.ESD.Controls.BevelLabel();
			this.preferZipOverCityCheckBox = new System.Windows.Forms.CheckBox();
			this.firstLetterCheckBox = new System.Windows.Forms.CheckBox();
			this.returnAllCandidatesRadioButton = new System.Windows.Forms.RadioButton();
			this.closeMatchesOnlyCheckBox = new System.Windows.Forms.CheckBox();
			this.doNotReturnCandidatesRadioButton = new System.Windows.Forms.RadioButton();
			this.multimatch_candidate_Label = new Elvizo.ESD.Controls.BevelLabel();
			this.enablePredictiveLastLine = new System.Windows.Forms.CheckBox();
			this.returnMatchesRadioButton = new System.Windows.Forms.RadioButton();
			this.multimatchRadioButtonPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.searchRadiusDistanceNumericEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.matchModePanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.matchCriteriapanel.SuspendLayout();
			this.MatchTableLayoutPanel.SuspendLayout();
			this.multimatchRadioButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// performLACSLinkCheckBox
			// 
			this.performLACSLinkCheckBox.Location = new System.Drawing.Point(295, 112);
			this.performLACSLinkCheckBox.Name = "performLACSLinkCheckBox";
			this.performLACSLinkCheckBox.Size = new System.Drawing.Size(214, 18);
			this.performLACSLinkCheckBox.TabIndex = 7;
			this.performLACSLinkCheckBox.Text = "Perform LACS/Link conversion";
			this.performLACSLinkCheckBox.CheckedChanged += new System.EventHandler(this.LacsChanged);
			// 
			// performDPVCheckBox
			// 
			this.performDPVCheckBox.AutoSize = true;
			this.performDPVCheckBox.Location = new System.Drawing.Point(295, 92);
			this.performDPVCheckBox.Name = "performDPVCheckBox";
			this.performDPVCheckBox.Size = new System.Drawing.Size(210, 17);
			this.performDPVCheckBox.TabIndex = 6;
			this.performDPVCheckBox.Text = "Perform Delivery Point Validation (DPV)";
			this.performDPVCheckBox.CheckedChanged += new System.EventHandler(this.DpvChanged);
			// 
			// returnAmbiguousMatchesRadioButton
			// 
			this.returnAmbiguousMatchesRadioButton.AutoSize = true;
			this.returnAmbiguousMatchesRadioButton.Location = new System.Drawing.Point(11, 24);
			this.returnAmbiguousMatchesRadioButton.Name = "returnAmbiguousMatchesRadioButton";
			this.returnAmbiguousMatchesRadioButton.Size = new System.Drawing.Size(117, 17);
			this.returnAmbiguousMatchesRadioButton.TabIndex = 11;
			this.returnAmbiguousMatchesRadioButton.Text = "Allow multi-matches";
			this.returnAmbiguousMatchesRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// addressPreferenceComboBox
			// 
			this.addressPreferenceComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.addressPreferenceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.addressPreferenceComboBox.DropDownWidth = 180;
			this.addressPreferenceComboBox.Location = new System.Drawing.Point(138, 40);
			this.addressPreferenceComboBox.Name = "addressPreferenceComboBox";
			this.addressPreferenceComboBox.Size = new System.Drawing.Size(20983, 21);
			this.addressPreferenceComboBox.TabIndex = 1;
			this.addressPreferenceComboBox.SelectedIndexChanged += new System.EventHandler(this.CASSSelectedIndexChanged);
			// 
			// addressPreferenceLabel
			// 
			this.addressPreferenceLabel.Location = new System.Drawing.Point(16, 44);
			this.addressPreferenceLabel.Name = "addressPreferenceLabel";
			this.addressPreferenceLabel.Size = new System.Drawing.Size(116, 16);
			this.addressPreferenceLabel.TabIndex = 3;
			this.addressPreferenceLabel.Text = "&Address preference:";
			this.addressPreferenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buildingSearchCheckBox
			// 
			this.buildingSearchCheckBox.Checked = true;
			this.buildingSearchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.buildingSearchCheckBox.Location = new System.Drawing.Point(19, 92);
			this.buildingSearchCheckBox.Name = "buildingSearchCheckBox";
			this.buildingSearchCheckBox.Size = new System.Drawing.Size(230, 18);
			this.buildingSearchCheckBox.TabIndex = 3;
			this.buildingSearchCheckBox.Text = "Perform building search";
			this.buildingSearchCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// groupLabel1
			// 
			this.groupLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
			this.groupLabel1.Location = new System.Drawing.Point(8, 8);
			this.groupLabel1.Name = "groupLabel1";
			this.groupLabel1.Size = new System.Drawing.Size(21318, 25);
			this.groupLabel1.TabIndex = 0;
			this.groupLabel1.Text = "Matching";
			// 
			// firmnameSearchLabel
			// 
			this.firmnameSearchLabel.Location = new System.Drawing.Point(16, 70);
			this.firmnameSearchLabel.Name = "firmnameSearchLabel";
			this.firmnameSearchLabel.Size = new System.Drawing.Size(116, 16);
			this.firmnameSearchLabel.TabIndex = 4;
			this.firmnameSearchLabel.Text = "Firm name searc&h:";
			this.firmnameSearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// firmnameSearchComboBox
			// 
			this.firmnameSearchComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.firmnameSearchComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.firmnameSearchComboBox.DropDownWidth = 180;
			this.firmnameSearchComboBox.Location = new System.Drawing.Point(138, 65);
			this.firmnameSearchComboBox.Name = "firmnameSearchComboBox";
			this.firmnameSearchComboBox.Size = new System.Drawing.Size(20983, 21);
			this.firmnameSearchComboBox.TabIndex = 2;
			this.firmnameSearchComboBox.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			// 
			// searchAreaComboBox
			// 
			this.searchAreaComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.searchAreaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.searchAreaComboBox.DropDownWidth = 180;
			this.searchAreaComboBox.Location = new System.Drawing.Point(138, 156);
			this.searchAreaComboBox.Name = "searchAreaComboBox";
			this.searchAreaComboBox.Size = new System.Drawing.Size(20983, 21);
			this.searchAreaComboBox.TabIndex = 2;
			this.searchAreaComboBox.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			// 
			// searchAreaLabel
			// 
			this.searchAreaLabel.Location = new System.Drawing.Point(16, 154);
			this.searchAreaLabel.Name = "searchAreaLabel";
			this.searchAreaLabel.Size = new System.Drawing.Size(100, 23);
			this.searchAreaLabel.TabIndex = 0;
			this.searchAreaLabel.Text = "Search area:";
			this.searchAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// searchRadiusDistanceNumericEditor
			// 
			this.searchRadiusDistanceNumericEditor.Location = new System.Drawing.Point(138, 183);
			this.searchRadiusDistanceNumericEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.searchRadiusDistanceNumericEditor.MaxValue = 99;
			this.searchRadiusDistanceNumericEditor.MinValue = 0;
			this.searchRadiusDistanceNumericEditor.Name = "searchRadiusDistanceNumericEditor";
			this.searchRadiusDistanceNumericEditor.PromptChar = ' ';
			this.searchRadiusDistanceNumericEditor.Size = new System.Drawing.Size(100, 21);
			this.searchRadiusDistanceNumericEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.searchRadiusDistanceNumericEditor.TabIndex = 0;
			this.searchRadiusDistanceNumericEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.searchRadiusDistanceNumericEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.searchRadiusDistanceNumericEditor.ValueChanged += new System.EventHandler(this.ControlChanged);
			// 
			// searchRadiusDistanceLabel
			// 
			this.searchRadiusDistanceLabel.Location = new System.Drawing.Point(16, 181);
			this.searchRadiusDistanceLabel.Name = "searchRadiusDistanceLabel";
			this.searchRadiusDistanceLabel.Size = new System.Drawing.Size(100, 23);
			this.searchRadiusDistanceLabel.TabIndex = 0;
			this.searchRadiusDistanceLabel.Text = "Search radius:";
			this.searchRadiusDistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// matchModePanel
			// 
			this.matchModePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.matchModePanel.AutoSize = true;
			this.matchModePanel.Controls.Add(this.exactMatchBevelLabel);
			this.matchModePanel.Controls.Add(this.tableLayoutPanel1);
			this.matchModePanel.Controls.Add(this.returnExtendedMatchCode);
			this.matchModePanel.Controls.Add(this.matchModeBevelLabel);
			this.matchModePanel.Controls.Add(this.returnExtendedMatchCodeBevelLabel);
			this.matchModePanel.Location = new System.Drawing.Point(17, 338);
			this.matchModePanel.Name = "matchModePanel";
			this.matchModePanel.Size = new System.Drawing.Size(22159, 509);
			this.matchModePanel.TabIndex = 14;
			// 
			// exactMatchBevelLabel
			// 
			this.exactMatchBevelLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.exactMatchBevelLabel.Location = new System.Drawing.Point(3, 3);
			this.exactMatchBevelLabel.Name = "exactMatchBevelLabel";
			this.exactMatchBevelLabel.Size = new System.Drawing.Size(20759, 17);
			this.exactMatchBevelLabel.TabIndex = 0;
			this.exactMatchBevelLabel.TabStop = false;
			this.exactMatchBevelLabel.Text = "Match Modes";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66556F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66556F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66556F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66889F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66889F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66556F));
			this.tableLayoutPanel1.Controls.Add(this.exactMatchRadioButton, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.closeMatchRadioButton, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.relaxedMatchRadioButton, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.customMatchRadioButton, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.interactiveMatchRadioButton, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.cassMatchRadioButton, 5, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(13, 21);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(536, 26);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// exactMatchRadioButton
			// 
			this.exactMatchRadioButton.Location = new System.Drawing.Point(92, 3);
			this.exactMatchRadioButton.Name = "exactMatchRadioButton";
			this.exactMatchRadioButton.Size = new System.Drawing.Size(62, 17);
			this.exactMatchRadioButton.TabIndex = 15;
			this.exactMatchRadioButton.Text = "E&xact";
			this.toolTip1.SetToolTip(this.exactMatchRadioButton, "Requires a very tight match.  Use with very clean input.  Generates the fewest ma" +
					"tch candidates, which decreases processing time.");
			this.exactMatchRadioButton.UseVisualStyleBackColor = true;
			this.exactMatchRadioButton.CheckedChanged += new System.EventHandler(this.NonCustomRadioEvent);
			// 
			// closeMatchRadioButton
			// 
			this.closeMatchRadioButton.Location = new System.Drawing.Point(181, 3);
			this.closeMatchRadioButton.Name = "closeMatchRadioButton";
			this.closeMatchRadioButton.Size = new System.Drawing.Size(62, 17);
			this.closeMatchRadioButton.TabIndex = 16;
			this.closeMatchRadioButton.Text = "Cl&ose";
			this.toolTip1.SetToolTip(this.closeMatchRadioButton, "Requires a close match. Generates a moderate number of match candidates.");
			this.closeMatchRadioButton.UseVisualStyleBackColor = true;
			this.closeMatchRadioButton.CheckedChanged += new System.EventHandler(this.NonCustomRadioEvent);
			// 
			// relaxedMatchRadioButton
			// 
			this.relaxedMatchRadioButton.Checked = true;
			this.relaxedMatchRadioButton.Location = new System.Drawing.Point(270, 3);
			this.relaxedMatchRadioButton.Name = "relaxedMatchRadioButton";
			this.relaxedMatchRadioButton.Size = new System.Drawing.Size(64, 17);
			this.relaxedMatchRadioButton.TabIndex = 17;
			this.relaxedMatchRadioButton.TabStop = true;
			this.relaxedMatchRadioButton.Text = "&Relaxed";
			this.toolTip1.SetToolTip(this.relaxedMatchRadioButton, "Allows a loose match. Generates additional match candidates and increases multipl" +
					"e matches.");
			this.relaxedMatchRadioButton.UseVisualStyleBackColor = true;
			this.relaxedMatchRadioButton.CheckedChanged += new System.EventHandler(this.NonCustomRadioEvent);
			// 
			// customMatchRadioButton
			// 
			this.customMatchRadioButton.AutoSize = true;
			this.customMatchRadioButton.Location = new System.Drawing.Point(3, 3);
			this.customMatchRadioButton.Name = "customMatchRadioButton";
			this.customMatchRadioButton.Size = new System.Drawing.Size(60, 17);
			this.customMatchRadioButton.TabIndex = 14;
			this.customMatchRadioButton.Text = "C&ustom";
			this.toolTip1.SetToolTip(this.customMatchRadioButton, "Allows specification of which fields must match.  Also use to permit relaxed add" +
					"ress number matching.");
			this.customMatchRadioButton.UseVisualStyleBackColor = true;
			this.customMatchRadioButton.CheckedChanged += new System.EventHandler(this.CustomRadioEvent);
			// 
			// interactiveMatchRadioButton
			// 
			this.interactiveMatchRadioButton.Location = new System.Drawing.Point(359, 3);
			this.interactiveMatchRadioButton.Name = "interactiveMatchRadioButton";
			this.interactiveMatchRadioButton.Size = new System.Drawing.Size(79, 19);
			this.interactiveMatchRadioButton.TabIndex = 18;
			this.interactiveMatchRadioButton.Text = "&Interactive";
			this.toolTip1.SetToolTip(this.interactiveMatchRadioButton, "Allows single-line address input only.  Uses flexible matching patterns to gener" +
					"ate match candidates and multiple matches.");
			this.interactiveMatchRadioButton.UseVisualStyleBackColor = true;
			this.interactiveMatchRadioButton.CheckedChanged += new System.EventHandler(this.NonCustomRadioEvent);
			// 
			// cassMatchRadioButton
			// 
			this.cassMatchRadioButton.Location = new System.Drawing.Point(448, 3);
			this.cassMatchRadioButton.Name = "cassMatchRadioButton";
			this.cassMatchRadioButton.Size = new System.Drawing.Size(59, 19);
			this.cassMatchRadioButton.TabIndex = 19;
			this.cassMatchRadioButton.Text = "C&ASS";
			this.toolTip1.SetToolTip(this.cassMatchRadioButton, "Imposes additional rules to ensure compliance with USPS CASS regulations.");
			this.cassMatchRadioButton.UseVisualStyleBackColor = true;
			this.cassMatchRadioButton.CheckedChanged += new System.EventHandler(this.CASSRadioEvent);
			// 
			// returnExtendedMatchCode
			// 
			this.returnExtendedMatchCode.AutoSize = true;
			this.returnExtendedMatchCode.Location = new System.Drawing.Point(16, 77);
			this.returnExtendedMatchCode.Name = "returnExtendedMatchCode";
			this.returnExtendedMatchCode.Size = new System.Drawing.Size(164, 17);
			this.returnExtendedMatchCode.TabIndex = 26;
			this.returnExtendedMatchCode.Text = "Return extended match code";
			this.returnExtendedMatchCode.UseVisualStyleBackColor = true;
			this.returnExtendedMatchCode.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// matchModeBevelLabel
			// 
			this.matchModeBevelLabel.Location = new System.Drawing.Point(0, 0);
			this.matchModeBevelLabel.Name = "matchModeBevelLabel";
			this.matchModeBevelLabel.Size = new System.Drawing.Size(0, 0);
			this.matchModeBevelLabel.TabIndex = 1;
			// 
			// returnExtendedMatchCodeBevelLabel
			// 
			this.returnExtendedMatchCodeBevelLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.returnExtendedMatchCodeBevelLabel.Location = new System.Drawing.Point(3, 53);
			this.returnExtendedMatchCodeBevelLabel.Name = "returnExtendedMatchCodeBevelLabel";
			this.returnExtendedMatchCodeBevelLabel.Size = new System.Drawing.Size(21245, 18);
			this.returnExtendedMatchCodeBevelLabel.TabIndex = 42;
			this.returnExtendedMatchCodeBevelLabel.TabStop = false;
			this.returnExtendedMatchCodeBevelLabel.Text = "Match Code";
			// 
			// cityCheckBox
			// 
			this.cityCheckBox.Location = new System.Drawing.Point(173, 26);
			this.cityCheckBox.Name = "cityCheckBox";
			this.cityCheckBox.Size = new System.Drawing.Size(43, 17);
			this.cityCheckBox.TabIndex = 24;
			this.cityCheckBox.Text = "&City";
			this.toolTip1.SetToolTip(this.cityCheckBox, "Candidates must match the municipality name.");
			this.cityCheckBox.UseVisualStyleBackColor = true;
			this.cityCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// stateProvinceCheckBox
			// 
			this.stateProvinceCheckBox.AutoSize = true;
			this.stateProvinceCheckBox.Location = new System.Drawing.Point(5, 49);
			this.stateProvinceCheckBox.Name = "stateProvinceCheckBox";
			this.stateProvinceCheckBox.Size = new System.Drawing.Size(51, 17);
			this.stateProvinceCheckBox.TabIndex = 22;
			this.stateProvinceCheckBox.Text = "S&tate";
			this.toolTip1.SetToolTip(this.stateProvinceCheckBox, "Candidates must match the state name.");
			this.stateProvinceCheckBox.UseVisualStyleBackColor = true;
			this.stateProvinceCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// inputCheckBox
			// 
			this.inputCheckBox.AutoSize = true;
			this.inputCheckBox.Location = new System.Drawing.Point(5, 3);
			this.inputCheckBox.Name = "inputCheckBox";
			this.inputCheckBox.Size = new System.Drawing.Size(63, 17);
			this.inputCheckBox.TabIndex = 20;
			this.inputCheckBox.Text = "All &input";
			this.toolTip1.SetToolTip(this.inputCheckBox, "Candidates must match all address elements.");
			this.inputCheckBox.UseVisualStyleBackColor = true;
			this.inputCheckBox.CheckedChanged += new System.EventHandler(this.AllInputRadioEvent);
			// 
			// streetCheckBox
			// 
			this.streetCheckBox.AutoSize = true;
			this.streetCheckBox.Location = new System.Drawing.Point(5, 26);
			this.streetCheckBox.Name = "streetCheckBox";
			this.streetCheckBox.Size = new System.Drawing.Size(54, 17);
			this.streetCheckBox.TabIndex = 21;
			this.streetCheckBox.Text = "&Street";
			this.toolTip1.SetToolTip(this.streetCheckBox, "Candidates must match the street name.");
			this.streetCheckBox.UseVisualStyleBackColor = true;
			this.streetCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// addrNumCheckBox
			// 
			this.addrNumCheckBox.AutoSize = true;
			this.addrNumCheckBox.Location = new System.Drawing.Point(173, 3);
			this.addrNumCheckBox.Name = "addrNumCheckBox";
			this.addrNumCheckBox.Size = new System.Drawing.Size(95, 17);
			this.addrNumCheckBox.TabIndex = 23;
			this.addrNumCheckBox.Text = "House &number";
			this.toolTip1.SetToolTip(this.addrNumCheckBox, "Candidates must match the building number.");
			this.addrNumCheckBox.UseVisualStyleBackColor = true;
			this.addrNumCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// postalCodeCheckBox
			// 
			this.postalCodeCheckBox.AutoSize = true;
			this.postalCodeCheckBox.Location = new System.Drawing.Point(173, 49);
			this.postalCodeCheckBox.Name = "postalCodeCheckBox";
			this.postalCodeCheckBox.Size = new System.Drawing.Size(82, 17);
			this.postalCodeCheckBox.TabIndex = 25;
			this.postalCodeCheckBox.Text = "&Postal code";
			this.toolTip1.SetToolTip(this.postalCodeCheckBox, "Candidates must match the ZIP Code.");
			this.postalCodeCheckBox.UseVisualStyleBackColor = true;
			this.postalCodeCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// matchCriteriapanel
			// 
			this.matchCriteriapanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.matchCriteriapanel.AutoSize = true;
			this.matchCriteriapanel.BackColor = System.Drawing.SystemColors.Control;
			this.matchCriteriapanel.Controls.Add(this.MatchTableLayoutPanel);
			this.matchCriteriapanel.Controls.Add(this.MatchCriteriabevelLabel);
			this.matchCriteriapanel.Location = new System.Drawing.Point(17, 441);
			this.matchCriteriapanel.Name = "matchCriteriapanel";
			this.matchCriteriapanel.Size = new System.Drawing.Size(10624, 134);
			this.matchCriteriapanel.TabIndex = 15;
			// 
			// MatchTableLayoutPanel
			// 
			this.MatchTableLayoutPanel.AutoSize = true;
			this.MatchTableLayoutPanel.ColumnCount = 2;
			this.MatchTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MatchTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MatchTableLayoutPanel.Controls.Add(this.cityCheckBox, 1, 1);
			this.MatchTableLayoutPanel.Controls.Add(this.stateProvinceCheckBox, 0, 2);
			this.MatchTableLayoutPanel.Controls.Add(this.inputCheckBox, 0, 0);
			this.MatchTableLayoutPanel.Controls.Add(this.streetCheckBox, 0, 1);
			this.MatchTableLayoutPanel.Controls.Add(this.addrNumCheckBox, 1, 0);
			this.MatchTableLayoutPanel.Controls.Add(this.postalCodeCheckBox, 1, 2);
			this.MatchTableLayoutPanel.Location = new System.Drawing.Point(13, 27);
			this.MatchTableLayoutPanel.Name = "MatchTableLayoutPanel";
			this.MatchTableLayoutPanel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.MatchTableLayoutPanel.RowCount = 4;
			this.MatchTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.MatchTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.MatchTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.MatchTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.MatchTableLayoutPanel.Size = new System.Drawing.Size(340, 92);
			this.MatchTableLayoutPanel.TabIndex = 41;
			// 
			// MatchCriteriabevelLabel
			// 
			this.MatchCriteriabevelLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.MatchCriteriabevelLabel.Location = new System.Drawing.Point(3, 3);
			this.MatchCriteriabevelLabel.Name = "MatchCriteriabevelLabel";
			this.MatchCriteriabevelLabel.Size = new System.Drawing.Size(10549, 18);
			this.MatchCriteriabevelLabel.TabIndex = 0;
			this.MatchCriteriabevelLabel.TabStop = false;
			this.MatchCriteriabevelLabel.Text = "Match Criteria";
			// 
			// preferZipOverCityCheckBox
			// 
			this.preferZipOverCityCheckBox.Location = new System.Drawing.Point(295, 132);
			this.preferZipOverCityCheckBox.Name = "preferZipOverCityCheckBox";
			this.preferZipOverCityCheckBox.Size = new System.Drawing.Size(230, 18);
			this.preferZipOverCityCheckBox.TabIndex = 8;
			this.preferZipOverCityCheckBox.Text = "Prefer &ZIP Code over city";
			this.preferZipOverCityCheckBox.CheckedChanged += new System.EventHandler(this.preferZipOverCityCheckBox_CheckedChanged);
			// 
			// firstLetterCheckBox
			// 
			this.firstLetterCheckBox.Location = new System.Drawing.Point(19, 112);
			this.firstLetterCheckBox.Name = "firstLetterCheckBox";
			this.firstLetterCheckBox.Size = new System.Drawing.Size(214, 18);
			this.firstLetterCheckBox.TabIndex = 4;
			this.firstLetterCheckBox.Text = "Perform &first letter search";
			this.firstLetterCheckBox.CheckedChanged += new System.EventHandler(this.firstLetterCheckBox_CheckedChanged);
			// 
			// returnAllCandidatesRadioButton
			// 
			this.returnAllCandidatesRadioButton.AutoSize = true;
			this.returnAllCandidatesRadioButton.Location = new System.Drawing.Point(30, 298);
			this.returnAllCandidatesRadioButton.Name = "returnAllCandidatesRadioButton";
			this.returnAllCandidatesRadioButton.Size = new System.Drawing.Size(113, 17);
			this.returnAllCandidatesRadioButton.TabIndex = 12;
			this.returnAllCandidatesRadioButton.Text = "Return Candidates";
			this.returnAllCandidatesRadioButton.UseVisualStyleBackColor = true;
			this.returnAllCandidatesRadioButton.CheckedChanged += new System.EventHandler(this.ReturnCandidatesRadioButton_CheckedChanged);
			// 
			// closeMatchesOnlyCheckBox
			// 
			this.closeMatchesOnlyCheckBox.AutoSize = true;
			this.closeMatchesOnlyCheckBox.Enabled = false;
			this.closeMatchesOnlyCheckBox.Location = new System.Drawing.Point(49, 318);
			this.closeMatchesOnlyCheckBox.Name = "closeMatchesOnlyCheckBox";
			this.closeMatchesOnlyCheckBox.Size = new System.Drawing.Size(115, 17);
			this.closeMatchesOnlyCheckBox.TabIndex = 13;
			this.closeMatchesOnlyCheckBox.Text = "Best Matches Only";
			this.closeMatchesOnlyCheckBox.UseVisualStyleBackColor = true;
			this.closeMatchesOnlyCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// doNotReturnCandidatesRadioButton
			// 
			this.doNotReturnCandidatesRadioButton.AutoSize = true;
			this.doNotReturnCandidatesRadioButton.Location = new System.Drawing.Point(11, 3);
			this.doNotReturnCandidatesRadioButton.Name = "doNotReturnCandidatesRadioButton";
			this.doNotReturnCandidatesRadioButton.Size = new System.Drawing.Size(123, 17);
			this.doNotReturnCandidatesRadioButton.TabIndex = 10;
			this.doNotReturnCandidatesRadioButton.Text = "Reject multi-matches";
			this.doNotReturnCandidatesRadioButton.UseVisualStyleBackColor = true;
			this.doNotReturnCandidatesRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
			// 
			// multimatch_candidate_Label
			// 
			this.multimatch_candidate_Label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.multimatch_candidate_Label.Location = new System.Drawing.Point(19, 221);
			this.multimatch_candidate_Label.Name = "multimatch_candidate_Label";
			this.multimatch_candidate_Label.Size = new System.Drawing.Size(22157, 17);
			this.multimatch_candidate_Label.TabIndex = 0;
			this.multimatch_candidate_Label.TabStop = false;
			this.multimatch_candidate_Label.Text = "Multi-matches/Candidates";
			// 
			// enablePredictiveLastLine
			// 
			this.enablePredictiveLastLine.Location = new System.Drawing.Point(19, 132);
			this.enablePredictiveLastLine.Name = "enablePredictiveLastLine";
			this.enablePredictiveLastLine.Size = new System.Drawing.Size(230, 18);
			this.enablePredictiveLastLine.TabIndex = 16;
			this.enablePredictiveLastLine.Text = "Enable predictive lastline";
			this.enablePredictiveLastLine.CheckedChanged += new System.EventHandler(this.enablePredictiveLastLine_CheckedChanged);
			// 
			// returnMatchesRadioButton
			// 
			this.returnMatchesRadioButton.AutoSize = true;
			this.returnMatchesRadioButton.Checked = true;
			this.returnMatchesRadioButton.Location = new System.Drawing.Point(30, 236);
			this.returnMatchesRadioButton.Name = "returnMatchesRadioButton";
			this.returnMatchesRadioButton.Size = new System.Drawing.Size(101, 17);
			this.returnMatchesRadioButton.TabIndex = 17;
			this.returnMatchesRadioButton.TabStop = true;
			this.returnMatchesRadioButton.Text = "Return Matches";
			this.returnMatchesRadioButton.UseVisualStyleBackColor = true;
			this.returnMatchesRadioButton.CheckedChanged += new System.EventHandler(this.ReturnMatchesRadioButton_CheckedChanged);
			// 
			// multimatchRadioButtonPanel
			// 
			this.multimatchRadioButtonPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.multimatchRadioButtonPanel.AutoSize = true;
			this.multimatchRadioButtonPanel.Controls.Add(this.doNotReturnCandidatesRadioButton);
			this.multimatchRadioButtonPanel.Controls.Add(this.returnAmbiguousMatchesRadioButton);
			this.multimatchRadioButtonPanel.Location = new System.Drawing.Point(39, 252);
			this.multimatchRadioButtonPanel.Name = "multimatchRadioButtonPanel";
			this.multimatchRadioButtonPanel.Size = new System.Drawing.Size(21775, 44);
			this.multimatchRadioButtonPanel.TabIndex = 15;
			// 
			// MatchingControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.Controls.Add(this.multimatchRadioButtonPanel);
			this.Controls.Add(this.returnMatchesRadioButton);
			this.Controls.Add(this.enablePredictiveLastLine);
			this.Controls.Add(this.multimatch_candidate_Label);
			this.Controls.Add(this.closeMatchesOnlyCheckBox);
			this.Controls.Add(this.searchAreaComboBox);
			this.Controls.Add(this.searchAreaLabel);
			this.Controls.Add(this.searchRadiusDistanceNumericEditor);
			this.Controls.Add(this.searchRadiusDistanceLabel);
			this.Controls.Add(this.firmnameSearchComboBox);
			this.Controls.Add(this.firstLetterCheckBox);
			this.Controls.Add(this.returnAllCandidatesRadioButton);
			this.Controls.Add(this.preferZipOverCityCheckBox);
			this.Controls.Add(this.matchCriteriapanel);
			this.Controls.Add(this.matchModePanel);
			this.Controls.Add(this.firmnameSearchLabel);
			this.Controls.Add(this.groupLabel1);
			this.Controls.Add(this.performLACSLinkCheckBox);
			this.Controls.Add(this.performDPVCheckBox);
			this.Controls.Add(this.buildingSearchCheckBox);
			this.Controls.Add(this.addressPreferenceLabel);
			this.Controls.Add(this.addressPreferenceComboBox);
			this.MinimumSize = new System.Drawing.Size(576, 430);
			this.Name = "MatchingControl";
			this.Size = new System.Drawing.Size(33562, 850);
			this.Load += new System.EventHandler(this.MatchingControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.searchRadiusDistanceNumericEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.matchModePanel.ResumeLayout(false);
			this.matchModePanel.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.matchCriteriapanel.ResumeLayout(false);
			this.matchCriteriapanel.PerformLayout();
			this.MatchTableLayoutPanel.ResumeLayout(false);
			this.MatchTableLayoutPanel.PerformLayout();
			this.multimatchRadioButtonPanel.ResumeLayout(false);
			this.multimatchRadioButtonPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		public void LoadData()
        {
            // Set first so the handlers triggered by the assignments below neither raise
            // ContentChanged nor cascade.
            loading = true;
            NameObjectCollectionBase.KeysCollection keys = propertySet.Keys;
            string booleanstring;
            string matchModeString = string.Empty;

            // Default multi-match choice; a KEEP_MULTIMATCH of "Y" later switches to Allow, and
            // because both buttons share a panel only one stays checked.
            doNotReturnCandidatesRadioButton.Checked = true;

            // Only keys present in the collection are visited, so a missing key leaves its control
            // at its current state, and unknown keys are ignored.
            foreach (string key in keys)
            {
                switch (key)
                {
                    case KEEP_MULTIMATCH:
                        booleanstring = propertySet[key];
                        if (booleanstring == YES)
                        {
                            returnAmbiguousMatchesRadioButton.Checked = true;
                        }
                        break;
                    case KEEP_CANDIDATES:
                        booleanstring = propertySet[key];
                        if (booleanstring == YES)
                        {
                            // Return Candidates shares its container with Return Matches, so this
                            // unchecks Return Matches. MatchOrCandidate_CheckedChange then enables
                            // Best Matches Only and disables the multi-match buttons.
                            returnAllCandidatesRadioButton.Checked = true;
                            doNotReturnCandidatesRadioButton.Checked = false;
                        }
                        break;
                    case CLOSE_MATCHES_ONLY:
                        // Options that default on: any value other than exactly "N", including an
                        // empty string, leaves the box checked.
                        closeMatchesOnlyCheckBox.Checked = true ;
                        booleanstring = propertySet[key];
                        if (booleanstring == NO)
                        {
                            closeMatchesOnlyCheckBox.Checked = false;
                        }
                        break;
                    case BUILDING_SEARCH:
                        buildingSearchCheckBox.Checked = true;
                        booleanstring = propertySet[key];
                        if (booleanstring == NO)
                        {
                            buildingSearchCheckBox.Checked = false;
                        }
                        break;
                    case MATCH_MODE:
                        // Deferred until after the loop so the mode is applied once, whatever
                        // order the keys come in, and before the custom criteria are restored.
                        matchModeString = propertySet[key];
                        break;
                    case FIND_SEARCH_AREA:
                        // An unknown stored value falls back to the default search area; if the
                        // combo box is empty both calls fail and the selection is unchanged.
                        if (!SelectComboBoxEntry(searchAreaComboBox, propertySet[key]))
                        {
							SelectComboBoxEntry(searchAreaComboBox, System.Enum.GetName(typeof(SearchAreaType), SearchAreaType.FIND_SEARCH_AREA_DEFAULT));
                        }
                        break;
                    case FIND_SEARCH_AREA_DISTANCE:
                        booleanstring = propertySet[key];
                        // The stored text goes straight to the editor, and an empty string becomes
                        // "0"; the editor allows 0 to 99.
                        searchRadiusDistanceNumericEditor.Value = (booleanstring == "" ? FIND_SEARCH_AREA_DISTANCE_VAL : booleanstring);
                        break;
                    case ADDRESS_PREFERENCE:
                        // Same fallback pattern as the search area, with PreferBottom as the
                        // default; the firm name below falls back to Never.
                        if (!SelectComboBoxEntry(addressPreferenceComboBox, propertySet[key]))
                        {
							SelectComboBoxEntry(addressPreferenceComboBox, System.Enum.GetName(typeof(AddressPreferenceType), AddressPreferenceType.PreferBottom));
                        }
                        break;
                    case FIRMNAME_SEARCH:
                        if (!SelectComboBoxEntry(firmnameSearchComboBox, propertySet[key]))
                        {
							SelectComboBoxEntry(firmnameSearchComboBox, System.Enum.GetName(typeof(FirmnameMatchPreferenceType), FirmnameMatchPreferenceType.Never));
                        }
                        break;
                    case EXTENDED_MATCH_CODE:
                        // Options that default off: only an exact "Y" checks the box.
                        returnExtendedMatchCode.Checked = false;
                        booleanstring = propertySet[key];
                        if (booleanstring == YES)
                        {
                            returnExtendedMatchCode.Checked = true;
                        }
                        break;
                    case PERFORM_DPV:
                        performDPVCheckBox.Checked = false;
                        booleanstring = propertySet[key];
                        if (booleanstring == YES)
                        {
                            performDPVCheckBox.Checked = true;
                        }
                        break;
                    case PERFORM_LACSLINK:
                        performLACSLinkCheckBox.Checked = false;
                        booleanstring = propertySet[key];
                        if (booleanstring == YES)
                        {
                            performLACSLinkCheckBox.Checked = true;
                        }
                        break;
                    case FIRST_LETTER_SEARCH:
                        firstLetterCheckBox.Checked = true;
                        booleanstring = propertySet[key];
                        if (booleanstring == NO)
                        {
                            firstLetterCheckBox.Checked = false;
                        }
                        break; 
                    case PREFER_ZIP_OVER_CITY:
                        preferZipOverCityCheckBox.Checked = true;
                        booleanstring = propertySet[key];
                        if (booleanstring == NO)
                        {
                            preferZipOverCityCheckBox.Checked = false;
                        }
                        break; 
                    case ENABLE_PREDICTIVE_LASTLINE:
                        enablePredictiveLastLine.Checked = true;
                        booleanstring = propertySet[key];
                        if (booleanstring == NO)
                        {
                            enablePredictiveLastLine.Checked = false;
                        }
                        break; 
                }
            }

            if (!string.IsNullOrEmpty(matchModeString))
            {
                // Selects the radio and sets the criteria boxes; an unrecognized mode changes
                // nothing, so the current selection, initially Relaxed, stays checked.
                EnableMatchCriteriaRadio(matchModeString);
            }

            if (matchModeString == MATCH_MODE_CUSTOM)
            {
                // A missing MUST_MATCH key yields null, which is not "Y", so that box ends
                // unchecked. All input has no key of its own and is not restored.
                ExactMatchAddressNumber = propertySet[MUST_MATCH_HOUSENUMBER] == YES;
                ExactMatchStreet = propertySet[MUST_MATCH_STREET] == YES;
                ExactMatchCity = propertySet[MUST_MATCH_CITY] == YES;
                ExactMatchStateProvince = propertySet[MUST_MATCH_STATEPROVINCE] == YES;
                ExactMatchPostalCode = propertySet[MUST_MATCH_POSTALCODE] == YES;
            }

            // EnableRadiusInput itself clears loading; in LoadData it is the last step, so no
            // later assignment runs with the flag cleared.
            EnableRadiusInput();
            loading = false;
        }

        /// <summary>
        /// Writes the custom criteria into propertySet. A checked box that is disabled is unchecked
        /// first, so only criteria the user can currently change are saved as "Y".
        /// </summary>
        public void SetCustomMatchCriteria()
        {
            this.ExactMatchAddressNumber = this.ExactMatchAddressNumber && this.addrNumCheckBox.Enabled;
            this.ExactMatchStreet = this.ExactMatchStreet && this.streetCheckBox.Enabled;
            this.ExactMatchCity = this.ExactMatchCity && this.cityCheckBox.Enabled;
            this.ExactMatchStateProvince = this.ExactMatchStateProvince && this.stateProvinceCheckBox.Enabled;
            this.ExactMatchPostalCode = this.ExactMatchPostalCode && this.postalCodeCheckBox.Enabled;
            this.ExactMatchInput = this.ExactMatchInput && this.inputCheckBox.Enabled;

            propertySet[MUST_MATCH_HOUSENUMBER] = ConvertBoolToString(ExactMatchAddressNumber);
            propertySet[MUST_MATCH_STREET] = ConvertBoolToString(ExactMatchStreet);
            propertySet[MUST_MATCH_CITY] = ConvertBoolToString(ExactMatchCity);
            propertySet[MUST_MATCH_STATEPROVINCE] = ConvertBoolToString(ExactMatchStateProvince);
            propertySet[MUST_MATCH_POSTALCODE] = ConvertBoolToString(ExactMatchPostalCode);

            // All input overrides the individual boxes: with All input checked and City unchecked,
            // MUST_MATCH_CITY is still written as "Y".
            if (ExactMatchInput)
            {
                propertySet[MUST_MATCH_HOUSENUMBER] = YES;
                propertySet[MUST_MATCH_STREET] = YES;
                propertySet[MUST_MATCH_CITY] = YES;
                propertySet[MUST_MATCH_STATEPROVINCE] = YES;
                propertySet[MUST_MATCH_POSTALCODE] = YES;
            }
        }

        /// <summary>
        /// Enables the radius editor only for the two expanded search areas. Any other value
        /// disables it, including the default substituted for a selection with an error.
        /// </summary>
        private void EnableRadiusInput()
        {
            string booleanstring;
            booleanstring = GetSearchAreaVal();
            loading = false;
            switch (booleanstring)
            {
                case FIND_SEARCH_AREA_EXPANDED:
                    searchRadiusDistanceNumericEditor.Enabled = true;
                    break;
                case FIND_EXPND_SRCH_LIM_TO_STATE:
                    searchRadiusDistanceNumericEditor.Enabled = true;
                    break;
                default:
                    searchRadiusDistanceNumericEditor.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Maps a stored mode name to its radio button. It clears loading first because the two
        /// criteria helpers do nothing while it is set, then sets it again on return. The radio
        /// handlers that fire here run their full logic and can raise ContentChanged.
        /// </summary>
        private void EnableMatchCriteriaRadio(string matchModevalue)
        {
            loading = false;
            switch (matchModevalue)
            {
                case MATCH_MODE_CASS:
                    cassMatchRadioButton.Checked = true;
                    // Non-custom modes clear and lock all six criteria boxes.
                    CheckMatchCriteriaCheckBoxes(false);
                    EnabledMatchCriteriaCheckBoxes(false);
                    break;
                case MATCH_MODE_CLOSE:
                    closeMatchRadioButton.Checked = true;

                    CheckMatchCriteriaCheckBoxes(false);
                    EnabledMatchCriteriaCheckBoxes(false);
                    break;
                case MATCH_MODE_RELAX:
                    relaxedMatchRadioButton.Checked = true;

                    CheckMatchCriteriaCheckBoxes(false);
                    EnabledMatchCriteriaCheckBoxes(false);
                    break;
                case MATCH_MODE_CUSTOM:
                    customMatchRadioButton.Checked = true;
                    // Custom only unlocks the boxes; their checked state comes from the MUST_MATCH
                    // keys in LoadData.
                    EnabledMatchCriteriaCheckBoxes(true);
                    break;
                case MATCH_MODE_EXACT:
                    exactMatchRadioButton.Checked = true;

                    CheckMatchCriteriaCheckBoxes(false);
                    EnabledMatchCriteriaCheckBoxes(false);
                    break;
                case MATCH_MODE_INTERACTIVE:
                    interactiveMatchRadioButton.Checked = true;

                    CheckMatchCriteriaCheckBoxes(false);
                    EnabledMatchCriteriaCheckBoxes(false);
                    break;
            }
            loading = true;
        }
        /// <summary>
        /// Returns the name of the first checked mode radio, tested in the order Exact, Close,
        /// Relaxed, Custom, CASS, Interactive. When none is checked, for example after Prefer ZIP
        /// Code over city unchecks CASS, it returns Relax.
        /// </summary>
        public string GetMatchMode()
        {
            string matchModeStr = MATCH_MODE_RELAX;

            if (exactMatchRadioButton.Checked)
            {
                matchModeStr = MATCH_MODE_EXACT;
            }
            else if (closeMatchRadioButton.Checked)
            {
                matchModeStr = MATCH_MODE_CLOSE;
            }
            else if (relaxedMatchRadioButton.Checked)
            {
                matchModeStr = MATCH_MODE_RELAX;
            }
            else if (customMatchRadioButton.Checked)
            {
                matchModeStr = MATCH_MODE_CUSTOM;
            }
            else if (cassMatchRadioButton.Checked)
            {
                matchModeStr = MATCH_MODE_CASS;
            }
            else if (interactiveMatchRadioButton.Checked)
            {
                matchModeStr = MATCH_MODE_INTERACTIVE;
            }
            return matchModeStr;
        }

        /// <summary>
        /// Returns the widest item text in pixels, measured in the combo box's font, or 0 for an
        /// empty list. LoadSchema uses the result as the combo box Width, with no allowance for the
        /// drop-down button.
        /// </summary>
        private int DropDownWidth(System.Windows.Forms.ComboBox myCombo)
        {
            int maxWidth = 0;
            int temp = 0;
            foreach (var obj in myCombo.Items)
            {
                temp = TextRenderer.MeasureText(obj.ToString(), myCombo.Font).Width;
                if (temp > maxWidth)
                {
                    maxWidth = temp;
                }
            }
            return maxWidth;
        }

        /// <summary>
        /// Fills the three combo boxes from enum names. Each item's label is the localized string
        /// for the name and its stored value is the name itself. Each box is filled only while
        /// empty, so repeated calls add no duplicates.
        /// </summary>
        public void LoadSchema()
        {
            loading = true;
            SetupDefaultLabels();

            if (addressPreferenceComboBox.Items.Count == 0)
            {
                addressPreferenceComboBox.ValueMember = "Value";
                addressPreferenceComboBox.DisplayMember = "Label";

				foreach (string strVal in System.Enum.GetNames(typeof(AddressPreferenceType)))
                {
                    addressPreferenceComboBox.Items.Add(new LegalValue(locRM.GetString(strVal), strVal));
                }
                // The address preference and firm name lists are sorted by label; the search area
                // list keeps the order Enum.GetNames returns.
                addressPreferenceComboBox.Sorted = true;
                addressPreferenceComboBox.Width = DropDownWidth(addressPreferenceComboBox);
            }

            if (firmnameSearchComboBox.Items.Count == 0)
            {
                firmnameSearchComboBox.ValueMember = "Value";
                firmnameSearchComboBox.DisplayMember = "Label";

				foreach (string strVal in System.Enum.GetNames(typeof(FirmnameMatchPreferenceType)))
                {
                    firmnameSearchComboBox.Items.Add(new LegalValue(locRM.GetString(strVal), strVal));
                }
                firmnameSearchComboBox.Sorted = true;
                // Preselects Never; the address preference and search area boxes get no selection
                // until LoadData.
                SelectComboBoxEntry(firmnameSearchComboBox, System.Enum.GetName(typeof(FirmnameMatchPreferenceType), FirmnameMatchPreferenceType.Never));
                firmnameSearchComboBox.Width = DropDownWidth(firmnameSearchComboBox);
            }

            if (searchAreaComboBox.Items.Count == 0)
            {
                searchAreaComboBox.ValueMember = "Value";
                searchAreaComboBox.DisplayMember = "Label";

				foreach (string strVal in System.Enum.GetNames(typeof(SearchAreaType)))
                {
                    searchAreaComboBox.Items.Add(new LegalValue(locRM.GetString(strVal), strVal));
                }
                searchAreaComboBox.Width = DropDownWidth(searchAreaComboBox);
            }
            loading = false;
        }

        /// <summary>
        /// Returns the stored value of the selected search area, or an empty string when nothing is
        /// selected; a selection with an error on it is replaced by FIND_SEARCH_AREA_DEFAULT.
        /// </summary>
        private string GetSearchAreaVal()
        {
            string value = string.Empty;
            LegalValue lv;

            lv = searchAreaComboBox.SelectedItem as LegalValue;
            if (lv != null)
            {
                value = lv.Value;
            }
            if (!SearchAreaValidated)
            {
				value = MatchingControl.FIND_SEARCH_AREA_DEFAULT;
            }
            return value;
        }

        /// <summary>
        /// Copies the controls back into propertySet. MUST_MATCH keys are written only in Custom
        /// mode; in other modes their earlier values stay in the collection.
        /// </summary>
        public void SaveChanges()
        {
            string str;
            string matchMode;

            matchMode = GetMatchMode();

            propertySet[MATCH_MODE] = matchMode;

            if (matchMode == MATCH_MODE_CUSTOM)
            {
                SetCustomMatchCriteria();
            }

            str = returnExtendedMatchCode.Checked ? YES : NO ;
            propertySet[EXTENDED_MATCH_CODE] = str;

            str = returnAllCandidatesRadioButton.Checked ? YES : NO;
            propertySet[KEEP_CANDIDATES] = str;

            str = closeMatchesOnlyCheckBox.Checked ? YES : NO;
            propertySet[CLOSE_MATCHES_ONLY] = str;

            LegalValue lv = addressPreferenceComboBox.SelectedItem as LegalValue;
            if (lv != null)
            {
                str = lv.Value;
            }
            // No selection, or a CASS conflict error on the box, saves PreferBottom instead of the
            // shown value.
            if (lv == null || !AddressPreferenceValidated)
            {
                str = ADDRESS_PREFERENCE_VAL;
            }
            propertySet[ADDRESS_PREFERENCE] = str;

            propertySet[FIND_SEARCH_AREA] = GetSearchAreaVal();

            // The radius is saved whether or not the editor is enabled.
            str = searchRadiusDistanceNumericEditor.Value.ToString();
            propertySet[FIND_SEARCH_AREA_DISTANCE] = str;

            str = buildingSearchCheckBox.Checked ? YES : NO;
            propertySet[BUILDING_SEARCH] = str;

            str = returnAmbiguousMatchesRadioButton.Checked ? YES : NO;
            propertySet[KEEP_MULTIMATCH] = str;

            str = performDPVCheckBox.Checked ? YES : NO;
            propertySet[PERFORM_DPV] = str;

            str = performLACSLinkCheckBox.Checked ? YES : NO;
            propertySet[PERFORM_LACSLINK] = str;

            lv = firmnameSearchComboBox.SelectedItem as LegalValue;
            if (lv != null)
            {
                str = lv.Value;
            }
            propertySet[FIRMNAME_SEARCH] = str;

            str = firstLetterCheckBox.Checked ? YES : NO;
            propertySet[FIRST_LETTER_SEARCH] = str;

            str = preferZipOverCityCheckBox.Checked ? YES : NO;
            propertySet[PREFER_ZIP_OVER_CITY] = str;

            str = enablePredictiveLastLine.Checked ? YES : NO;
            propertySet[ENABLE_PREDICTIVE_LASTLINE] = str;
        }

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
            }
        }

        /// <summary>
        /// Unchecks before disabling so a disabled box is not saved as "Y". The uncheck raises
        /// LacsChanged, which marks the control dirty and raises LacsChecked.
        /// </summary>
        public void EnableLacs(bool enable)
        {
            if (!enable && performLACSLinkCheckBox.Checked)
            {
                performLACSLinkCheckBox.Checked = false;
            }
            performLACSLinkCheckBox.Enabled = enable;
        }

        /// <summary>
        /// Same pattern as EnableLacs; unchecking raises DpvChanged and then DpvChecked.
        /// </summary>
        public void EnableDpv(bool enable)
        {
            if (!enable && performDPVCheckBox.Checked)
            {
                performDPVCheckBox.Checked = false;
            }
            performDPVCheckBox.Enabled = enable;
        }

        /// <summary>
        /// True only when neither combo box has error text on the ErrorProvider.
        /// </summary>
        public bool IsValidated
        {
            get
            {
                return SearchAreaValidated &&
                       AddressPreferenceValidated;
            }
        }

        public bool AddressPreferenceValidated
        {
            get
            {
                bool valid = true;
                // An empty error string means no error; CASSSelectedIndexChanged sets or clears
                // this box's error.
                if (!errorProvider1.GetError(addressPreferenceComboBox).Equals(""))
                {
                    valid = false;
                }
                return valid;
            }
        }

        public bool SearchAreaValidated
        {
            get
            {
                bool valid = true;
                if (!errorProvider1.GetError(searchAreaComboBox).Equals(""))
                {
                    valid = false;
                }
                return valid;
            }
        }

        public string GetError
        {
            get
            {
                return locRM.GetString("GetMatchingError");
            }
        }

        /// <summary>
        /// Records the change and raises ContentChanged only outside loading.
        /// </summary>
        bool IsDirty
        {
            set
            {
                dirty = value;
                if (dirty && !loading)
                {
                    OnContentChanged();
                }
            }
        }

        private void ControlChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Refreshes the radius editor's enabled state before notifying listeners, so a newly
        /// chosen search area takes effect. With no subscribers the refresh is skipped, and the
        /// sender passed is an empty string, not this control.
        /// </summary>
        private void OnContentChanged()
        {
            if (ContentChanged != null)
            { 
                this.EnableRadiusInput();
                ContentChanged(string.Empty, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Replaces the designer texts with localized strings; a key missing from the resources
        /// makes GetString return null.
        /// </summary>
        private void SetupDefaultLabels()
        {
            buildingSearchCheckBox.Text = locRM.GetString("BuildingSearchCheckBox");
            returnAmbiguousMatchesRadioButton.Text = locRM.GetString("KeepMultimatchCheckBox");
            performDPVCheckBox.Text = locRM.GetString("PerformDPVCheckBox");
            performLACSLinkCheckBox.Text = locRM.GetString("PerformLACSLinkCheckBox");
            addressPreferenceLabel.Text = locRM.GetString("AddressPreferenceLabel");

            customMatchRadioButton.Text = locRM.GetString("customMatchRadioButton");
            exactMatchRadioButton.Text = locRM.GetString("exactMatchRadioButton");
            closeMatchRadioButton.Text = locRM.GetString("closeMatchRadioButton");
            relaxedMatchRadioButton.Text = locRM.GetString("relaxedMatchRadioButton");
            cassMatchRadioButton.Text = locRM.GetString("cassMatchRadioButton");
            interactiveMatchRadioButton.Text = locRM.GetString("interactiveMatchRadioButton");
			MatchCriteriabevelLabel.Text = locRM.GetString("MatchCriteriabevelLabel");
            exactMatchBevelLabel.Text = locRM.GetString("exactMatchBevelLabel");
            inputCheckBox.Text = locRM.GetString("inputCheckBox");
            addrNumCheckBox.Text = locRM.GetString("addrNumCheckBox");
            streetCheckBox.Text = locRM.GetString("streetCheckBox");
            cityCheckBox.Text = locRM.GetString("cityCheckBox");
            stateProvinceCheckBox.Text = locRM.GetString("stateProvinceCheckBox");
            postalCodeCheckBox.Text = locRM.GetString("postalCodeCheckBox");
            groupLabel1.Text = locRM.GetString("AddMatchingLabel");

            firmnameSearchLabel.Text = locRM.GetString("FirmNameSearchLabel");
            firstLetterCheckBox.Text = locRM.GetString("FirstLetterCheckBox");
            preferZipOverCityCheckBox.Text = locRM.GetString("PreferZipOverCityCheckBox");

            returnAllCandidatesRadioButton.Text = locRM.GetString("KeepCandidatesRadioButton");
            closeMatchesOnlyCheckBox.Text = locRM.GetString("CloseMatchOnlyCheckBox");
            doNotReturnCandidatesRadioButton.Text = locRM.GetString("DoNotReturnCandidatesRadioButton");
            returnExtendedMatchCodeBevelLabel.Text = locRM.GetString("MatchCodeLabel");
            returnExtendedMatchCode.Text = locRM.GetString("ReturnExtendedMatchCodeCheckBox");

            searchAreaLabel.Text = locRM.GetString("SearchAreaLabel");
            searchRadiusDistanceLabel.Text = locRM.GetString("SearchRadiusDistanceLabel");
        }
        /// <summary>
        /// Marks the control dirty, then forwards the check change to DpvChecked subscribers with
        /// the original sender.
        /// </summary>
        private void DpvChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
            if (DpvChecked != null)
            {
                DpvChecked(sender, e);
            }
        }
        private void LacsChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
            if (LacsChecked != null)
            {
                LacsChecked(sender, e);
            }
        }
        private void ApnChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
            if (ApnChecked != null)
            {
                ApnChecked(sender, e);
            }
        }
		/// <summary>
		/// Selects the first item whose LegalValue.Value equals val exactly and returns true. When
		/// none matches it returns false and leaves the selection alone, which LoadData uses to
		/// fall back to a default.
		/// </summary>
		private bool SelectComboBoxEntry(ComboBox comboBox, string val)
        {
            foreach (Object item in comboBox.Items)
            {
                LegalValue lv = item as LegalValue;
                if (lv != null &&
                    lv.Value == val)
                {
                    comboBox.SelectedItem = item;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Raised by the address preference box and also called from the mode radio handlers, so
        /// changing either the preference or the mode re-checks the rule that CASS mode requires
        /// PreferBottom.
        /// </summary>
        private void CASSSelectedIndexChanged(object sender, EventArgs e)
        {
			ControlChanged(sender, e);
            // Skipped while loading, so a conflict in stored settings shows no error until the
            // user changes the preference or the mode.
            if (!loading)
            {
                if (cassMatchRadioButton.Checked &&
                    this.addressPreferenceComboBox.SelectedItem != null &&
                    !((LegalValue)this.addressPreferenceComboBox.SelectedItem).Value.Equals(System.Enum.GetName(typeof(AddressPreferenceType), AddressPreferenceType.PreferBottom)))
                {
                    errorProvider1.SetError(addressPreferenceComboBox, locRM.GetString("CASSErrorMessage"));
                }
                else
                {
                    errorProvider1.SetError(addressPreferenceComboBox, "");
                }
            }
        }
        /// <summary>
        /// Fires when Custom is checked or unchecked; only the checked case unlocks the criteria
        /// and checks House number as a starting criterion.
        /// </summary>
        private void CustomRadioEvent(object sender, EventArgs e)
        {
            if (!loading)
            {
                this.ControlChanged(sender, e);

                if (customMatchRadioButton.Checked)
                {
                    this.CASSSelectedIndexChanged(sender, e);
                    this.EnabledMatchCriteriaCheckBoxes(true);
                    this.addrNumCheckBox.Checked = true;
                }
            }
        }
        /// <summary>
        /// Applies the non-custom behavior, then notifies CASSChecked on every change of the CASS
        /// button, on or off.
        /// </summary>
        private void CASSRadioEvent(object sender, EventArgs e)
        {
            this.NonCustomRadioEvent(sender, e);
            if (CASSChecked != null)
            {
                CASSChecked(sender, e);
            }
        }
        /// <summary>
        /// Shared by the Exact, Close, Relaxed, Interactive and CASS buttons, and fires for the
        /// button losing its check as well as the one gaining it. The guard keeps the criteria
        /// intact when the new selection is Custom.
        /// </summary>
        private void NonCustomRadioEvent(object sender, EventArgs e)
        {
            if (!loading)
            {
                this.ControlChanged(sender, e);

                if (!customMatchRadioButton.Checked)
                {
                    this.CASSSelectedIndexChanged(sender, e);
                    CheckMatchCriteriaCheckBoxes(false);
                    EnabledMatchCriteriaCheckBoxes(false);
                }
            }
        }
        /// <summary>
        /// Checking All input in Custom mode checks all six criteria boxes; unchecking it leaves
        /// the others as they are.
        /// </summary>
        private void AllInputRadioEvent(object sender, EventArgs e)
        {
            if (!loading)
            {
                this.ControlChanged(sender, e);

                if (inputCheckBox.Checked && customMatchRadioButton.Checked)
                {
                    CheckMatchCriteriaCheckBoxes(true);
                }
            }
        }
        /// <summary>
        /// Both helpers do nothing while loading, which is why EnableMatchCriteriaRadio clears the
        /// flag before calling them.
        /// </summary>
        private void EnabledMatchCriteriaCheckBoxes(bool value)
        {
            if (!loading)
            {
                inputCheckBox.Enabled = value;
                cityCheckBox.Enabled = value;
                streetCheckBox.Enabled = value;
                stateProvinceCheckBox.Enabled = value;
                postalCodeCheckBox.Enabled = value;
                addrNumCheckBox.Enabled = value;
            }
        }
        private void CheckMatchCriteriaCheckBoxes(bool value)
        {
            if (!loading)
            {
                inputCheckBox.Checked = value;
                cityCheckBox.Checked = value;
                streetCheckBox.Checked = value;
                stateProvinceCheckBox.Checked = value;
                postalCodeCheckBox.Checked = value;
                addrNumCheckBox.Checked = value;
            }
        }
        /// <summary>
        /// Returns true only for a value comparing equal to "Y"; a null argument throws because
        /// CompareTo is called on it.
        /// </summary>
        protected static bool ConvertStringToBool(string optionValue)
        {
            bool optionBoolValue = false;

            if ((optionValue.CompareTo(YES)) == 0)
            {
                optionBoolValue = true;
            }
            return optionBoolValue;
        }
        protected static string ConvertBoolToString(bool optionBoolValue)
        {
            string optionValue = NO;

            if (optionBoolValue == true)
            {
                optionValue = YES;
            }
            return optionValue;
        }

        private void MatchingControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prefer ZIP Code over city and CASS mode exclude each other: checking it unchecks and
        /// disables CASS, which can leave no mode checked, and then GetMatchMode saves Relax. There
        /// is no loading check, so a stored "Y" disables CASS during LoadData too.
        /// </summary>
        private void preferZipOverCityCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
            cassMatchRadioButton.Enabled = !preferZipOverCityCheckBox.Checked;
            if (preferZipOverCityCheckBox.Checked)
            {
                cassMatchRadioButton.Checked = false;
            }
        }

        /// <summary>
        /// First letter search and Exact mode exclude each other in the same way, and this too runs
        /// during LoadData.
        /// </summary>
        private void firstLetterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
            exactMatchRadioButton.Enabled = !firstLetterCheckBox.Checked;
            if (firstLetterCheckBox.Checked)
            {
                exactMatchRadioButton.Checked = false;
            }
        }

        private void enablePredictiveLastLine_CheckedChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
        }

        private void ReturnCandidatesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
            MatchOrCandidate_CheckedChange(sender, e);
        }

        private void ReturnMatchesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ControlChanged(sender, e);
            MatchOrCandidate_CheckedChange(sender, e);
        }

        /// <summary>
        /// Best Matches Only is usable only with Return Candidates, and the two multi-match buttons
        /// only with Return Matches. Outside loading the second assignment decides the result:
        /// Reject multi-matches ends up checked exactly when Return Matches is, so switching back
        /// to matches resets the choice to Reject.
        /// </summary>
        private void MatchOrCandidate_CheckedChange(object sender, EventArgs e)
        {
            closeMatchesOnlyCheckBox.Enabled = returnAllCandidatesRadioButton.Checked;
            doNotReturnCandidatesRadioButton.Enabled = returnMatchesRadioButton.Checked;
            returnAmbiguousMatchesRadioButton.Enabled = returnMatchesRadioButton.Checked;

            if (!loading)
            {
                doNotReturnCandidatesRadioButton.Checked = returnAllCandidatesRadioButton.Checked;
                doNotReturnCandidatesRadioButton.Checked = returnMatchesRadioButton.Checked;
            }
        }
    }
}
