/*
 * Hosts the reverse-geocode plug-in's option pages beside an explorer bar, one page per PlugInType
 * name. The constructor builds every page through PlugInControlFactory, stores them by name, hooks
 * their change events and shows the Options page. Setting Values hands the same
 * NameValueCollection to every page and loads them, and SaveChanges has each page write back into
 * it. Any page change makes the control dirty and raises ContentChanged, except while a load is
 * running.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Infragistics.Win.UltraWinExplorerBar;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
    /// <summary>
    /// The explorer bar item keys must equal the PlugInType names, since pages, labels and bar
    /// items are all looked up by that name.
    /// </summary>
    public class ReverseGeocodeUSLocationControl : Elvizo.ESD.Controls.UserControl
    {
        private const string GROUP_KEY = "ReverseGeoUSLocation";
        private Elvizo.ESD.Controls.ExplorerBar explorerBar1;
        private NameValueCollection propertySet;
        private bool dirty;
        private ResourceManager LocRM;
        private System.ComponentModel.Container components = null;
        private IPlugInContext context;
        private Control currentPage;
        /// <summary>
        /// Maps each PlugInType name to its page; as a SortedList it enumerates pages in key order,
        /// not enum order.
        /// </summary>
        private SortedList controlCollection = new SortedList();
        private AddressSearchingControl optionsControl;
        private OutputDataControl outputControl;

        /// <summary>
        /// Remembered so pages shown later get the last value passed to Enabled.
        /// </summary>
        private bool enabled = true;
        /// <summary>
        /// True during LoadData so that pages setting their fields do not raise ContentChanged.
        /// </summary>
        private bool loading;

        public event System.EventHandler ContentChanged;

        public ReverseGeocodeUSLocationControl()
        {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Must come before InitializeControls and DisplayPlugInView, which rely on the pages
            // and resources being ready.
            LocRM = new ResourceManager("Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.ReverseGeocodeUSLocationStrings", typeof(ReverseGeocodeUSLocationControl).Assembly);
            InitializeControls();
            DisplayPlugInView(Enum.GetName(typeof(PlugInType), PlugInType.Options));
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // Pages that are not on screen have been removed from Controls, so they are
                // disposed here explicitly.
                foreach (Control page in controlCollection.Values)
                    page.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.explorerBar1 = new Elvizo.ESD.Controls.ExplorerBar();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // explorerBar1
            // 
            this.explorerBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));

            ultraExplorerBarItem1.Key = "Options";
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraExplorerBarItem1.Settings.AppearancesLarge.ActiveAppearance = appearance1;
            appearance2.Image = global::Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.Properties.Resources.configurationOptions;
            ultraExplorerBarItem1.Settings.AppearancesLarge.Appearance = appearance2;
            ultraExplorerBarItem1.Settings.MaxLines = 2;
            ultraExplorerBarItem1.Text = "Configuration Options";
            ultraExplorerBarItem2.Key = "OutputFormat";
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraExplorerBarItem2.Settings.AppearancesLarge.ActiveAppearance = appearance3;
            appearance4.Image = global::Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.Properties.Resources.outputFormat;
            ultraExplorerBarItem2.Settings.AppearancesLarge.Appearance = appearance4;
            ultraExplorerBarItem2.Text = "Output Format";
            ultraExplorerBarItem3.Key = "OutputData";
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraExplorerBarItem3.Settings.AppearancesLarge.ActiveAppearance = appearance5;
            appearance6.Image = global::Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.Properties.Resources.outputData;
            ultraExplorerBarItem3.Settings.AppearancesLarge.Appearance = appearance6;
            ultraExplorerBarItem3.Settings.MaxLines = 2;
            ultraExplorerBarItem3.Text = "OutputData";
            ultraExplorerBarGroup.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3});
            ultraExplorerBarGroup.Key = GROUP_KEY;
            ultraExplorerBarGroup.Text = "";
            this.explorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup});
            this.explorerBar1.GroupSettings.BorderStyleItemArea = Infragistics.Win.UIElementBorderStyle.Solid;
            this.explorerBar1.GroupSettings.HeaderButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.explorerBar1.GroupSpacing = 0;
            this.explorerBar1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.explorerBar1.Location = new System.Drawing.Point(0, 0);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.ShowDefaultContextMenu = false;
            this.explorerBar1.Size = new System.Drawing.Size(145, 700);
            this.explorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            this.explorerBar1.TabIndex = 0;
            this.explorerBar1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBar1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.explorerBar1.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Outlook;
            this.explorerBar1.ActiveItemChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveItemChangedEventHandler(this.explorerBar1_ActiveItemChanged);
            // 
            // ReverseGeocodeUSLocationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.explorerBar1);
            this.MinimumSize = new System.Drawing.Size(600, 700);
            this.Name = "ReverseGeocodeUSLocationControl";
            this.AutoSize = true;
            this.Load += new System.EventHandler(this.ReverseGeocodeUSLocationControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region PlugIn Control Methods
        /// <summary>
        /// All pages share one property set, so each writes its own keys into the collection last
        /// passed to Values.
        /// </summary>
        internal void SaveChanges()
        {
            foreach (IProductPlugInControl control in this.controlCollection.Values)
            {
                control.SaveChanges();
            }
        }

        #endregion

        #region Event Handling

        internal bool IsDirty
        {
            get
            {
                return this.dirty;
            }
            set
            {
                this.dirty = value;
                // Only a change to true while not loading raises ContentChanged; setting false
                // just clears the flag.
                if (dirty && !loading)
                {
                    OnContentChanged();
                }
            }
        }
        internal NameValueCollection Values
        {
            set
            {
                this.propertySet = value;
                // Setting Values reloads every page at once, so Context should be set first or the
                // pages receive the old context.
                LoadData();
            }
            get
            {
                return this.propertySet;
            }
        }

        internal IPlugInContext Context
        {
            set { this.context = value; }
        }

        private void InitializeControls()
        {
            PlugInControlFactory factory = new PlugInControlFactory();
            IProductPlugInControl control;

            foreach (string plugInType in Enum.GetNames(typeof(PlugInType)))
            {
                control = factory.GetPlugInControl(plugInType);
                // Kept separately because the options page raises the APN and elevation events and
                // the output page answers them.
                if (control is AddressSearchingControl)
                    this.optionsControl = control as AddressSearchingControl;
                else if (control is OutputDataControl)
                        outputControl = control as OutputDataControl;
                
                this.controlCollection.Add(plugInType, control);
            }

            // Needs optionsControl to be set, so it must run after the loop above.
            EnableControlEvents();
        }

        private void LoadData()
        {
            bool defaultModified = false;

            loading = true;
            LoadSchema();
            foreach (IProductPlugInControl control in this.controlCollection.Values)
            {
                control.Values = this.propertySet;
                control.Context = this.context;
                control.LoadData();
                if(control is AddressSearchingControl)
                    defaultModified = (control as AddressSearchingControl).HasSetDefaultValue;
                
            }
            loading = false;
            // Set after loading is cleared so a default filled in during the load raises
            // ContentChanged once.
            IsDirty = defaultModified;
        }

        private void LoadSchema()
        {
            SetupDefaultLabels();

            foreach (IProductPlugInControl control in this.controlCollection.Values)
            {
                // Pages receive the resource manager before LoadSchema, which reads their labels
                // from it.
                control.ResourceManager = this.LocRM;
                control.LoadSchema();
            }
        }

        private void ControlChanged(object sender, System.EventArgs e)
        {
            IsDirty = true;
        }

        private void EnableControlEvents()
        {
            foreach (IProductPlugInControl control in this.controlCollection.Values)
            {
                control.ContentChanged += new System.EventHandler(this.ControlChanged);
            }

            this.optionsControl.ApnChecked += new EventHandler(ApnChecked);
            this.optionsControl.ElevationChecked += new EventHandler(ElevationChecked);
        }

        private void DisabledControlEvents()
        {
            try
            {
                foreach (IProductPlugInControl control in this.controlCollection.Values)
                {
                    control.ContentChanged -= new System.EventHandler(this.ControlChanged);
                }
            }
            catch
            {
                ; // no problem
            }

            this.optionsControl.ApnChecked -= new EventHandler(ApnChecked);
            this.optionsControl.ElevationChecked -= new EventHandler(ElevationChecked);
        }

        private void SetupDefaultLabels()
        {
            foreach (string control in Enum.GetNames(typeof(PlugInType)))
            {
                // The resource string key is the PlugInType name, e.g. "OutputData" gives the text
                // of the OutputData bar item.
                this.explorerBar1.Groups[GROUP_KEY].Items[control].Text = LocRM.GetString(control);
            }

        }

        private void OnContentChanged()
        {
            if (ContentChanged != null)
            {
                // Listeners get a null sender and null arguments, so they cannot tell which page
                // changed.
                ContentChanged(null, null);
            }
        }

        private void DisplayPlugInView(string key)
        {
            if (this.currentPage != null)
            {
                // Only one page is shown at a time; the old one is removed but kept in
                // controlCollection.
                this.Controls.Remove(currentPage);
            }

            IProductPlugInControl control = this.controlCollection[key] as IProductPlugInControl;
            if (control != null)
            {
                this.currentPage = control as Control;
            }

            if (currentPage == null)
                return;

            // Places the page to the right of the bar: with the bar at (0, 0) and 145 wide, the
            // page sits at (145, 0).
            currentPage.Location = new Point(this.explorerBar1.Location.X + this.explorerBar1.Width, this.explorerBar1.Location.Y);
            currentPage.Enabled = this.enabled;
            currentPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Controls.Add(currentPage);
            // Keeps the bar's highlighted item in step when the page was chosen in code, as from
            // the constructor.
            this.explorerBar1.ActiveItem = this.explorerBar1.Groups[0].Items[key];

        }

        private void explorerBar1_ActiveItemChanged(object sender, ItemEventArgs e)
        {
            this.DisplayPlugInView(e.Item.Key);
        }

        private void ApnChecked(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox senderBox = sender as System.Windows.Forms.CheckBox;

            if (senderBox == null)
                return;

            // Only checking the box acts; unchecking it leaves the output page's selections as
            // they are.
            if (senderBox.Checked == true)
            {
                outputControl.CheckCensus();
            }
        }

        private void ElevationChecked(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox senderBox = sender as System.Windows.Forms.CheckBox;

            if (senderBox == null)
                return;

            if (senderBox.Checked == true)
            {
                outputControl.CheckLatitudeLongitude();
            }
        }

		#endregion

        private void ReverseGeocodeUSLocationControl_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string control in this.controlCollection.Keys)
                {
                    IDatabasesLoad toLoad = this.controlCollection[control] as IDatabasesLoad;
                    if (toLoad != null)
                    {
                        // An exception from any page stops the loop, so later pages in key order
                        // do not load their databases.
                        toLoad.LoadDatabases();
                    }
                }
            }
            catch (Exception)
            {
                // not much to do. Not a crucial error
                return;
            }
        }

        /// <summary>
        /// Hides the base Enabled: only the current page is enabled or disabled, while the explorer
        /// bar stays usable.
        /// </summary>
        public new bool Enabled
        {
            set
            {
                this.enabled = value;
                if (this.currentPage != null)
                {
                    this.currentPage.Enabled = this.enabled;
                }
            }
        }

        public string HelpTopic
        {
            get
            {
                string helpTopic;

                // Any key other than the two output pages, including Options, falls through to the
                // configuration options topic.
                switch (this.explorerBar1.ActiveItem.Key)
                {
                    case "OutputFormat":
                        helpTopic = "ReverseGeocode_Options_OutputFormat.html";
                        break;
                    case "OutputData":
                        helpTopic = "ReverseGeocode_Options_OutputData.html";
                        break;
                    default:
                        helpTopic = "ReverseGeocode_Options_ConfigurationOptions.html";
                        break;
                }

                return helpTopic;
            }
        }
    }
}
