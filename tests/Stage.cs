using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A stage opened as the example host opens it: model, view and window, shown.</summary>
    public sealed class Stage : IDisposable
    {
        public readonly PlugIn PlugIn;
        public readonly NameValueCollection Options;
        public readonly StringWriter Log = new StringWriter();
        /// <summary>
        /// GetTempFileName creates an empty file, so Ok deletes it first and treats its existence
        /// afterwards as the host's write.
        /// </summary>
        public readonly string OptionsFile = Path.GetTempFileName();
        public readonly Form Window;

        public Stage(string plugIn, params string[] options)
        {
            PlugIn = Host.Create(plugIn);
            Options = new NameValueCollection();
            foreach (string option in options)
                Options[option.Split('=')[0]] = option.Substring(option.IndexOf('=') + 1);
            Host.Open(PlugIn, Options, new HostContext(Log));
            Window = Host.Window(PlugIn, OptionsFile, Log);
            Window.Show();
            // Lets the shown window finish loading before controls are looked up.
            Application.DoEvents();
        }

        /// <summary>The named control, looked for on the page the explorer bar shows.</summary>
        public T Find<T>(string name) where T : Control
        {
            Control[] found = Window.Controls.Find(name, true);
            Assert.True(found.Length > 0, name + " is not on the page shown");
            // The first match is used; a control of the wrong type throws on the cast.
            return (T)found[0];
        }

        /// <summary>Shows a page by clicking its explorer-bar entry.</summary>
        public void Page(string text)
        {
            // An unknown page text clicks nothing and raises no error.
            foreach (Control button in Find<Control>("explorerBar1").Controls)
                if (button.Text == text)
                    ((Button)button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Presses OK; returns the options file the host wrote (null when validation kept the window open).</summary>
        public NameValueCollection Ok()
        {
            File.Delete(OptionsFile);
            ((Button)Window.AcceptButton).PerformClick();
            return File.Exists(OptionsFile) ? Host.ReadOptions(OptionsFile) : null;
        }

        /// <summary>Stored options as Key=Value lines, to open the stage again.</summary>
        public static string[] Lines(NameValueCollection options)
        {
            string[] lines = new string[options.Count];
            for (int i = 0; i < lines.Length; i++)
                lines[i] = options.GetKey(i) + "=" + options[i];
            return lines;
        }

        public IValidationResult Validate() => ((IValidate)PlugIn.View).Validate();

        public void Dispose()
        {
            Window.Dispose();
            File.Delete(OptionsFile);
        }
    }
}

namespace Tests
{
    /// <summary>Two option sets are equal when they hold the same keys with the same values.</summary>
    public class OptionsComparer : System.Collections.Generic.IEqualityComparer<NameValueCollection>
    {
        public bool Equals(NameValueCollection x, NameValueCollection y)
        {
            // With equal counts, checking each key of x against y is enough; a missing key reads
            // as null and differs.
            if (x.Count != y.Count)
                return false;
            foreach (string key in x.Keys)
                if (x[key] != y[key])
                    return false;
            return true;
        }

        /// <summary>
        /// Count alone keeps the hash consistent with Equals, since equal sets have equal counts.
        /// </summary>
        public int GetHashCode(NameValueCollection options) => options.Count;
    }
}
