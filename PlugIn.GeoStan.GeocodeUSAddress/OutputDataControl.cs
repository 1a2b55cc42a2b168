/*
 * An output data panel that fills its inherited record-type list from the OutputDataType
 * enumeration, using localized captions. Other code can then tick individual record types by their
 * one-character code. LoadSchema fills the list, so it runs before the Check and Enable methods
 * are used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
	public class OutputDataControl : OutputDataBaseControl
	{
		private GroupLabel groupLabel1;
		private LegalValue legalValue = new LegalValue();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OutputDataControl()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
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
				{
					components.Dispose();
				}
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
            this.groupLabel1 = new Elvizo.ESD.Controls.GroupLabel();
            ((System.ComponentModel.ISupportInitialize)(this.outputRecordTypeListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // outputRecordTypeLabel
            // 
            this.outputRecordTypeLabel.Location = new System.Drawing.Point(13, 43);
            // 
            // outputFieldsLabel
            // 
            this.outputFieldsLabel.Location = new System.Drawing.Point(16, 276);
            this.outputFieldsLabel.Size = new System.Drawing.Size(166, 24);
            // 
            // outputRecordTypeListBox
            // 
            this.outputRecordTypeListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputRecordTypeListBox.Location = new System.Drawing.Point(16, 61);
            this.outputRecordTypeListBox.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.outputRecordTypeListBox.MaximumSize = new System.Drawing.Size(300, 210);
            this.outputRecordTypeListBox.MinimumSize = new System.Drawing.Size(202, 210);
            this.outputRecordTypeListBox.Size = new System.Drawing.Size(202, 210);
            this.outputRecordTypeListBox.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.outputRecordTypeListBox.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.outputRecordTypeListBox.ViewSettingsList.MultiColumn = false;
            // 
            // outputFieldsTextEditor
            // 
            this.outputFieldsTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputFieldsTextEditor.Location = new System.Drawing.Point(16, 301);
            // 
            // groupLabel1
            // 
            this.groupLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLabel1.Location = new System.Drawing.Point(8, 8);
            this.groupLabel1.Name = "groupLabel1";
            this.groupLabel1.Size = new System.Drawing.Size(448, 25);
            this.groupLabel1.TabIndex = 38;
            this.groupLabel1.Text = "Output Data";
            // 
            // OutputDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupLabel1);
            this.MinimumSize = new System.Drawing.Size(456, 330);
            this.Name = "OutputDataControl";
            this.Size = new System.Drawing.Size(456, 330);
            this.Controls.SetChildIndex(this.outputFieldsLabel, 0);
            this.Controls.SetChildIndex(this.outputRecordTypeListBox, 0);
            this.Controls.SetChildIndex(this.outputFieldsTextEditor, 0);
            this.Controls.SetChildIndex(this.outputRecordTypeLabel, 0);
            this.Controls.SetChildIndex(this.groupLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.outputRecordTypeListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public override void LoadSchema()
		{
			base.LoadSchema();
		
			SetupDefaultLabels();

			Type typeRecord = typeof(OutputDataType);
		
			// Add legal values 
			if (outputRecordTypeListBox.ItemCount == 0)
			{
				// Walk the list of .NET Type parameters
				foreach (string s in Enum.GetNames(typeRecord))
				{
					// Each enum member's underlying value is cast to a char and turned into a
					// one-character string, which becomes the item value, while the member name is
					// the resource key for the caption. For example, a member whose value is the
					// character 'C' is stored as "C". The list is filled only when it is empty, so
					// repeated LoadSchema calls add no duplicates.
					string value = new string((char)(OutputDataType)Enum.Parse(typeRecord, s), 1);
					legalValue.SetLegalValue(locRM.GetString(s), value);
					outputRecordTypeListBox.AddItem(legalValue);
				}
			}		
		}

		private void SetupDefaultLabels()
		{
			this.groupLabel1.Text = this.locRM.GetString("OutputData");
		}

		public void CheckCensus()
		{
			this.outputRecordTypeListBox.CheckItem('C', true);
		}

		public void CheckLatitudeLongitude()
		{
			this.outputRecordTypeListBox.CheckItem('L', true);
		}

		public void CheckPostalData()
		{
			this.outputRecordTypeListBox.CheckItem('P', true);
		}

		public void CheckQualifiers()
		{
			this.outputRecordTypeListBox.CheckItem('Q', true);
		}

		/// <summary>
		/// Unlike the other Check methods, this one takes a flag and can also clear the item,
		/// pairing with EnableDPV.
		/// </summary>
		public void CheckDPV(bool check)
		{
			this.outputRecordTypeListBox.CheckItem('D', check);
		}

		public void EnableDPV(bool enabled)
		{
			this.outputRecordTypeListBox.EnableItem('D', enabled);
		}

		public void CheckCenterlineProjection()
		{
			this.outputRecordTypeListBox.CheckItem('N', true);
		}
	}
}
