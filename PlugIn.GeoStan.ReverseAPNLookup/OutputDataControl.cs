/*
 * Adds the Output Data heading and fills the record-type checklist from the OutputDataType enum,
 * using localized names from locRM, which must be assigned before LoadSchema runs. Each enum
 * member becomes a checkable item keyed by a one-character code taken from its value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup
{
	public class OutputDataControl : OutputDataBaseControl
	{
		private ESD.Controls.GroupLabel groupLabel1;
		private const string RETRIEVE_ELEVATION = "RetrieveElevation";

		private LegalValue legalValue = new LegalValue();

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OutputDataControl()
		{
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
			this.groupLabel1 = new ESD.Controls.GroupLabel();
			((System.ComponentModel.ISupportInitialize)(this.outputRecordTypeListBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// outputRecordTypeLabel
			// 
			this.outputRecordTypeLabel.Location = new System.Drawing.Point(18, 43);
			// 
			// outputFieldsLabel
			// 
			this.outputFieldsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.outputFieldsLabel.Location = new System.Drawing.Point(21, 176);
			this.outputFieldsLabel.Size = new System.Drawing.Size(166, 14);
			// 
			// outputRecordTypeListBox
			// 
			this.outputRecordTypeListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.outputRecordTypeListBox.Location = new System.Drawing.Point(21, 61);
			this.outputRecordTypeListBox.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
			this.outputRecordTypeListBox.MaximumSize = new System.Drawing.Size(600, 250);
			this.outputRecordTypeListBox.MinimumSize = new System.Drawing.Size(215, 110);
			this.outputRecordTypeListBox.Size = new System.Drawing.Size(224, 110);
			this.outputRecordTypeListBox.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			this.outputRecordTypeListBox.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
			this.outputRecordTypeListBox.ViewSettingsList.MultiColumn = false;

			// 
			// outputFieldsTextEditor
			// 
            this.outputFieldsTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.outputFieldsTextEditor.Location = new System.Drawing.Point(21, 193);
			this.outputFieldsTextEditor.MaximumSize = new System.Drawing.Size(600, 20);
			this.outputFieldsTextEditor.MinimumSize = new System.Drawing.Size(50, 20);
			this.outputFieldsTextEditor.Size = new System.Drawing.Size(458, 20);

			// 
			// groupLabel1
			// 
			this.groupLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
			this.groupLabel1.Location = new System.Drawing.Point(8, 8);
			this.groupLabel1.Name = "groupLabel1";
			this.groupLabel1.Size = new System.Drawing.Size(489, 25);
			this.groupLabel1.TabIndex = 38;
			this.groupLabel1.Text = "Output Data";
			// 
			// OutputDataControl
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this.groupLabel1);
			this.MinimumSize = new System.Drawing.Size(433, 218);
			this.Name = "OutputDataControl";
			this.Size = new System.Drawing.Size(500, 218);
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

            // output record type
            Type outputDataType = typeof(OutputDataType);
            // Filling only an empty list lets LoadSchema run on every reload without duplicating
            // items.
            if (outputRecordTypeListBox.ItemCount == 0)
            {
                foreach (string col in Enum.GetNames(outputDataType))
                {
                    // The enum value cast to char becomes the item code, so a member whose value
                    // is 'C' gives the code "C".
                    char outputDataShortName = (char)(OutputDataType)Enum.Parse(outputDataType, col);
                    string outputCode = new String(outputDataShortName, 1);

                    legalValue.SetLegalValue(locRM.GetString(col), outputCode);
                    outputRecordTypeListBox.AddItem(legalValue);
                }
            }

        }


		private void SetupDefaultLabels()
		{
			groupLabel1.Text = locRM.GetString("OutputData");
		}

        public void CheckLatitudeLongitude()
        {
            // Checks the item keyed 'L', the code that GetOutputFields maps to the
            // LatitudeLongitude group.
            outputRecordTypeListBox.CheckItem('L', true);
        }
	}
}
