/*
 * Runs one of two command-line modes. The first loads an option document, reads a
 * ReverseGeocodeUSLocation option model from it and prints a clone of that model as XML. The
 * second creates the named plug-in through Host and prints its localizer's label, tooltip and
 * image size. It then configures the plug-in from the options file, shows the modal window and
 * terminates the view.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Example.exe PLUGIN OPTIONS_FILE          configure a stage of GeocodeUSAddress, ReverseGeocodeUSLocation or ReverseAPNLookup
        /// Example.exe options-document XML_FILE    load a ReverseGeocodeUSLocation option document, clone it and print the clone
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // Any other argument count prints usage and returns 2, which keeps bad usage apart
            // from a cancelled dialog (1).
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Example.exe (GeocodeUSAddress|ReverseGeocodeUSLocation|ReverseAPNLookup) OPTIONS_FILE");
                Console.Error.WriteLine("       Example.exe options-document XML_FILE");
                return 2;
            }
            if (args[0] == "options-document")
            {
                XmlDocument document = new XmlDocument();
                document.Load(args[1]);
                ReverseGeocodeUSLocationOptionModel model = new ReverseGeocodeUSLocationOptionModel();
                // The indexer gives null when the root has no child named Option, so a file whose
                // root is itself the option element also loads.
                model.Load(document.DocumentElement["Option"] ?? document.DocumentElement);
                XmlTextWriter writer = new XmlTextWriter(Console.Out) { Formatting = Formatting.Indented };
                ((ReverseGeocodeUSLocationOptionModel)model.Clone()).Save(writer);
                writer.Flush();
                Console.WriteLine();
                return 0;
            }
            PlugIn plugIn = Host.Create(args[0]);
            Console.WriteLine("Label: " + plugIn.Localizer.Label);
            Console.WriteLine("Tooltip: " + plugIn.Localizer.Tooltip);
            Console.WriteLine("Image: " + plugIn.Localizer.Image.Size);
            Host.Open(plugIn, Host.ReadOptions(args[1]), new HostContext(Console.Out));
            // The same options file that was read is the one Window rewrites on OK.
            Form window = Host.Window(plugIn, args[1], Console.Out);
            window.ShowDialog();
            plugIn.View.Terminate();
            // OK gives 0, while Cancel or closing the window gives 1.
            return window.DialogResult == DialogResult.OK ? 0 : 1;
        }
    }
}
