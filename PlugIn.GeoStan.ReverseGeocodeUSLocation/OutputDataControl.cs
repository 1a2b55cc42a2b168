/*
 * Lists the output record types a user can pick. LoadSchema fills the inherited
 * outputRecordTypeListBox from the OutputDataType enum, and CheckCensus and CheckLatitudeLongitude
 * tick entries by their one-character value.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

using Elvizo.ESD.Controls;


namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation {
	/// <summary>
	/// Summary description for OutputDataControl.
	/// </summary>
	public class OutputDataControl : OutputDataBaseControl {
		private Elvizo.ESD.Controls.GroupLabel groupLabel1;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Single instance reused for every item LoadSchema adds.
		/// </summary>
		private LegalValue legalValue = new LegalValue();

		public OutputDataControl() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )  {
			if( disposing )  {
				if(components != null) {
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
		private void InitializeComponent() {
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
			this.outputFieldsLabel.Location = new System.Drawing.Point(16, 189);
			this.outputFieldsLabel.Size = new System.Drawing.Size(166, 14);
			// 
			// outputRecordTypeListBox
			// 
			this.outputRecordTypeListBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right;
			this.outputRecordTypeListBox.Location = new System.Drawing.Point(16, 61);
			this.outputRecordTypeListBox.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
			this.outputRecordTypeListBox.MaximumSize = new System.Drawing.Size(300, 125);
			this.outputRecordTypeListBox.Size = new System.Drawing.Size(215, 121);
			this.outputRecordTypeListBox.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			this.outputRecordTypeListBox.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
			this.outputRecordTypeListBox.ViewSettingsList.MultiColumn = false;
			// 
			// outputFieldsTextEditor
			// 
			this.outputFieldsTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.outputFieldsTextEditor.Location = new System.Drawing.Point(16, 206);
			// 
			// groupLabel1
			// 
			this.groupLabel1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.groupLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
			this.groupLabel1.Location = new System.Drawing.Point(8, 8);
			this.groupLabel1.Name = "groupLabel1";
			this.groupLabel1.Size = new System.Drawing.Size(418, 25);
			this.groupLabel1.TabIndex = 38;
			this.groupLabel1.Text = "Output Data";
			// 
			// OutputDataControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this.groupLabel1);
			this.MinimumSize = new System.Drawing.Size(431, 235);
			this.Name = "OutputDataControl";
			this.Size = new System.Drawing.Size(431, 235);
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

		public override void LoadSchema() {
			base.LoadSchema();
           
			this.SetupDefaultLabels();
        
			Type csv = typeof(OutputDataType);

			// The guard stops repeated LoadSchema calls from adding duplicate entries.
			if (this.outputRecordTypeListBox.ItemCount == 0) {
				string [] names = Enum.GetNames(csv);
				foreach(string name in names) {
                    
					// The member's numeric value cast to char becomes a one-character code; a
					// member with value 76 would give "L".
					string value = new string((char)(OutputDataType)Enum.Parse(csv, name),1);
               
					// Display text is the resource looked up under the enum member's name.
					this.legalValue.SetLegalValue(locRM.GetString(name), value);

					this.outputRecordTypeListBox.AddItem(this.legalValue);
				}
			}
		}

		private void SetupDefaultLabels() {
			// Set up the Default Settings
			this.groupLabel1.Text	= locRM.GetString("OutputData");
		}

		public void CheckCensus() {
			// Finds the item by its code character, which must match a value built in LoadSchema.
			this.outputRecordTypeListBox.CheckItem('C', true);
		}

		public void CheckLatitudeLongitude() {
			this.outputRecordTypeListBox.CheckItem('L', true);
		}
	}
}
