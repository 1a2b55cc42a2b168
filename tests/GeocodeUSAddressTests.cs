/*
 * Tests the Geocode US Address option view the way a user drives it: open a stage with given
 * options, switch explorer-bar pages, change controls and press OK. They check that values survive
 * the trip through the stored options, and that choices on one page enable, disable or check
 * controls on another. They also check that validation blocks OK and reports its messages, and
 * that the fields the model reports follow the record types, extra fields, elevation and APN
 * settings. Controls are found by name after Stage.Page has switched to the page that holds them.
 */
using System.Collections.Specialized;
using System.Windows.Forms;
using Elvizo.ESD.Controls;
using Elvizo.ESD.PlugIn.GeoStan;
using Example;
using Xunit;

namespace Tests
{
    public class GeocodeUSAddressTests
    {
        [Fact]
        public void ExplorerBarSwitchesPagesAndHelpTopicFollows()
        {
            // Options given as lines show up when the stage opens: the dataset in the combo box,
            // Offset in numericEditor1, and a help topic for the first page.
            using (Stage stage = new Stage("GeocodeUSAddress", "Dataset=US Basic", "Offset=35"))
            {
                Assert.Equal("US Basic", stage.Find<ComboBox>("databaseComboBox").Text);
                Assert.Equal(35, stage.Find<NumericEditor>("numericEditor1").Value);
                Assert.Equal("GeocodeUSAddress_Options_Geocoding.html", stage.PlugIn.View.HelpTopic);
                string[] pages = { "Geocoding", "Matching", "Output Format", "Output Data" };
                int i = 0;
                // The entries must come in exactly this order; an extra entry would index past the
                // array and fail.
                foreach (Control entry in stage.Find<ExplorerBar>("explorerBar1").Controls)
                    Assert.Equal(pages[i++], entry.Text);
                stage.Page("Matching");
                Assert.True(stage.Find<CheckBox>("performDPVCheckBox").Visible);
                Assert.Equal("GeocodeUSAddress_Options_Matching.html", stage.PlugIn.View.HelpTopic);
                stage.Page("Output Format");
                Assert.Equal("GeocodeUSAddress_Options_OutputFormat.html", stage.PlugIn.View.HelpTopic);
                stage.Page("Output Data");
                Assert.Equal("GeocodeUSAddress_Options_OutputData.html", stage.PlugIn.View.HelpTopic);
                // On Output Data the Matching page's check box is nowhere in the window, so only
                // the shown page's controls are present.
                Assert.Empty(stage.Window.Controls.Find("performDPVCheckBox", true));
            }
        }

        [Fact]
        public void OkStoresEveryPageAndReopeningShowsIt()
        {
            NameValueCollection stored;
            using (Stage stage = new Stage("GeocodeUSAddress"))
            {
                stage.Find<ComboBox>("databaseComboBox").SelectedIndex = 1;
                stage.Find<NumericEditor>("numericEditor1").Value = 35;
                // The editor is given a string here, and it is stored as "40" under Squeeze.
                stage.Find<NumericEditor>("numericEditor2").Value = "40";
                stage.Find<RadioButton>("nad83RadioButton").Checked = true;
                stage.Find<RadioButton>("noCentroidsRadioButton").Checked = true;
                stage.Page("Matching");
                stage.Find<RadioButton>("customMatchRadioButton").Checked = true;
                stage.Find<CheckBox>("streetCheckBox").Checked = true;
                stage.Find<CheckBox>("performDPVCheckBox").Checked = true;
                stage.Find<ComboBox>("searchAreaComboBox").Text = "Expanded";
                stage.Page("Output Format");
                stage.Find<RadioButton>("mixedRadioButton").Checked = true;
                stage.Find<CheckBox>("outputVerboseCheckBox").Checked = true;
                stage.Page("Output Data");
                stage.Find<TextBox>("outputFieldsTextEditor").Text = "APN";
                // Ok returns the options written on OK; as the CASS test shows, it gives null when
                // validation fails.
                stored = stage.Ok();
            }
            Assert.Equal("US Streets (DPV)", stored["Dataset"]);
            Assert.Equal("35", stored["Offset"]);
            Assert.Equal("40", stored["Squeeze"]);
            Assert.Equal("NAD83", stored["Datum"]);
            Assert.Equal("NoCentroids", stored["CentroidPreference"]);
            Assert.Equal("Custom", stored["MatchMode"]);
            Assert.Equal("Y", stored["MustMatchStreet"]);
            // Custom mode with only the street check box ticked is expected to store the house
            // number as required too, and the city as not required.
            Assert.Equal("Y", stored["MustMatchHouseNumber"]);
            Assert.Equal("N", stored["MustMatchCity"]);
            Assert.Equal("M", stored["OutputCasing"]);
            Assert.Equal("Y", stored["OutputVerbose"]);
            // The address preference was never touched, so PreferBottom is the default stored
            // value.
            Assert.Equal("PreferBottom", stored["AddressPreference"]);
            // The "Expanded" search area is stored as FIND_SEARCH_AREA_EXPANDED under the key
            // FIND_SEARCH_AREA.
            Assert.Equal("FIND_SEARCH_AREA_EXPANDED", stored["FIND_SEARCH_AREA"]);
            Assert.Equal("Y", stored["PerformDPV"]);
            // Record type D comes from ticking DPV on the Matching page, as the next test shows.
            Assert.Equal("D", stored["OutputRecordType"]);
            Assert.Equal("APN", stored["OutputFields"]);
            // Stage.Lines turns the stored options back into Key=Value lines. Reopening with them
            // and pressing OK unchanged must give the same options under OptionsComparer.
            using (Stage again = new Stage("GeocodeUSAddress", Stage.Lines(stored)))
                Assert.Equal(stored, again.Ok(), new OptionsComparer());
        }

