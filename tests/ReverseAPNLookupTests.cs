/*
 * Drives the ReverseAPNLookup stage through the Stage helper, which opens the plug-in's model,
 * view and window the way the example host does. One test sets the controls, presses OK and checks
 * the Key=Value options the host wrote. It then reopens the stage from those lines and expects a
 * second OK to write the same set back. The other test opens the stage with preset options, reads
 * the column names the model reports, then changes an option in place to see the output list
 * follow it.
 */
using System.Collections.Specialized;
using System.Windows.Forms;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using Elvizo.ESD.PlugIn.GeoStan;
using Example;
using Xunit;

namespace Tests
{
    public class ReverseAPNLookupTests
    {
        [Fact]
        public void OkStoresThePageAndReopeningShowsIt()
        {
            NameValueCollection stored;
            using (Stage stage = new Stage("ReverseAPNLookup"))
            {
                Assert.Equal("ReverseAPNLookup_Options.html", stage.PlugIn.View.HelpTopic);
                // Index 1 of the database list is expected to be stored as the "US Streets (DPV)"
                // dataset.
                stage.Find<ComboBox>("databaseComboBox").SelectedIndex = 1;
                stage.Find<RadioButton>("integerRadioButton").Checked = true;
                stage.Find<RadioButton>("mixedRadioButton").Checked = true;
                stage.Find<CheckBox>("outputVerboseCheckBox").Checked = true;
                stage.Find<CheckBox>("determineElevationCheckBox").Checked = true;
                OutputDataCheckedListBox outputData = stage.Find<OutputDataCheckedListBox>("outputRecordTypeListBox");
                // On a fresh stage only record type L is checked; checking R next makes the stored
                // value "L,R".
                Assert.Equal("L", outputData.Csv);
                outputData.CheckItem('R', true);
                stage.Find<TextBox>("outputFieldsTextEditor").Text = "CensusTract";
                // Ok deletes the options file first, so a null result here means validation kept
                // the window open and the lookups below would fail.
                stored = stage.Ok();
            }
            Assert.Equal("US Streets (DPV)", stored["Dataset"]);
            Assert.Equal("Integer", stored["LatLonFormat"]);
            Assert.Equal("M", stored["OutputCasing"]);
            Assert.Equal("Y", stored["OutputVerbose"]);
            Assert.Equal("Y", stored["RetrieveElevation"]);
            Assert.Equal("L,R", stored["OutputRecordType"]);
            Assert.Equal("CensusTract", stored["OutputFields"]);
            // Lines turns each stored pair back into "Key=Value", and the stage splits each line
            // at its first '=' only, so "L,R" survives intact; pressing OK with no edits must
            // reproduce every key and value.
            using (Stage again = new Stage("ReverseAPNLookup", Stage.Lines(stored)))
                Assert.Equal(stored, again.Ok(), new OptionsComparer());
        }

        [Fact]
        public void OutputFieldsFollowRecordTypesExtraFieldsAndElevation()
        {
            // Preset options stand in for a stored file, so no control is touched before the
            // metadata is read.
            using (Stage stage = new Stage("ReverseAPNLookup", "OutputRecordType=L", "OutputFields=SegmentID"))
            {
                IDynamicMetadata model = (IDynamicMetadata)stage.PlugIn.Model;
                Assert.Equal("APN, FIPSCountyCode", Host.Names(model.GetInputMetadata(0)));
                // SegmentID, named in OutputFields, shows up in the output columns after the fixed
                // status, address, coordinate and code columns.
                Assert.Equal("Status, StatusCode, StatusDescription, AddressLine1, AddressLine2, City, StateProvince, PostalCode, Latitude, Longitude, MatchCode, LocationCode, "
                    + "Datum, SegmentID, SegmentDirection, SegmentParity", Host.Names(model.GetOutputMetadata(0)));
                // The collection handed to the model at open is changed in place, and the next
                // metadata request is expected to reflect it without reopening.
                stage.Options["RetrieveElevation"] = "Y";
                Assert.Contains("Elevation", Host.Names(model.GetOutputMetadata(0)));
            }
        }
    }
}
