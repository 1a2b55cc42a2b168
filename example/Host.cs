// The example host: it does the Enterprise Server designer's part for one plug-in and no more. It creates the
// plug-in's localizer, model and view, hands them a context (a console log and the database list of stubs/),
// shows the view in a window with OK and Cancel, and on OK validates, stores and writes the stage's options.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Common.Applications.DatabaseResource.Interfaces;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress;
using Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup;
using Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation;

namespace Example
{
    /// <summary>One plug-in as the designer holds it.</summary>
    public class PlugIn
    {
        public PlugIn(BaseLocalizer localizer, BaseModel model, BaseOptionView view, string fieldGroups)
        {
            Localizer = localizer;
            Model = model;
            View = view;
            FieldGroups = fieldGroups;
        }

        public BaseLocalizer Localizer { get; private set; }
        public BaseModel Model { get; private set; }
        public BaseOptionView View { get; private set; }
        public string FieldGroups { get; private set; }
    }

    /// <summary>The context the host hands a plug-in: its log, and the setting that names the database list.</summary>
    public class HostContext : IPlugInContext, IPlugInLog, IDatabaseSettings
    {
        public HostContext(TextWriter log)
        {
            Log = log;
        }

        public TextWriter Log { get; private set; }

        public string DatabaseFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "databases.xml");

        public T GetInterface<T>() where T : class => this as T;

        public void Debug(string message) => Log.WriteLine("DEBUG " + message);

        public void DebugFormat(string format, params object[] args) => Debug(string.Format(format, args));

        public void Error(string message) => Log.WriteLine("ERROR " + message);

        public void ErrorFormat(string format, params object[] args) => Error(string.Format(format, args));
    }

    public static class Host
    {
        public static PlugIn Create(string name)
        {
            switch (name)
            {
                case "GeocodeUSAddress":
                    return new PlugIn(new GeocodeUSAddressLocalizer(), new GeocodeUSAddressModel(), new GeocodeUSAddressView(), "GeocodeUSAddressFieldGroups.xml");
                case "ReverseGeocodeUSLocation":
                    return new PlugIn(new ReverseGeocodeUSLocationLocalizer(), new ReverseGeocodeUSLocationModel(), new ReverseGeocodeUSLocationView(), "ReverseGeocodeUSLocationFieldGroups.xml");
                case "ReverseAPNLookup":
                    return new PlugIn(new ReverseAPNLookupLocalizer(), new ReverseAPNLookupModel(), new ReverseAPNLookupView(), "ReverseAPNLookupFieldGroups.xml");
            }
            throw new ArgumentException("Unknown plug-in: " + name);
        }

        /// <summary>Configures the model with the stage's options and loads the view from it.</summary>
        public static void Open(PlugIn plugIn, NameValueCollection options, IPlugInContext context)
        {
            ((IConfigurable)plugIn.Model).Configuration = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, plugIn.FieldGroups));
            ((IStageOptions)plugIn.Model).Options = options;
            plugIn.Model.Initialize(context);
            plugIn.View.Initialize(context);
            plugIn.View.Model = plugIn.Model;
            plugIn.View.LoadFromModel();
        }

        /// <summary>The view's control in a window; OK validates, stores, writes the options file and prints the fields.</summary>
        public static Form Window(PlugIn plugIn, string optionsFile, TextWriter output)
        {
            Form form = new Form { Text = plugIn.Localizer.Label, ClientSize = new Size(760, 600) };
            Button ok = new Button { Text = "OK", Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Location = new Point(590, 565) };
            Button cancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Location = new Point(675, 565), DialogResult = DialogResult.Cancel };
            Control control = plugIn.View.Control;
            control.Location = new Point(0, 0);
            control.Size = new Size(760, 555);
            control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ok.Click += delegate
            {
                IValidationResult result = ((IValidate)plugIn.View).Validate();
                if (!result.IsValid)
                {
                    foreach (string message in result.Messages)
                        output.WriteLine("Validation: " + message);
                    return;
                }
                plugIn.View.StoreToModel();
                NameValueCollection options = ((IStageOptions)plugIn.Model).Options;
                using (StreamWriter writer = new StreamWriter(optionsFile))
                    foreach (string key in options.Keys)
                        writer.WriteLine(key + "=" + options[key]);
                IDynamicMetadata metadata = (IDynamicMetadata)plugIn.Model;
                output.WriteLine("Input fields: " + Names(metadata.GetInputMetadata(0)));
                output.WriteLine("Output fields: " + Names(metadata.GetOutputMetadata(0)));
                form.DialogResult = DialogResult.OK;
            };
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.Controls.Add(control);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return form;
        }

        /// <summary>A stage's options file: one Key=Value a line; a missing file is a new stage.</summary>
        public static NameValueCollection ReadOptions(string path)
        {
            NameValueCollection options = new NameValueCollection();
            if (File.Exists(path))
                foreach (string line in File.ReadAllLines(path))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                        options[line.Substring(0, equals)] = line.Substring(equals + 1);
                }
            return options;
        }

        public static string Names(IList fields)
        {
            if (fields == null)
                return "(none)";
            string[] names = new string[fields.Count];
            for (int i = 0; i < names.Length; i++)
                names[i] = ((Field)fields[i]).Name;
            return string.Join(", ", names);
        }
    }
}
