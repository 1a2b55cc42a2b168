// Stand-in for the server's database resources (Common.Applications.DatabaseResource and
// Elvizo.ESD.PlugIn.Geostan.DatabaseResources.EGM), which can't be had. The GeoStan databases the server
// has configured are read from a small XML file (see databases.xml) whose path the host's context gives.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Common.Applications.DatabaseResource.Interfaces;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Common.Applications.DatabaseResource.Interfaces
{
    public interface IDatabase
    {
        string Name { get; }
    }

    public interface IDatabaseService
    {
        IList<IDatabase> GetDatabases();
    }

    /// <summary>The setting a host gives through its context: the file that lists the configured databases.</summary>
    public interface IDatabaseSettings
    {
        string DatabaseFile { get; }
    }
}

namespace Common.Applications.DatabaseResource.Databases
{
    /// <summary>A labelled drop-down of the databases a database service lists.</summary>
    public class DatabaseControl : UserControl
    {
        private readonly System.Windows.Forms.Label label = new System.Windows.Forms.Label();
        private readonly ComboBox comboBox = new ComboBox();
        private bool loading;

        public DatabaseControl()
        {
            label.AutoSize = true;
            label.Margin = new Padding(3, 6, 3, 3);
            comboBox.Name = "databaseComboBox";
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.DisplayMember = "Name";
            comboBox.Width = 220;
            comboBox.SelectedIndexChanged += delegate
            {
                if (!loading && ContentChanged != null)
                    ContentChanged(this, EventArgs.Empty);
            };
            FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
            row.Controls.Add(label);
            row.Controls.Add(comboBox);
            Controls.Add(row);
        }

        public event EventHandler ContentChanged;

        public string DatabaseLabel
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public IDatabaseService DatabaseService { get; set; }

        public IDatabase SelectedDatabase
        {
            get { return comboBox.SelectedItem as IDatabase; }
        }

        public void Initialize(IPlugInContext context)
        {
        }

        /// <summary>Lists the service's databases and selects the named one, else the first.</summary>
        public void LoadData(string name)
        {
            loading = true;
            comboBox.Items.Clear();
            foreach (IDatabase database in DatabaseService.GetDatabases())
            {
                comboBox.Items.Add(database);
                if (database.Name == name)
                    comboBox.SelectedItem = database;
            }
            if (comboBox.SelectedIndex < 0 && comboBox.Items.Count > 0)
                comboBox.SelectedIndex = 0;
            loading = false;
        }

        /// <summary>The name of the selected database, as the stage stores it.</summary>
        public string SaveData()
        {
            return SelectedDatabase == null ? "" : SelectedDatabase.Name;
        }
    }
}

namespace Elvizo.ESD.PlugIn.Geostan.DatabaseResources.EGM
{
    public class EGMDatabase : IDatabase
    {
        public string Name { get; set; }
        public bool DPVSupported { get; set; }
        public bool LACSSupported { get; set; }
    }

    /// <summary>The GeoStan (EGM) databases listed in the file the context's IDatabaseSettings names.</summary>
    public class EGMDatabaseService : IDatabaseService
    {
        private readonly IPlugInContext context;

        public EGMDatabaseService(IPlugInContext context)
        {
            this.context = context;
        }

        public IList<IDatabase> GetDatabases()
        {
            List<IDatabase> databases = new List<IDatabase>();
            XmlDocument document = new XmlDocument();
            document.Load(context.GetInterface<IDatabaseSettings>().DatabaseFile);
            foreach (XmlElement element in document.SelectNodes("/databases/database"))
            {
                databases.Add(new EGMDatabase
                {
                    Name = element.GetAttribute("name"),
                    DPVSupported = element.GetAttribute("dpv") == "Y",
                    LACSSupported = element.GetAttribute("lacs") == "Y"
                });
            }
            return databases;
        }
    }
}
