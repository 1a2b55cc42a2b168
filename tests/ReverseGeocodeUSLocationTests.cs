/*
 * Drives the ReverseGeocodeUSLocation stage through the Stage helper across its Configuration
 * Options, Output Format and Output Data pages. One test sets controls on every page, checks each
 * stored option, and checks that reopening from the stored lines writes the same set. Two tests
 * check control rules and the output columns the model reports under preset options. The last test
 * loads the option model straight from XML, then clones and saves it, without any window.
 */
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Elvizo.ESD.Controls;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.PlugIn.GeoStan;
using Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation;
using Example;
using Xunit;

namespace Tests
{
    public class ReverseGeocodeUSLocationTests
    {
        [Fact]
        public void OkStoresEveryPageAndReopeningShowsIt()
        {
            NameValueCollection stored;
            using (Stage stage = new Stage("ReverseGeocodeUSLocation"))
            {
                Assert.Equal("ReverseGeocode_Options_ConfigurationOptions.html", stage.PlugIn.View.HelpTopic);
                // Index 2 of the database list is expected to be stored as the "US Basic" dataset.
                stage.Find<ComboBox>("databaseComboBox").SelectedIndex = 2;
                stage.Find<NumericEditor>("distanceNumericEditor").Value = 300;
                stage.Find<CheckBox>("nearestIntersectionCheckBox").Checked = false;
                stage.Find<CheckBox>("nearestUnrangedCheckbox").Checked = false;
                bool changed = false;
                // The handler is attached only after the earlier edits, so the flag reports the
                // closest-point change alone.
                stage.PlugIn.View.ContentChanged += delegate { changed = true; };
                stage.Find<CheckBox>("closestPointCheckBox").Checked = false;
                Assert.True(changed, "closest point marks the stage changed");
                // The two unnamed editors are expected to land in Offset (35) and Squeeze (45).
                stage.Find<NumericEditor>("numericEditor1").Value = 35;
                stage.Find<NumericEditor>("numericEditor2").Value = 45;
                stage.Find<RadioButton>("integerRadioButton").Checked = true;
                stage.Find<RadioButton>("inputDecimalRadioButton").Checked = true;
                stage.Find<CheckBox>("determineElevationCheckBox").Checked = true;
                stage.Find<CheckBox>("approximatePBKey").Checked = true;
                // Each page click changes the help topic, which is checked right after it.
                stage.Page("Output Format");
                Assert.Equal("ReverseGeocode_Options_OutputFormat.html", stage.PlugIn.View.HelpTopic);
                stage.Find<RadioButton>("mixedRadioButton").Checked = true;
                stage.Find<CheckBox>("outputVerboseCheckBox").Checked = true;
                stage.Page("Output Data");
                Assert.Equal("ReverseGeocode_Options_OutputData.html", stage.PlugIn.View.HelpTopic);
                stage.Find<TextBox>("outputFieldsTextEditor").Text = "StreetName";
                stored = stage.Ok();
            }
            Assert.Equal("US Basic", stored["Dataset"]);
            Assert.Equal("300", stored["SearchDistance"]);
            // FindNearestAddress was never touched, so "Y" is its default carried through to the
            // file.
            Assert.Equal("Y", stored["FindNearestAddress"]);
            Assert.Equal("N", stored["FindNearestIntersection"]);
            Assert.Equal("N", stored["FindNearestUnranged"]);
            Assert.Equal("N", stored["FindClosestPoint"]);
            Assert.Equal("35", stored["Offset"]);
            Assert.Equal("45", stored["Squeeze"]);
            Assert.Equal("Integer", stored["LatLonFormat"]);
            Assert.Equal("Decimal", stored["InputLatLonFormat"]);
            Assert.Equal("Y", stored["RetrieveElevation"]);
            // RetrieveAPN stays "N" because the APN box was left unchecked in this test.
            Assert.Equal("N", stored["RetrieveAPN"]);
            Assert.Equal("Y", stored["FIND_APPROXIMATE_PBKEY"]);
            Assert.Equal("M", stored["OutputCasing"]);
            Assert.Equal("Y", stored["OutputVerbose"]);
            Assert.Equal("L", stored["OutputRecordType"]);
            Assert.Equal("StreetName", stored["OutputFields"]);
            using (Stage again = new Stage("ReverseGeocodeUSLocation", Stage.Lines(stored)))
                Assert.Equal(stored, again.Ok(), new OptionsComparer());
        }