        [Fact]
        public void MatchingRulesCheckOutputData()
        {
            using (Stage stage = new Stage("GeocodeUSAddress"))
            {
                stage.Page("Matching");
                stage.Find<CheckBox>("performDPVCheckBox").Checked = true;
                stage.Find<CheckBox>("performLACSLinkCheckBox").Checked = true;
                stage.Page("Output Data");
                OutputDataCheckedListBox outputData = stage.Find<OutputDataCheckedListBox>("outputRecordTypeListBox");
                Assert.True(outputData.Item('D').Enabled);
                // With DPV and LACSLink ticked, the Output Data list has D, P and Q checked, and D
                // is enabled.
                Assert.Equal("D,P,Q", outputData.Csv);
                stage.Page("Matching");
                stage.Find<CheckBox>("performDPVCheckBox").Checked = false;
                Assert.False(outputData.Item('D').Enabled);
                // Unticking DPV both disables D and unchecks it, which leaves P,Q.
                Assert.Equal("P,Q", outputData.Csv);
            }
        }

        [Fact]
        public void GeocodingRulesCheckOutputData()
        {
            using (Stage stage = new Stage("GeocodeUSAddress"))
            {
                stage.Find<CheckBox>("determineElevationCheckBox").Checked = true;
                stage.Find<CheckBox>("streetNameCoordinateCheckBox").Checked = true;
                stage.Find<CheckBox>("determineApnCheckBox").Checked = true;
                // With these three boxes ticked, the centerline offset editor is enabled.
                Assert.True(stage.Find<NumericEditor>("centerlineOffsetNumericEditor").Enabled);
                stage.Page("Output Data");
                // The same three boxes check C, L and N on the Output Data list.
                Assert.Equal("C,L,N", stage.Find<OutputDataCheckedListBox>("outputRecordTypeListBox").Csv);
            }
        }

        [Fact]
        public void CassMatchModeDisablesFallbackCentroids()
        {
            using (Stage stage = new Stage("GeocodeUSAddress"))
            {
                stage.Page("Matching");
                stage.Find<RadioButton>("cassMatchRadioButton").Checked = true;
                stage.Page("Geocoding");
                // CASS mode disables both the fallback-centroids button and the ZIP fallback;
                // switching to relaxed enables the centroids button again.
                Assert.False(stage.Find<RadioButton>("fallbackCentroidsRadioButton").Enabled);
                Assert.False(stage.Find<CheckBox>("fallbackToZipCheckBox").Enabled);
                stage.Page("Matching");
                stage.Find<RadioButton>("relaxedMatchRadioButton").Checked = true;
                stage.Page("Geocoding");
                Assert.True(stage.Find<RadioButton>("fallbackCentroidsRadioButton").Enabled);
            }
        }

