/*
 * Database selection control that reports whether the currently selected database supports DPV and
 * LACS. Each check casts the base SelectedDatabase to EGMDatabase. It yields false when nothing is
 * selected or the selection is another database type. HasSetDefaultValue can be set only from this
 * class and derived classes.
 */
using Common.Applications.DatabaseResource.Databases;
using Elvizo.ESD.PlugIn.Geostan.DatabaseResources.EGM;

namespace GeoStanCommon
{
    public class DataSourceControl : DatabaseControl
    {
        private bool hasSetDefaultValue;
        private System.ComponentModel.IContainer components;

        public DataSourceControl()
        {
            InitializeComponent();
        }

        public bool DpvSupported
        {
            get
            {
                EGMDatabase selectedDatabase = base.SelectedDatabase as EGMDatabase;
                return selectedDatabase != null && selectedDatabase.DPVSupported;
            }
        }

        public bool LacsSupported
        {
            get
            {
                EGMDatabase selectedDatabase = base.SelectedDatabase as EGMDatabase;
                return selectedDatabase != null && selectedDatabase.LACSSupported;
            }
        }

        public bool HasSetDefaultValue
        {
            get
            {
                return this.hasSetDefaultValue;
            }
            protected set
            {
                this.hasSetDefaultValue = value;
            }
        }

        /// <summary>
        /// Disposes the designer components only on explicit disposal. It always passes on to the
        /// base class afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "DataSourceControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
