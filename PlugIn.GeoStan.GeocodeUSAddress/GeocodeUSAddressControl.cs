/*
 * Hosts one option page per PlugInType name. Each page comes from PlugInControlFactory and is kept
 * in controlCollection under that name, and clicking an item in the explorer bar swaps which page
 * sits to the bar's right. Setting Values gives the same NameValueCollection to every page and
 * runs LoadSchema then LoadData on each. SaveChanges and ValidateControl likewise loop over all
 * pages. Page edits arrive through ContentChanged and become IsDirty, which is re-raised except
 * while loading. Some checkbox and radio events from one page are routed to methods on another, so
 * a choice on one page ticks related outputs elsewhere.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

using Infragistics.Win.UltraWinExplorerBar;

using System.Resources;

using Elvizo.ESD.PlugIn.GeoStan.GeocodeUSLocation;
using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

using GeoStanCommon;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    /// <summary>
    /// Summary description for GeocodeUSAddressControl.
    /// </summary>
    public partial class GeocodeUSAddressControl : Elvizo.ESD.Controls.UserControl
    {
        /// <summary>
        /// Key of the explorer bar group that holds the page items. SetupDefaultLabels looks items
        /// up through it, so it has to match the group key set in InitializeComponent.
        /// </summary>
        private const string GROUP_KEY = "GeocodeUSAddress"; 

        /// <summary>
        /// Option key read in LoadData. Only the exact value "Y" counts as on.
        /// </summary>
        private const string PERFORM_DPV = "PerformDPV";
        private const string YES = "Y";

        /// <summary>
        /// These are resource string names, not the topics themselves. HelpTopic resolves them
        /// through LocRM.
        /// </summary>
        protected const string outputFormatHelpTopic = "OutputFormatHelpTopic";
        protected const string outputDataHelpTopic = "OutputDataHelpTopic";
        protected const string geocodingHelpTopic = "GeocodingHelpTopic";
        protected const string matchingHelpTopic = "MatchingHelpTopic";

        /// <summary>
        /// The option set from Values. LoadData assigns this same collection object to every page's
        /// Values.
        /// </summary>
        private NameValueCollection propertySet;
        
        private ResourceManager LocRM;

        private bool dirty;
        
        private IPlugInContext context;

        /// <summary>
        /// Keyed by PlugInType name. Because it is a SortedList, every loop over it runs in
        /// alphabetical key order, not enum order.
        /// </summary>
        private SortedList controlCollection = new SortedList();

        /// <summary>
        /// The page currently added to Controls. DisplayPlugInView removes it before the next page
        /// is shown.
        /// </summary>
        private Control currentPage;

        /// <summary>
        /// Typed references captured in InitializeControls so the cross-page handlers can call
        /// page-specific methods. EnableControlEvents dereferences all three, so the factory must
        /// produce each of these types.
        /// </summary>
        private AddressSearchingControl optionsControl;
        private OutputDataControl outputControl;
        private MatchingOptionsControl matchingOptionsControl; 
        
        /// <summary>
        /// True for the whole of LoadData, so dirtiness set while pages load does not raise
        /// ContentChanged.
        /// </summary>
        private bool loading;
        
        public GeocodeUSAddressControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // get the resource manager for localization lookups
            LocRM = new ResourceManager(
                "Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.GeocodeUSAddressStrings" , 
                GetType().Assembly);     
                
            InitializeControls();
            // Starts on the AddressOptions page. That name must be a key both in controlCollection
            // and among the explorer bar items.
            DisplayPlugInView(Enum.GetName(typeof(PlugInType), PlugInType.AddressOptions));
        }

        /// <summary>
        /// Asks each page to write its edits. The view calls this before it reads Values back into
        /// the model.
        /// </summary>
        internal void SaveChanges()
        {
            foreach (IProductPlugInControl control in controlCollection.Values)
            {
                control.SaveChanges();
            }
        }

        /// <summary>
        /// Setting true outside loading raises ContentChanged. Setting false never raises anything.
        /// </summary>
        internal bool IsDirty
        {
            get {return dirty;}
            set 
            {
                dirty = value;
                if (dirty && !loading)
                    OnContentChanged();
            }
        }

        /// <summary>
        /// Assigning a collection triggers a full schema and data reload of every page.
        /// </summary>
        internal NameValueCollection Values
        {
            get
            {
                return propertySet;
            }
            set
            {
                propertySet = value;
                LoadData();
            }
        }

        /// <summary>
        /// Write-only. The stored context reaches the pages only on the next LoadData, so it must
        /// be set before Values.
        /// </summary>
        internal IPlugInContext Context
        {
            set{context = value;}
        }

        /// <summary>
        /// Builds one page per enum name. Pages of the three known types are also kept in their
        /// typed fields, and the change events are wired once at the end.
        /// </summary>
        private void InitializeControls()
        {
            IProductPlugInControl control;
            PlugInControlFactory controlFactory = new PlugInControlFactory();
            foreach (string controlName in Enum.GetNames(typeof(PlugInType)))
            {
                control = controlFactory.GetPlugInControl(controlName);
                if (control is AddressSearchingControl)
                {
                    optionsControl = control as AddressSearchingControl;
                }
                else if (control is MatchingOptionsControl) 
                {
                    matchingOptionsControl = control as MatchingOptionsControl; 
                } 
                else if (control is OutputDataControl)
                {
                    outputControl = control as OutputDataControl;
                }
                controlCollection.Add(controlName, control);
            }   
            EnableControlEvents();   
        }

        /// <summary>
        /// Runs LoadSchema first so each page has its resource manager and labels before it reads
        /// option values.
        /// </summary>
        private void LoadData()
        {
            loading = true;
            bool isDirty = false;

            LoadSchema();
            foreach (IProductPlugInControl control in controlCollection.Values)
            {
                control.Values = propertySet;
                control.Context = context;        
                control.LoadData();
                // Dirtiness after load comes only from the AddressSearchingControl page filling in
                // a default value. Any earlier page's result is overwritten by later iterations
                // only for that page type.
                if (control is AddressSearchingControl)
                    isDirty = (control as AddressSearchingControl).HasSetDefaultValue;    
            }
            // loading is still true here, so this records dirtiness without raising
            // ContentChanged.
            IsDirty = isDirty;

            // Enables the DPV outputs from the stored option. For example "Y" enables them, while
            // "N" or a missing key disables them.
            outputControl.EnableDPV(propertySet[PERFORM_DPV] != null &&
                propertySet[PERFORM_DPV] == YES);
            
            loading = false;
        }
        
        /// <summary>
        /// Sets the localized item labels, then gives each page LocRM before asking it to load its
        /// schema.
        /// </summary>
        private void LoadSchema()
        {
            SetupDefaultLabels();

            foreach (IProductPlugInControl control in controlCollection.Values)
            {
                control.ResourceManager = LocRM;
                control.LoadSchema();
            }
        }

        private void ControlChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Forwards every page's ContentChanged to IsDirty. The address page's APN, elevation and
        /// centerline events go to the output page. The matching page's DPV and LACS events also go
        /// to the output page, its CASS event goes to the address page, and a data source change on
        /// the address page refreshes the matching page.
        /// </summary>
        private void EnableControlEvents()
        {
            foreach (IProductPlugInControl control in controlCollection.Values)
            {
                control.ContentChanged += new EventHandler(ControlChanged);
            }   
            optionsControl.ApnChecked += 
                new EventHandler(ApnChecked);
            matchingOptionsControl.DpvChecked += 
                new EventHandler(DpvChecked); 
            matchingOptionsControl.LacsChecked += 
                new EventHandler(LacsChecked);
            matchingOptionsControl.CASSChecked +=
                new EventHandler(CASSChecked);
            optionsControl.ElevationChecked +=
                new EventHandler(ElevationChecked);
            optionsControl.StreetCenterlineCoordinatesChecked +=
                new EventHandler(StreetCenterlineCoordinatesChecked);
            optionsControl.DataSourceChangedEvent +=
                new EventHandler(DataSourceChangedEvent);
        }
        
        /// <summary>
        /// Unsubscribing with new delegate instances works because delegates with the same target
        /// and method compare equal. Any exception is swallowed.
        /// </summary>
        private void DisabledControlEvents()
        {
            try
            {
                foreach (IProductPlugInControl control in controlCollection.Values)
                {
                    control.ContentChanged -= new EventHandler(ControlChanged);
                }   
                optionsControl.ApnChecked -= 
                    new EventHandler(ApnChecked);
                matchingOptionsControl.DpvChecked -= 
                    new EventHandler(DpvChecked); 
                matchingOptionsControl.LacsChecked -= 
                    new EventHandler(LacsChecked);
                matchingOptionsControl.CASSChecked -=
                    new EventHandler(CASSChecked);
                optionsControl.ElevationChecked -=
                    new EventHandler(ElevationChecked);
                optionsControl.StreetCenterlineCoordinatesChecked -=
                    new EventHandler(StreetCenterlineCoordinatesChecked);
                optionsControl.DataSourceChangedEvent -=
                    new EventHandler(DataSourceChangedEvent);
            }
            catch {}
        }

        /// <summary>
        /// Replaces the designer's item texts with localized strings keyed by enum name, so
        /// explorer bar item keys must equal the PlugInType names.
        /// </summary>
        private void SetupDefaultLabels()
        {
            foreach (string controlName in Enum.GetNames(typeof (PlugInType)))
            {
                explorerBar1.Groups[GROUP_KEY].Items[controlName].Text = LocRM.GetString(controlName);
            }
        }

        #region Events

        public event EventHandler ContentChanged;

        /// <summary>
        /// Raised with a null sender and null args. Listeners cannot tell which page changed.
        /// </summary>
        private void OnContentChanged()
        {
            if (ContentChanged != null)
            {
                ContentChanged(null, null);
            }
        }

        #endregion Events

        /// <summary>
        /// Looks the key up in controlCollection. If the key is not a page, currentPage keeps the
        /// previous page, which is added back.
        /// </summary>
        private void DisplayPlugInView(string key)
        {
            if (currentPage != null)
                this.Controls.Remove(currentPage);
            IProductPlugInControl control = controlCollection[key] as IProductPlugInControl;
            if (control != null)
                currentPage = control as Control;

            if (currentPage != null)
            {
                // Places the page flush with the bar's right edge and top. With the bar at (10,10)
                // and width 145, the page goes to (155,10).
                currentPage.Location = new Point(explorerBar1.Location.X + explorerBar1.Width, explorerBar1.Location.Y);
                // Applies the stored flag, since Enabled may have been set while a different page
                // was shown.
                currentPage.Enabled = enabled;
                currentPage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                this.Controls.Add(currentPage);
            }
            // Keeps the bar's selection in step when the page change did not start from a click.
            // Groups[0] is the only group.
            explorerBar1.ActiveItem = explorerBar1.Groups[0].Items[key];
        }

        private void explorerBar1_ActiveItemChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            DisplayPlugInView(e.Item.Key);
        }

        /// <summary>
        /// Only ticking APN, not clearing it, selects the census outputs.
        /// </summary>
        private void ApnChecked(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk != null && chk.Checked)
            {
                outputControl.CheckCensus();
            }
        }

        /// <summary>
        /// Unlike the other checkbox handlers, this one acts in both directions, enabling and
        /// ticking the DPV outputs to match the box.
        /// </summary>
        private void DpvChecked(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk != null)
            {
                outputControl.EnableDPV(chk.Checked);
                outputControl.CheckDPV(chk.Checked);
            }
        }

        private void LacsChecked(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk != null && chk.Checked)
            {
                outputControl.CheckPostalData();
                outputControl.CheckQualifiers();
            }
        }

        /// <summary>
        /// The radio button's state is passed through as-is, so both selecting and clearing reach
        /// the address page.
        /// </summary>
        private void CASSChecked(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            if (rdo != null)
            {
                optionsControl.CheckCASS(rdo.Checked);
            }
        } 

        private void DataSourceChangedEvent(object sender, EventArgs e)
        {
            matchingOptionsControl.UpdateDatabaseDependentControls();
        } 

        private void ElevationChecked(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk != null && chk.Checked)
            {
                outputControl.CheckLatitudeLongitude();
            }
        }

        private void StreetCenterlineCoordinatesChecked(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk != null && chk.Checked)
            {
                outputControl.CheckCenterlineProjection();
            }
        }
        /// <summary>
        /// Remembered because pages are swapped in and out. Each newly shown page gets this value
        /// in DisplayPlugInView.
        /// </summary>
        private bool enabled = true;
        /// <summary>
        /// Hides the base Enabled. The setter affects only the visible page, not this control or
        /// the hidden pages.
        /// </summary>
        public new bool Enabled
        {
            set
            {
                enabled = value;
                if(currentPage != null)
                {
                    currentPage.Enabled = enabled;
                }
            }
        }

        /// <summary>
        /// Chooses the topic by the active item key. Any key other than the three listed, for
        /// example AddressOptions, gets the geocoding topic.
        /// </summary>
        public string HelpTopic
        {
            get { 
                switch (explorerBar1.ActiveItem.Key)
                {
                    case "OutputFormat":
                        return  LocRM.GetString(outputFormatHelpTopic);

                    case "OutputData":
                        return  LocRM.GetString(outputDataHelpTopic);

                    case "MatchingOptions":
                        return  LocRM.GetString(matchingHelpTopic);

                    default:
                        return LocRM.GetString(geocodingHelpTopic);
                }
            }
        }

        /// <summary>
        /// Gathers GetError from each IValidation page that is not validated, in key order. Returns
        /// failure with those messages, or success with null messages when none fail.
        /// </summary>
        public ValidationResult ValidateControl()
        {
            StringCollection messages = new StringCollection();
            foreach (IProductPlugInControl control in controlCollection.Values)
            {
                if( control is IValidation &&  
                    !(control as IValidation).IsValidated)
                {
                    messages.Add((control as IValidation).GetError);
                }
            }
            
            if (messages.Count > 0)
            {
                string[] strIds = new string[messages.Count];
                messages.CopyTo(strIds, 0);
                return new ValidationResult(strIds, false);
            }
            
            return new ValidationResult(null, true);
        }

        #region Event Handlers

        /// <summary>
        /// Lets pages that implement IDatabasesLoad load their databases once the control loads.
        /// The try wraps the whole loop, so an exception from one page skips the pages after it in
        /// key order.
        /// </summary>
        private void GeocodeUSAddressControl_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string key in controlCollection.Keys)
                {
                    IDatabasesLoad canLoadDatabases = 
                        controlCollection[key] as IDatabasesLoad;

                    if (canLoadDatabases != null)
                        canLoadDatabases.LoadDatabases();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
