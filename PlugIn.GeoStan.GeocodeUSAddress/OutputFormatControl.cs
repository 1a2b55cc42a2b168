/*
 * An output format panel that maps four plug-in properties onto a casing sub-control and three
 * check boxes, and back again. LoadSchema localizes the captions and prepares the casing control,
 * LoadData copies stored values into the controls, and SaveChanges writes all four keys, using "Y"
 * and "N" for the check boxes. A check box change raises ContentChanged through IsDirty unless the
 * loading flag is set. LoadData and LoadSchema hold that flag so their own updates stay silent.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.Controls;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
	public class OutputFormatControl : Elvizo.ESD.Controls.UserControl, IProductPlugInControl
	{
        const string OUTPUT_CASING = "OutputCasing";
        const string OUTPUT_FORMATTED_ON_FAIL = "OutputFormattedOnFail";
        const string OUTPUT_POSTAL_CODE_SEPARATOR = "OutputPostalCodeSeparator";
        const string OUTPUT_VERBOSE = "OutputVerbose";
        /// <summary>
        /// These flag strings are written by SaveChanges and compared by LoadData exactly and
        /// case-sensitively.
        /// </summary>
        internal const string YES = "Y";
        internal const string NO = "N";

        #region Fields

        private CheckBox outputVerboseCheckBox;
        private CheckBox outputPostalCodeSeparatorCheckBox;
        private NameValueCollection propertySet;
        private bool dirty;
        private CasingControl casingControl;
        private ResourceManager locRM;
        private System.Windows.Forms.CheckBox outputFormattedOnFailCheckBox;
        private GroupLabel groupLabel1;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Set during LoadData and LoadSchema, so Checked changes made by code, which still fire
        /// CheckedChanged, are not reported as edits.
        /// </summary>
        private bool loading = false;

        #endregion Fields 

        #region Constructors

        public OutputFormatControl()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        #endregion Constructors 

        #region Methods

        // Public Methods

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
            // The context is accepted but not stored, and nothing in this control uses it.
            set
            {
            }
        }

        public void LoadData()
		{
            loading = true;
            string sb;
            // Only the four known keys are acted on, and other keys are ignored. An absent key
            // leaves its control at the designer default: formatted-on-fail and postal code
            // separator start checked, and verbose starts unchecked.
            foreach (string s in propertySet.Keys) 
			{
                switch (s)
				{
                    case OUTPUT_CASING:
                        sb = propertySet[s] ;
                        casingControl.Value = sb;
                        casingControl.LoadData();
                        break;
                    case OUTPUT_FORMATTED_ON_FAIL:
                        // The box defaults to checked and clears only on an exact "N", so "n",
                        // null or any other text keeps it checked; the separator case below
                        // follows the same rule.
                        outputFormattedOnFailCheckBox.Checked = true;
                        sb = propertySet[s];
                        if (sb == NO)
                        {
                            outputFormattedOnFailCheckBox.Checked = false;
                        }
                        break;
                    case OUTPUT_POSTAL_CODE_SEPARATOR:
                        outputPostalCodeSeparatorCheckBox.Checked = true;
                        sb = propertySet[s];
                        if (sb == NO)
                        {
                            outputPostalCodeSeparatorCheckBox.Checked = false;
                        }
                        break;
                    case OUTPUT_VERBOSE:
                        // The opposite rule to the two boxes above: unchecked unless the value is
                        // exactly "Y", so "N", "y" or anything else leaves it off.
                        outputVerboseCheckBox.Checked = false;
                        sb = propertySet[s];
                        if (sb == YES)
                        {
                           outputVerboseCheckBox.Checked = true;
                        }
                        break;
                }
            }
            loading = false;
		}

		public void LoadSchema()
		{
            loading = true;
            // Captions come from the resource manager, so ResourceManager must be set before this
            // call; the casing control gets the same manager before its schema loads.
            SetupDefaultLabels();
            casingControl.ResourceManager = locRM;
            casingControl.LoadSchema();
            loading = false;
		}

        public void SaveChanges()
		{
            // The casing control is asked to save before its Value is read on the next line.
            casingControl.SaveChanges();
            propertySet[OUTPUT_CASING] = casingControl.Value;

            // All four keys are written on every save, so a later LoadData finds each key even if
            // it was missing when loaded.
            string sb = outputFormattedOnFailCheckBox.Checked ? YES : NO;
            propertySet[OUTPUT_FORMATTED_ON_FAIL] = sb;

            sb = outputPostalCodeSeparatorCheckBox.Checked ? YES : NO;
            propertySet[OUTPUT_POSTAL_CODE_SEPARATOR] = sb;
            
            sb = outputVerboseCheckBox.Checked ? YES : NO;
            propertySet[OUTPUT_VERBOSE] = sb;
        }

        public event EventHandler ContentChanged;

		// Private Methods

        private bool IsDirty
        {
            // Only a true value set outside loading raises ContentChanged.
            set
            {
                dirty = value;
                if (dirty && !loading)
                {
                    OnContentChanged();
                }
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
                // Listeners receive an empty string rather than this control as the sender.
                ContentChanged(string.Empty, System.EventArgs.Empty);
            }
        }

        private void SetupDefaultLabels()
        {
            this.groupLabel1.Text = this.locRM.GetString("OutputFormat") ;
            this.outputFormattedOnFailCheckBox.Text = this.locRM.GetString("OutputFormattedOnFailCheckBox");
            this.outputPostalCodeSeparatorCheckBox.Text = this.locRM.GetString("OutputPostalCodeSeparatorCheckBox");
            this.outputVerboseCheckBox.Text = this.locRM.GetString("OutputVerboseCheckBox");
        }

        #endregion Methods 

        #region Disposing and Initialization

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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.casingControl = new CasingControl();
            this.outputVerboseCheckBox = new System.Windows.Forms.CheckBox();
            this.outputPostalCodeSeparatorCheckBox = new System.Windows.Forms.CheckBox();
            this.outputFormattedOnFailCheckBox = new System.Windows.Forms.CheckBox();
            this.groupLabel1 = new Elvizo.ESD.Controls.GroupLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.casingControl)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // casingControl
            // 
            this.casingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.casingControl.AutoSize = true;
            this.casingControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.casingControl.BackColor = System.Drawing.SystemColors.Control;
            this.casingControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.casingControl.Location = new System.Drawing.Point(5, 28);
            this.casingControl.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.casingControl.MinimumSize = new System.Drawing.Size(175, 65);
            this.casingControl.Name = "casingControl";
            this.casingControl.Size = new System.Drawing.Size(343, 65);
            this.casingControl.TabIndex = 1;
            this.casingControl.Value = null;
            // 
            // outputVerboseCheckBox
            // 
            this.outputVerboseCheckBox.AutoSize = true;
            this.outputVerboseCheckBox.Location = new System.Drawing.Point(10, 145);
            this.outputVerboseCheckBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.outputVerboseCheckBox.Name = "outputVerboseCheckBox";
            this.outputVerboseCheckBox.Size = new System.Drawing.Size(161, 17);
            this.outputVerboseCheckBox.TabIndex = 25;
            this.outputVerboseCheckBox.Text = "Return descriptions in output";
            this.outputVerboseCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // outputPostalCodeSeparatorCheckBox
            // 
            this.outputPostalCodeSeparatorCheckBox.AutoSize = true;
            this.outputPostalCodeSeparatorCheckBox.Checked = true;
            this.outputPostalCodeSeparatorCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.outputPostalCodeSeparatorCheckBox.Location = new System.Drawing.Point(10, 122);
            this.outputPostalCodeSeparatorCheckBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.outputPostalCodeSeparatorCheckBox.Name = "outputPostalCodeSeparatorCheckBox";
            this.outputPostalCodeSeparatorCheckBox.Size = new System.Drawing.Size(163, 17);
            this.outputPostalCodeSeparatorCheckBox.TabIndex = 24;
            this.outputPostalCodeSeparatorCheckBox.Text = "Output postal code separator";
            this.outputPostalCodeSeparatorCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // outputFormattedOnFailCheckBox
            // 
            this.outputFormattedOnFailCheckBox.AutoSize = true;
            this.outputFormattedOnFailCheckBox.Checked = true;
            this.outputFormattedOnFailCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.outputFormattedOnFailCheckBox.Location = new System.Drawing.Point(10, 99);
            this.outputFormattedOnFailCheckBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.outputFormattedOnFailCheckBox.Name = "outputFormattedOnFailCheckBox";
            this.outputFormattedOnFailCheckBox.Size = new System.Drawing.Size(136, 17);
            this.outputFormattedOnFailCheckBox.TabIndex = 23;
            this.outputFormattedOnFailCheckBox.Text = "Output formatted on fail";
            this.outputFormattedOnFailCheckBox.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // groupLabel1
            // 
            this.groupLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLabel1.Location = new System.Drawing.Point(3, 0);
            this.groupLabel1.Name = "groupLabel1";
            this.groupLabel1.Size = new System.Drawing.Size(345, 25);
            this.groupLabel1.TabIndex = 38;
            this.groupLabel1.Text = "Output Format";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.Controls.Add(this.groupLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.outputVerboseCheckBox, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.casingControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.outputPostalCodeSeparatorCheckBox, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.outputFormattedOnFailCheckBox, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 15);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(351, 165);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // OutputFormatControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(381, 195);
            this.Name = "OutputFormatControl";
            this.Padding = new System.Windows.Forms.Padding(15);
            this.Size = new System.Drawing.Size(381, 195);
            ((System.ComponentModel.ISupportInitialize)(this.casingControl)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
