/*
 * Tests shared by the three GeoStan plug-ins and their common controls. They check each palette
 * entry's label, tooltip and image, and that every string key the source code asks for is in its
 * resource table. They also check the database drop-down's choice and DPV/LACSLink flags, the
 * output-data list's CSV form, and the casing and latitude/longitude defaults used when a stage
 * opens with bad or empty values. Plug-ins come from Host.Create, and the option lines given to
 * Stage use the Key=Value form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Elvizo.ESD.Controls;
using Elvizo.ESD.PlugIn.Geostan.DatabaseResources.EGM;
using Elvizo.ESD.PlugIn.GeoStan;
using Example;
using GeoStanCommon;
using Xunit;
using Address = Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress;
using Apn = Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup;
using Reverse = Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation;

namespace Tests
{
    public class CommonTests
    {
        [Theory]
        [InlineData("GeocodeUSAddress", "Geocode US Address", "Standardizes US addresses and returns their coordinates")]
        [InlineData("ReverseGeocodeUSLocation", "Reverse Geocode US Location", "Returns the address nearest to a latitude/longitude location")]
        [InlineData("ReverseAPNLookup", "Reverse APN Lookup", "Returns the address and location of an Assessor's Parcel Number")]
        public void PaletteEntryHasLabelTooltipAndImage(string name, string label, string tooltip)
        {
            PlugIn plugIn = Host.Create(name);
            Assert.Equal(label, plugIn.Localizer.Label);
            Assert.Equal(tooltip, plugIn.Localizer.Tooltip);
            // The palette image is expected to be 32 pixels wide.
            Assert.Equal(32, plugIn.Localizer.Image.Width);
        }

        /// <summary>
        /// Each row gives the source folder to scan, the resource table's base name, a type whose
        /// assembly holds that table, and the enums whose member names must also be keys.
        /// </summary>
        public static IEnumerable<object[]> Tables()
        {
            yield return new object[] { "PlugIn.GeoStan.GeocodeUSAddress", "Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress.GeocodeUSAddressStrings", typeof(Address.GeocodeUSAddressModel),
                new[] { typeof(Address.OutputDataType), typeof(Address.PlugInType), typeof(Address.AddressPreferenceType), typeof(Address.FirmnameMatchPreferenceType), typeof(Address.SearchAreaType) } };
            yield return new object[] { "PlugIn.GeoStan.ReverseGeocodeUSLocation", "Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation.ReverseGeocodeUSLocationStrings", typeof(Reverse.ReverseGeocodeUSLocationModel),
                new[] { typeof(Reverse.OutputDataType), typeof(PlugInType) } };
            yield return new object[] { "PlugIn.GeoStan.ReverseAPNLookup", "Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup.ReverseAPNLookupStrings", typeof(Apn.ReverseAPNLookupModel),
                new[] { typeof(Apn.OutputDataType) } };
            yield return new object[] { "PlugIn.GeoStan/GeoStanCommon", "GeoStanCommon.GeoStanCommonStrings", typeof(DataSourceControl), new Type[0] };
        }

        /// <summary>Every key the plug-in's code (and the common controls it uses) asks its string table for is there.</summary>
        [Theory]
        [MemberData(nameof(Tables))]
        public void StringTableHoldsEveryKeyTheCodeAsksFor(string folder, string table, Type plugIn, Type[] enums)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test's base directory until it reaches a folder that contains
            // PlugIn.GeoStan.
            while (!Directory.Exists(Path.Combine(root, "PlugIn.GeoStan")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            List<string> keys = new List<string>();
            // For "PlugIn.GeoStan.GeocodeUSAddress" this scans that folder with its subfolders,
            // then only the top level of PlugIn.GeoStan. For "PlugIn.GeoStan/GeoStanCommon" both
            // parts are the same folder, so its keys are added twice, which Assert.All accepts.
            // Only one regex group matches at a time, so joining the two groups gives the key.
            foreach (string part in new[] { folder, folder.StartsWith("PlugIn.GeoStan/") ? folder : "PlugIn.GeoStan" })
                foreach (string file in Directory.GetFiles(Path.Combine(root, part), "*.cs", part == "PlugIn.GeoStan" ? SearchOption.TopDirectoryOnly : SearchOption.AllDirectories))
                    foreach (Match match in Regex.Matches(File.ReadAllText(file), "GetString\\(\"(\\w+)\"|HelpTopic = \"(\\w+)\""))
                        keys.Add(match.Groups[1].Value + match.Groups[2].Value);
            foreach (Type type in enums)
                keys.AddRange(Enum.GetNames(type));
            ResourceManager strings = new ResourceManager(table, plugIn.Assembly);
            // Without this check, a scan that found nothing would let Assert.All pass on an empty
            // list.
            Assert.NotEmpty(keys);
            // ResourceManager.GetString returns null for a key the table lacks, which fails the
            // assertion.
            Assert.All(keys, key => Assert.NotNull(strings.GetString(key)));
        }

        [Fact]
        public void DatabaseDropDownListsTheServersDatabasesAndKeepsTheStagesOne()
        {
            HostContext context = new HostContext(TextWriter.Null);
            DataSourceControl databases = new DataSourceControl();
            databases.DatabaseService = new EGMDatabaseService(context);
            databases.Initialize(context);
            databases.LoadData("US Streets (DPV)");
            Assert.Equal("US Streets (DPV)", databases.SaveData());
            Assert.True(databases.DpvSupported);
            Assert.False(databases.LacsSupported);
            // "Gone" is not listed, so the control is expected to fall back to "US Full (DPV,
            // LACSLink)", with both flags set.
            databases.LoadData("Gone");
            Assert.Equal("US Full (DPV, LACSLink)", databases.SaveData());
            Assert.True(databases.DpvSupported && databases.LacsSupported);
            databases.LoadData("US Basic");
            Assert.False(databases.DpvSupported || databases.LacsSupported);
            // After three loads the list still has three entries, so each load replaces the
            // entries rather than adding to them.
            Assert.Equal(3, ((ComboBox)databases.Controls.Find("databaseComboBox", true)[0]).Items.Count);
        }

        [Fact]
        public void OutputDataCsvChecksKnownCodesOnly()
        {
            OutputDataCheckedListBox list = new OutputDataCheckedListBox();
            list.AddItem("L", "Latitude/Longitude");
            list.AddItem(new LegalValue("Census", "C"));
            list.AddItem("R", "Range");
            list.Csv = "C,X,L";
            // "C,X,L" becomes "L,C": the unknown code X is dropped, and the order follows the
            // order the items were added, not the input.
            Assert.Equal("L,C", list.Csv);
            Assert.True(list.IsItemChecked('C'));
            // Setting a new CSV unchecks every code it doesn't name.
            list.Csv = "R";
            Assert.Equal("R", list.Csv);
            Assert.False(list.IsItemChecked('L'));
        }

        [Fact]
        public void CasingAndLatLonFormatDefaults()
        {
            // The invalid casing "X" and the empty format are expected to fall back to the decimal
            // and upper-case buttons, and OK then stores "U".
            using (Stage stage = new Stage("ReverseGeocodeUSLocation", "OutputCasing=X", "LatLonFormat="))
            {
                Assert.True(stage.Find<RadioButton>("decimalRadioButton").Checked);
                stage.Page("Output Format");
                Assert.True(stage.Find<RadioButton>("upperRadioButton").Checked);
                Assert.Equal("U", stage.Ok()["OutputCasing"]);
            }
        }
    }
}