        [Fact]
        public void DatabaseDecidesWhetherDpvAndLacsLinkCanBeChosen()
        {
            using (Stage stage = new Stage("GeocodeUSAddress", "Dataset=US Full (DPV, LACSLink)", "PerformDPV=Y", "PerformLACSLink=Y"))
            {
                // A DPV-only database keeps DPV ticked but clears and disables LACSLink.
                stage.Find<ComboBox>("databaseComboBox").Text = "US Streets (DPV)";
                stage.Page("Matching");
                Assert.True(stage.Find<CheckBox>("performDPVCheckBox").Checked);
                CheckBox lacs = stage.Find<CheckBox>("performLACSLinkCheckBox");
                Assert.False(lacs.Checked || lacs.Enabled);
                stage.Page("Geocoding");
                stage.Find<ComboBox>("databaseComboBox").Text = "US Basic";
                stage.Page("Matching");
                CheckBox dpv = stage.Find<CheckBox>("performDPVCheckBox");
                // A database without DPV clears and disables DPV as well.
                Assert.False(dpv.Checked || dpv.Enabled);
                stage.Page("Geocoding");
                stage.Find<ComboBox>("databaseComboBox").Text = "US Full (DPV, LACSLink)";
                stage.Page("Matching");
                // The full database enables both check boxes again, though they stay unticked.
                Assert.True(stage.Find<CheckBox>("performDPVCheckBox").Enabled && stage.Find<CheckBox>("performLACSLinkCheckBox").Enabled);
            }
        }

        [Fact]
        public void CassNeedsTheBottomLineAddressPreference()
        {
            using (Stage stage = new Stage("GeocodeUSAddress"))
            {
                Assert.True(stage.Validate().IsValid);
                stage.Page("Matching");
                stage.Find<RadioButton>("cassMatchRadioButton").Checked = true;
                stage.Find<ComboBox>("addressPreferenceComboBox").Text = "Prefer street address";
                // The message starts with the name of the page that raised it.
                Assert.Equal(new[] { "Matching: CASS match mode requires the address preference \"Prefer bottom line\"." }, stage.Validate().Messages);
                Assert.Null(stage.Ok());
                stage.Find<ComboBox>("addressPreferenceComboBox").Text = "Prefer bottom line";
                Assert.True(stage.Validate().IsValid);
            }
        }

        [Fact]
        public void FallbackCentroidsNeedStreetZipOrGeographic()
        {
            using (Stage stage = new Stage("GeocodeUSAddress"))
            {
                stage.Find<CheckBox>("fallbackToZipCheckBox").Checked = false;
                // With the ZIP fallback unticked no centroid kind is left, so validation fails.
                // Ticking the street fallback makes it valid, and CentroidPreference is stored as
                // "None".
                Assert.Equal(new[] { "Geocoding: select either street, ZIP Code, or geographic centroid." }, stage.Validate().Messages);
                stage.Find<CheckBox>("fallbackToStrCheckBox").Checked = true;
                Assert.True(stage.Validate().IsValid);
                Assert.Equal("None", stage.Ok()["CentroidPreference"]);
            }
        }

        [Fact]
        public void OutputFieldsFollowRecordTypesAndExtraFields()
        {
            using (Stage stage = new Stage("GeocodeUSAddress", "OutputRecordType=D,N", "OutputFields=CensusTract|Nowhere"))
            {
                // With record types D and N the list is the base fields, then the DPV and
                // centerline fields, then the census fields; CensusTract appears only once.
                // "Nowhere" belongs to no field group, so it adds nothing and is logged as an
                // error.
                Assert.Equal("Status, StatusCode, StatusDescription, AddressLine1, AddressLine2, City, StateProvince, PostalCode, Latitude, Longitude, MatchCode, LocationCode, "
                    + "DPVConfirmation, DPVCMRA, DPVFootnote, DPVVacant, CenterlineLatitude, CenterlineLongitude, CenterlineOffset, CensusBlock, CensusTract, CountyFIPS, StateFIPS",
                    Host.Names(((Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces.IDynamicMetadata)stage.PlugIn.Model).GetOutputMetadata(0)));
                Assert.Contains("ERROR Extra field Nowhere is not part of any field group!", stage.Log.ToString());
            }
        }

        [Fact]
        public void ElevationAndApnAreOutputOnlyWhenAsked()
        {
            using (Stage stage = new Stage("GeocodeUSAddress", "OutputRecordType=C,L", "RetrieveElevation=Y"))
            {
                Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces.IDynamicMetadata model = (Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces.IDynamicMetadata)stage.PlugIn.Model;
                // The input fields don't depend on the record types chosen.
                Assert.Equal("AddressLine1, AddressLine2, FirmName, City, StateProvince, PostalCode, LastLine", Host.Names(model.GetInputMetadata(0)));
                string fields = Host.Names(model.GetOutputMetadata(0));
                Assert.Contains("Elevation", fields);
                Assert.DoesNotContain("APN", fields);
                // Changing the stage's options after it opened changes the next GetOutputMetadata
                // result, with no reopen, so the fields are worked out from the current options at
                // call time.
                stage.Options["RetrieveElevation"] = "N";
                stage.Options["RetrieveAPN"] = "Y";
                fields = Host.Names(model.GetOutputMetadata(0));
                Assert.DoesNotContain("Elevation", fields);
                Assert.Contains("APN", fields);
            }
        }
    }
}
