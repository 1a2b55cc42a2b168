/*
 * Lets the user choose mixed or upper casing with two radio buttons and keeps the choice as a
 * one-letter code in Value. Callers set Value and call LoadData to show it in the buttons. Later
 * they call SaveChanges to write the buttons back into Value. LoadSchema replaces the label texts
 * from the resource manager, which must be assigned first. Changes to the radio buttons raise
 * ContentChanged, except while LoadData is setting them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace Elvizo.ESD.PlugIn.GeoStan
{
    /// <summary>
    /// Summary description for CasingControl.
    /// </summary>
    public class CasingControl : Elvizo.ESD.Controls.UserControl
    {
        /// <summary>
        /// SaveChanges only ever writes one of these two codes.
        /// </summary>
        private const string MIXED = "M";
        private const string UPPER = "U";
        private string value;
        private bool dirty;
        /// <summary>
        /// True only while LoadData checks a button, so the CheckedChanged events that this causes
        /// do not raise ContentChanged.
        /// </summary>
        private bool loading;
        private RadioButton upperRadioButton;
        private RadioButton mixedRadioButton;
        private System.Resources.ResourceManager locRM;
        private Label casingLabel;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CasingControl()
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
            this.upperRadioButton = new System.Windows.Forms.RadioButton();
            this.mixedRadioButton = new System.Windows.Forms.RadioButton();
            this.casingLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // upperRadioButton
            // 
            this.upperRadioButton.AutoSize = true;
            this.upperRadioButton.Location = new System.Drawing.Point(23, 45);
            this.upperRadioButton.Margin = new System.Windows.Forms.Padding(23, 3, 3, 3);
            this.upperRadioButton.Name = "upperRadioButton";
            this.upperRadioButton.Size = new System.Drawing.Size(54, 17);
            this.upperRadioButton.TabIndex = 3;
            this.upperRadioButton.Text = "&Upper";
            this.upperRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // mixedRadioButton
            // 
            this.mixedRadioButton.AutoSize = true;
            this.mixedRadioButton.Location = new System.Drawing.Point(23, 22);
            this.mixedRadioButton.Margin = new System.Windows.Forms.Padding(23, 3, 3, 3);
            this.mixedRadioButton.Name = "mixedRadioButton";
            this.mixedRadioButton.Size = new System.Drawing.Size(53, 17);
            this.mixedRadioButton.TabIndex = 2;
            this.mixedRadioButton.Text = "Mi&xed";
            this.mixedRadioButton.CheckedChanged += new System.EventHandler(this.ControlChanged);
            // 
            // casingLabel
            // 
            this.casingLabel.AutoSize = true;
            this.casingLabel.Location = new System.Drawing.Point(3, 3);
            this.casingLabel.Margin = new System.Windows.Forms.Padding(3);
            this.casingLabel.Name = "casingLabel";
            this.casingLabel.Size = new System.Drawing.Size(42, 13);
            this.casingLabel.TabIndex = 1;
            this.casingLabel.Text = "Casing:";
            this.casingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.casingLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.upperRadioButton, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.mixedRadioButton, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(175, 65);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // CasingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(175, 65);
            this.Name = "CasingControl";
            this.Size = new System.Drawing.Size(175, 65);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Holds the code as given. Setting it does not move the buttons until LoadData runs, and
        /// reading it does not reflect the buttons until SaveChanges runs.
        /// </summary>
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        public event EventHandler ContentChanged;

        /// <summary>
        /// Write-only. SetupDefaultLabels reads from it, so it has to be assigned before LoadSchema
        /// is called.
        /// </summary>
        public System.Resources.ResourceManager ResourceManager
        {
            set
            {
                this.locRM = value;
            }
        }

        #region Public Methods
        public void LoadData()
        {
            loading = true;
            // Only "M" selects Mixed; for example "U", null or any other string checks Upper.
            if (this.value == MIXED)
            {
                this.mixedRadioButton.Checked = true;
            }
            else
            {
                this.upperRadioButton.Checked = true;
            }
            loading = false;
            // This runs after loading is cleared, but it raises no event because the setter only
            // raises one for true.
            this.IsDirty = false;
        }

        public void LoadSchema()
        {
            this.SetupDefaultLabels();
        }

        /// <summary>
        /// Reads the buttons directly and leaves the dirty flag and ContentChanged untouched.
        /// </summary>
        public void SaveChanges()
        {
            if (mixedRadioButton.Checked)
            {
                value = MIXED;
            }
            else
            {
                value = UPPER;
            }
        }
        #endregion Public Methods

        #region Helper Methods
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
        /// Switching buttons fires CheckedChanged on the newly checked and the unchecked button, so
        /// one switch raises ContentChanged twice.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void SetupDefaultLabels()
        {
            // Each text comes from the resource key named here, replacing the designer defaults.
            this.casingLabel.Text = locRM.GetString("CasingLabel");
            this.upperRadioButton.Text = locRM.GetString("UpperRadioButton");
            this.mixedRadioButton.Text = locRM.GetString("MixedRadioButton");
        }
        #endregion Helper Methods

        #region Events

        /// <summary>
        /// Raises the event with this control as sender and empty arguments. It does nothing when
        /// there are no subscribers.
        /// </summary>
        public void OnContentChanged()
        {
            if (ContentChanged != null)
                ContentChanged(this, EventArgs.Empty);
        }

        #endregion
    }
}
