using Elvizo.ESD.Controls;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    partial class GeocodeUSAddressControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                foreach (System.Windows.Forms.Control page in controlCollection.Values)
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
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.explorerBar1 = new Elvizo.ESD.Controls.ExplorerBar();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // explorerBar1
            // 
            this.explorerBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            ultraExplorerBarItem1.Key = "AddressOptions";
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraExplorerBarItem1.Settings.AppearancesLarge.ActiveAppearance = appearance1;
            appearance2.Image = global::Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.Properties.Resources.geocoding;
            ultraExplorerBarItem1.Settings.AppearancesLarge.Appearance = appearance2;
            ultraExplorerBarItem1.Settings.MaxLines = 2;
            ultraExplorerBarItem1.Text = "Geocoding";
            ultraExplorerBarItem1.ToolTipText = "Specify database and set geocoding options";
            ultraExplorerBarItem2.Key = "MatchingOptions";
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraExplorerBarItem2.Settings.AppearancesLarge.ActiveAppearance = appearance3;
            appearance4.Image = global::Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.Properties.Resources.matching;
            ultraExplorerBarItem2.Settings.AppearancesLarge.Appearance = appearance4;
            ultraExplorerBarItem2.Settings.MaxLines = 2;
            ultraExplorerBarItem2.Text = "Matching";
            ultraExplorerBarItem2.ToolTipText = "Set matching options";
            ultraExplorerBarItem3.Key = "OutputFormat";
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraExplorerBarItem3.Settings.AppearancesLarge.ActiveAppearance = appearance5;
            appearance6.Image = global::Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.Properties.Resources.outputFormat;
            ultraExplorerBarItem3.Settings.AppearancesLarge.Appearance = appearance6;
            ultraExplorerBarItem3.Settings.MaxLines = 2;
            ultraExplorerBarItem3.Text = "Output Format";
            ultraExplorerBarItem4.Key = "OutputData";
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraExplorerBarItem4.Settings.AppearancesLarge.ActiveAppearance = appearance7;
            appearance8.Image = global::Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.Properties.Resources.outputData;
            ultraExplorerBarItem4.Settings.AppearancesLarge.Appearance = appearance8;
            ultraExplorerBarItem4.Settings.MaxLines = 2;
            ultraExplorerBarItem4.Text = "Output Data";
            ultraExplorerBarGroup.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4});
            ultraExplorerBarGroup.Key = GROUP_KEY;
            ultraExplorerBarGroup.Text = "";
            this.explorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup});
            this.explorerBar1.GroupSettings.BorderStyleItemArea = Infragistics.Win.UIElementBorderStyle.Solid;
            this.explorerBar1.GroupSettings.HeaderButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.explorerBar1.GroupSpacing = 0;
            this.explorerBar1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.explorerBar1.Location = new System.Drawing.Point(10, 10);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.ShowDefaultContextMenu = false;
            this.explorerBar1.Size = new System.Drawing.Size(145, 480);
            this.explorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            this.explorerBar1.TabIndex = 99;
            this.explorerBar1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBar1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.explorerBar1.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2000;
            this.explorerBar1.ActiveItemChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveItemChangedEventHandler(this.explorerBar1_ActiveItemChanged);
            // 
            // GeocodeUSAddressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.explorerBar1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "GeocodeUSAddressControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(700, 500);
            this.Load += new System.EventHandler(this.GeocodeUSAddressControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private ExplorerBar explorerBar1;
    }
}