        [Fact]
        public void ApnElevationAndSearchDistanceRules()
        {
            using (Stage stage = new Stage("ReverseGeocodeUSLocation"))
            {
                stage.Find<CheckBox>("determineApnCheckBox").Checked = true;
                stage.Find<CheckBox>("determineElevationCheckBox").Checked = true;
                stage.Find<NumericEditor>("distanceNumericEditor").Value = 250;
                // The search distance is mirrored: 250 typed into the distance editor must appear
                // in numericEditor3 as well.
                Assert.Equal(250, stage.Find<NumericEditor>("numericEditor3").Value);
                stage.Page("Output Data");
                // Once APN and elevation are checked, the record types are expected to read "C,L"
                // on the Output Data page.
                Assert.Equal("C,L", stage.Find<OutputDataCheckedListBox>("outputRecordTypeListBox").Csv);
            }
        }

        [Fact]
        public void OutputFieldsFollowRecordTypesExtraFieldsElevationAndApn()
        {
            // The "OutputRecordType=C,M" line holds a comma but only one '=', so the whole "C,M"
            // becomes the value.
            using (Stage stage = new Stage("ReverseGeocodeUSLocation", "OutputRecordType=C,M", "OutputFields=RangeParity", "RetrieveAPN=Y"))
            {
                IDynamicMetadata model = (IDynamicMetadata)stage.PlugIn.Model;
                Assert.Equal("InputLatitude, InputLongitude", Host.Names(model.GetInputMetadata(0)));
                // With APN on and types C and M, the APN and census columns follow the fixed
                // columns, and RangeParity from OutputFields comes last.
                Assert.Equal("Status, StatusCode, StatusDescription, AddressLine1, AddressLine2, City, StateProvince, PostalCode, Latitude, Longitude, MatchCode, LocationCode, "
                    + "APN, CensusBlock, CensusTract, CountyFIPS, StateFIPS, MLDAddressType, MLDFeatureID, RangeLowHouseNumber, RangeHighHouseNumber, RangeParity",
                    Host.Names(model.GetOutputMetadata(0)));
                // Switching to type L and turning APN off in place must drop Elevation until
                // RetrieveElevation is set to "Y".
                stage.Options["OutputRecordType"] = "L";
                stage.Options["RetrieveAPN"] = "N";
                string fields = Host.Names(model.GetOutputMetadata(0));
                Assert.DoesNotContain("Elevation", fields);
                stage.Options["RetrieveElevation"] = "Y";
                Assert.Contains("Elevation", Host.Names(model.GetOutputMetadata(0)));
            }
        }

        [Fact]
        public void OptionDocumentKeepsKnownOptionsClonesAndSaves()
        {
            XmlDocument document = new XmlDocument();
            // Bogus is not an option the model knows, so it is dropped on load, while the other
            // elements keep their order in the saved text.
            document.LoadXml("<Option><SearchDistance>300</SearchDistance><Bogus>1</Bogus><FindNearestIntersection>N</FindNearestIntersection>"
                + "<Census>Y</Census><CasingLabel>Casing:</CasingLabel></Option>");
            ReverseGeocodeUSLocationOptionModel model = new ReverseGeocodeUSLocationOptionModel();
            model.Load(document.DocumentElement);
            ReverseGeocodeUSLocationOptionModel clone = (ReverseGeocodeUSLocationOptionModel)model.Clone();
            ((GeoStanOption)model.Options.Options["SearchDistance"]).Value = "1";
            StringWriter saved = new StringWriter();
            clone.Save(new XmlTextWriter(saved));
            // Save wraps the kept options in a ReverseGeocodeUSLocation root element.
            Assert.Equal("<ReverseGeocodeUSLocation><Option><SearchDistance>300</SearchDistance><FindNearestIntersection>N</FindNearestIntersection>"
                + "<Census>Y</Census><CasingLabel>Casing:</CasingLabel></Option></ReverseGeocodeUSLocation>", saved.ToString());
        }
    }
}
