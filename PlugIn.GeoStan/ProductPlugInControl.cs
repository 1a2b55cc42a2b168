/*
 * Defines the plug-in kind and data-provider enumerations, the contract for plug-in configuration
 * panels, and a panel that edits output record types and extra fields. The host hands in a
 * NameValueCollection through Values and a ResourceManager. It then calls LoadSchema to localize
 * labels and LoadData to fill the list box and text box. SaveChanges writes both back. Checking a
 * list item or changing the text sets IsDirty, which raises ContentChanged.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan
{
	/// <summary>
	/// Specifies the different PlugIn component types.
	/// </summary>
	public enum PlugInType
	{
		/// <summary>
		/// Specifies the Options PlugIn.
		/// </summary>
		Options = 0,
		/// <summary>
		/// Specifies the OutputData PlugIn.
		/// </summary>
		OutputData = 1,
		/// <summary>
		/// Specifies the OutputFormat PlugIn.
		/// </summary>
		OutputFormat = 2
	}

	/// <summary>
	/// Specifies the data provider type
	/// </summary>
    public enum DataProviderType
    {
        /// <summary>
        /// No data provider type is specified.
        /// </summary>
        None = 0,
        /// <summary>
        /// Specifies DMTI as the data provider.
        /// </summary>
        DMTI = 1,
        /// <summary>
        /// Specifies USPS as the data provider.
        /// </summary>
        USPS = 2,
        /// <summary>
        /// Specifies TIGER as the data provider.
        /// </summary>
        TIGER = 3,
        /// <summary>
        /// Specifies GDT as the data provider.
        /// </summary>
        GDT = 4,
        /// <summary>
        /// Specifies NAVTEQ as the data provider.
        /// </summary>
        NAVTEQ = 5,
        /// <summary>
        /// Specifies TeleAtlas (Province Only) as the data provider.
        /// </summary>
        TeleAtlas = 6,
        /// <summary>
        /// Specifies TeleAtlas (PointData) as the data provider.
        /// </summary>
        TeleAtlasPointData = 7
    }

	/// <summary>
	/// Interface for "Load" methods.
	/// </summary>
	public interface IDatabasesLoad
	{
		/// <summary>
		/// Used to setup the data in the appropriate controls/variables.
		/// </summary>
        void LoadDatabases();
	}

	/// <summary>
	/// Interface implemented by the plug-in configuration controls.
	/// </summary>
	public interface IProductPlugInControl
	{
		/// <summary>
		/// Both implementations here raise this whenever one of their editing controls changes.
		/// </summary>
		event System.EventHandler ContentChanged;

		void LoadData();

		void LoadSchema();

		void SaveChanges();

		/// <summary>
		/// Write-only; both implementations read and write the given collection in place rather
		/// than copying it.
		/// </summary>
		System.Collections.Specialized.NameValueCollection Values
		{
			set;
		}

		System.Resources.ResourceManager ResourceManager
		{
			set;
		}

		Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces.IPlugInContext Context
		{
			set;
		}
	}

	/// <summary>
	/// Summary description for OutputDataBaseControl.
	/// </summary>
	public class OutputDataBaseControl : Elvizo.ESD.Controls.UserControl, IProductPlugInControl
	{
		#region Constants
		
		// Property values
		private const string OUTPUT_RECORD_TYPE = "OutputRecordType";
		private const string OUTPUT_FIELDS = "OutputFields";

		#endregion

		#region Instance Variables

		protected System.Windows.Forms.Label outputRecordTypeLabel;
		protected System.Collections.Specialized.NameValueCollection propertySet;
		private bool dirty;
		protected System.Windows.Forms.Label outputFieldsLabel;
		protected System.Resources.ResourceManager locRM;
		/// <summary>
		/// Its Csv property is the one string exchanged with the OutputRecordType key in both
		/// directions.
		/// </summary>
		protected OutputDataCheckedListBox outputRecordTypeListBox;
		protected System.Windows.Forms.TextBox outputFieldsTextEditor;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		#endregion

		#region Constructors

		public OutputDataBaseControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Clean up and dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.outputFieldsTextEditor = new System.Windows.Forms.TextBox();
			this.outputRecordTypeLabel = new System.Windows.Forms.Label();
			this.outputFieldsLabel = new System.Windows.Forms.Label();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.outputRecordTypeListBox = new Elvizo.ESD.PlugIn.GeoStan.OutputDataCheckedListBox();
			((System.ComponentModel.ISupportInitialize)(this.outputRecordTypeListBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// outputFieldsTextEditor
			// 
			this.outputFieldsTextEditor.Location = new System.Drawing.Point(8, 191);
			this.outputFieldsTextEditor.Name = "outputFieldsTextEditor";
			this.outputFieldsTextEditor.Size = new System.Drawing.Size(399, 20);
			this.outputFieldsTextEditor.TabIndex = 4;
			this.outputFieldsTextEditor.TextChanged += new System.EventHandler(this.ControlChanged);
			// 
			// outputRecordTypeLabel
			// 
			this.outputRecordTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.outputRecordTypeLabel.Location = new System.Drawing.Point(5, 5);
			this.outputRecordTypeLabel.Name = "outputRecordTypeLabel";
			this.outputRecordTypeLabel.Size = new System.Drawing.Size(330, 15);
			this.outputRecordTypeLabel.TabIndex = 1;
			this.outputRecordTypeLabel.Text = "Include &data:";
			this.outputRecordTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// outputFieldsLabel
			// 
			this.outputFieldsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.outputFieldsLabel.Location = new System.Drawing.Point(8, 170);
			this.outputFieldsLabel.Name = "outputFieldsLabel";
			this.outputFieldsLabel.Size = new System.Drawing.Size(247, 14);
			this.outputFieldsLabel.TabIndex = 3;
			this.outputFieldsLabel.Text = "Include &extra fields:";
			this.outputFieldsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 165;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 20;
			// 
			// outputRecordTypeListBox
			// 
			this.outputRecordTypeListBox.AllowDrop = true;
			this.outputRecordTypeListBox.Csv = "";
			this.outputRecordTypeListBox.Location = new System.Drawing.Point(8, 23);
			this.outputRecordTypeListBox.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
			this.outputRecordTypeListBox.Name = "outputRecordTypeListBox";
			this.outputRecordTypeListBox.ShowGroups = false;
			this.outputRecordTypeListBox.Size = new System.Drawing.Size(215, 124);
			this.outputRecordTypeListBox.TabIndex = 2;
			this.outputRecordTypeListBox.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.outputRecordTypeListBox.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			this.outputRecordTypeListBox.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
			this.outputRecordTypeListBox.ViewSettingsList.MultiColumn = false;
			this.outputRecordTypeListBox.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.ItemCheckStateChanged);
			// 
			// OutputDataBaseControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.outputFieldsLabel);
			this.Controls.Add(this.outputRecordTypeListBox);
			this.Controls.Add(this.outputFieldsTextEditor);
			this.Controls.Add(this.outputRecordTypeLabel);
			this.Name = "OutputDataBaseControl";
			this.Size = new System.Drawing.Size(426, 220);
			((System.ComponentModel.ISupportInitialize)(this.outputRecordTypeListBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Dirty flag

		/// <summary>
		/// Set-only: true raises ContentChanged, false just clears the flag.
		/// </summary>
		protected bool IsDirty
		{
			set
			{
				dirty = value;

				if ( dirty )
					this.OnContentChanged();
			}
		}

		/// <summary>
		/// Hooked to the text box's TextChanged, which also fires when LoadData assigns different
		/// text, so loading can raise ContentChanged.
		/// </summary>
		protected void ControlChanged( object sender, System.EventArgs e )
		{
			this.IsDirty = true;
		}
		#endregion

		#region Default Labels

		/// <summary>
		/// ResourceManager must be set before LoadSchema calls this; a missing resource name gives
		/// a blank label.
		/// </summary>
		private void SetupDefaultLabels()
		{
			this.outputRecordTypeLabel.Text = this.locRM.GetString("OutputRecordTypeLabel");
			this.outputFieldsLabel.Text = this.locRM.GetString("OutputFieldsLabel");
		}

		#endregion

		#region ControlChanged Event

		public event System.EventHandler ContentChanged;

		/// <summary>
		/// Handlers receive string.Empty as sender, not this control.
		/// </summary>
		private void OnContentChanged()
		{
			if (ContentChanged != null)
			{
				ContentChanged(string.Empty, EventArgs.Empty);
			}
		}

		#endregion

		#region IProductPlugInControl Members

		public System.Collections.Specialized.NameValueCollection Values
		{
			set
			{
				this.propertySet = value;
			}
		}


		public System.Resources.ResourceManager ResourceManager
		{
			set
			{
				this.locRM = value;
			}
		}


		public Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces.IPlugInContext Context
		{
			set
			{
			}
		}

		/// <summary>
		/// OutputRecordType goes to the list box as-is, even when empty. An empty OutputFields
		/// value keeps the text box's existing text. Values must be set first.
		/// </summary>
		public virtual void LoadData()
		{
			string val;
			foreach ( string key in propertySet.Keys )
			{
				switch ( key )
				{
					case OUTPUT_RECORD_TYPE:
						val = propertySet[key];
						this.outputRecordTypeListBox.Csv = val;
						break;
					case OUTPUT_FIELDS:
						val = propertySet[key];
						if ( val != "" )
							this.outputFieldsTextEditor.Text = val;
						break;
				}
			}

		}

		public virtual void LoadSchema()
		{
			this.SetupDefaultLabels();
		}

		/// <summary>
		/// Writes both keys every time, adding them if absent. An empty text box stores "" under
		/// OutputFields, which the next LoadData skips.
		/// </summary>
		public virtual void SaveChanges()
		{
			string val;
			val = this.outputRecordTypeListBox.Csv;
			propertySet[OUTPUT_RECORD_TYPE] = val;
			val = this.outputFieldsTextEditor.Text;
			propertySet[OUTPUT_FIELDS] = val;

		}
		#endregion

		#region ItemCheckStateChanged Event

		/// <summary>
		/// Any check or uncheck in the list box marks the control dirty.
		/// </summary>
		protected void ItemCheckStateChanged( object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e )
		{
			this.IsDirty = true;
		}
		#endregion
	}
}
