/*
 * Builds the input and output field lists of a geocoding plugin from named field groups in an XML
 * configuration. The constructor parses the XML once into a map from group name to a comma-joined
 * list of field names. GetFields picks groups by port and option values, and AddFields appends
 * each named field at most once as a string-typed Field, skipping names on an exclusion list. Each
 * GetInputFields or GetOutputFields call rebuilds that exclusion list, so AddFields depends on one
 * of them running first.
 */
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;

namespace Elvizo.ESD.PlugIn.GeoStan.GeocodeUSAddress
{
    /// <summary>
    /// Provides the input and output fields of the plugin.
    /// </summary>
    public class MetadataProvider
    {
        private IPlugInLog logger = null;

        /// <summary>
        /// Filled per call by GetOutputFields from the RetrieveElevation and RetrieveAPN options,
        /// emptied by GetInputFields, and read by AddFields.
        /// </summary>
        private IList excludeFieldNames = null;

        /// <summary>
        /// Maps group name to its comma-joined field names. If a group name repeats in the XML, the
        /// indexer returns both lists joined by a comma, so AddFields sees one merged list.
        /// </summary>
        private NameValueCollection fieldGroups = new NameValueCollection();

        /// <summary>
        /// Constructor for metadata provider.
        /// </summary>
        public MetadataProvider(string configuration, IPlugInLog logger)
        {
            this.logger = logger;

            // Parsing happens once here, so later GetFields calls reuse whatever groups loaded,
            // even if loading stopped partway.
            LoadFields(configuration);
        }

        /// <summary>
        /// Loads all config for custom output field groups.
        /// </summary>
        private void LoadFields(string configuration)
        {
            try
            {
                XmlDocument configDoc = new XmlDocument();
                // A null resolver stops the document from fetching external entities or DTDs while
                // loading.
                configDoc.XmlResolver = null;
                configDoc.LoadXml(configuration);

                if (configDoc.DocumentElement != null)
                {
                    // The absolute path matches field_group elements only under a root element
                    // named field_groups.
                    XmlNodeList fieldGroupNodes = configDoc.DocumentElement.SelectNodes("/field_groups/field_group");

                    foreach (XmlNode fieldGroupNode in fieldGroupNodes)
                    {
                        // Field names are concatenated with commas, so a group with children
                        // holding A and B is stored as "A,B".
                        string fieldNameList = "";
                        // ChildNodes covers every child node, not only elements, and each one's
                        // InnerText is appended.
                        foreach (XmlNode fieldNode in fieldGroupNode.ChildNodes)
                        {
                            if (fieldNameList != string.Empty)
                            {
                                fieldNameList += ",";
                            }
                            fieldNameList += fieldNode.InnerText;
                        }

                        // A group without a name attribute throws here, and the catch below then
                        // skips every later group.
                        fieldGroups.Add(fieldGroupNode.Attributes["name"].Value, fieldNameList);
                        logger.DebugFormat("Loaded {0} Field Group!", fieldGroupNode.Attributes["name"].Value);
                    }
                }
            }
            catch(System.Exception exception)
            {
                // Errors are logged and swallowed, so the provider keeps any groups loaded before
                // the failure.
                logger.Error("Exception loading configuration! " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the custom fields for the specified port and state.
        /// </summary>
        /// <param name="portName">Input or Output port.</param>
        /// <param name="options">Plugin option values.</param>
        public IList GetFields(string portName, NameValueCollection options)
        {
            // The match is exact and case-sensitive; every other port name gets output fields.
            if (portName == "Input")
            {
                return this.GetInputFields();
            }
            else
            {
                return this.GetOutputFields(options);
            }
        }

        /// <summary>
        /// Returns the input fields.
        /// </summary>
        private IList GetInputFields()
        {
            IList fieldList = new ArrayList();
            // Input fields use no exclusions; resetting also drops exclusions left by an earlier
            // output call.
            this.excludeFieldNames = new ArrayList();

            this.AddFields(fieldList, this.fieldGroups["Input"]);
            return fieldList;
        }
        /// <summary>
        /// Returns the output fields.
        /// </summary>
        private IList GetOutputFields(NameValueCollection options)
        {
            IList fieldList = new ArrayList();

            this.excludeFieldNames = new ArrayList();

            // Any value other than exactly "Y", including a missing option, excludes the field.
            if (options["RetrieveElevation"] != "Y")
            {
                this.excludeFieldNames.Add("Elevation");
                this.logger.Debug("Excluding Elevation!");
            }

            if (options["RetrieveAPN"] != "Y")
            {
                this.excludeFieldNames.Add("APN");
                this.logger.Debug("Excluding APN");
            }

            // Because AddFields skips duplicates, each field keeps the position of the first group
            // that names it.
            this.AddFields(fieldList, this.fieldGroups["Default"]);

            this.AddFields(fieldList, this.fieldGroups["StandardAddress"]);

            this.AddFields(fieldList, this.fieldGroups["Geocode"]);

            string outputRecordTypeValues = options["OutputRecordType"];
            if (outputRecordTypeValues != null && outputRecordTypeValues != string.Empty)
            {
                // Codes are split on commas without trimming, so "B,L" adds BlockAddress then
                // LatitudeLongitude, while " L" or an unknown letter matches no case and adds
                // nothing.
                string[] values = outputRecordTypeValues.Split(',');
                foreach (string value in values)
                {
                    switch (value)
                    {
                        case "B":
                            this.AddFields(fieldList, this.fieldGroups["BlockAddress"]);
                            break;
                        case "C":
                            this.AddFields(fieldList, this.fieldGroups["Census"]);
                            break;
                        case "D":
                            this.AddFields(fieldList, this.fieldGroups["DPV"]);
                            break;
                        case "E":
                            this.AddFields(fieldList, this.fieldGroups["ParsedElements"]);
                            break;
                        case "P":
                            this.AddFields(fieldList, this.fieldGroups["PostalData"]);
                            break;
                        case "L":
                            this.AddFields(fieldList, this.fieldGroups["LatitudeLongitude"]);
                            break;
                        case "R":
                            this.AddFields(fieldList, this.fieldGroups["Range"]);
                            break;
                        case "S":
                            this.AddFields(fieldList, this.fieldGroups["Segment"]);
                            break;
                        case "M":
                            this.AddFields(fieldList, this.fieldGroups["MLDExtendedAttributes"]);
                            break;
                        case "N":
                            this.AddFields(fieldList, this.fieldGroups["Centerline"]);
                            break;
                        case "Q":
                            this.AddFields(fieldList, this.fieldGroups["Qualifiers"]);
                            break;
                        case "X":
                            this.AddFields(fieldList, this.fieldGroups["Auxiliary"]);
                            break;
                        case "Y":
                            this.AddFields(fieldList, this.fieldGroups["Alias"]);
                            break;
                        case "Z":
                            this.AddFields(fieldList, this.fieldGroups["GeoConfidence"]);
                            break;
                    }
                }
            }

            string extraFieldsValue = options["OutputFields"];
            if (extraFieldsValue != null && extraFieldsValue != string.Empty)
            {
                // Names are pipe-separated, and each known name pulls in its whole group rather
                // than the single field; excluded names stay out because AddFields still checks
                // them.
                string[] fieldNames = extraFieldsValue.Split('|');
                foreach (string fieldName in fieldNames)
                {
                    // An unknown name only logs an error and does not stop processing of the
                    // remaining names.
                    string fieldGroup = GetFieldGroup(fieldName);
                    if (fieldGroup != string.Empty)
                    {
                        this.AddFields(fieldList, this.fieldGroups[fieldGroup]);

                        this.logger.DebugFormat("Adding all {0} Field Group because {1} was added in extra fields", fieldGroup, fieldName);
                    }
                    else
                    {
                        this.logger.ErrorFormat("Extra field {0} is not part of any field group!", fieldName);
                    }
                }
            }

            return fieldList;
        }

        /// <summary>
        /// Gets the name of the field group that contains a field.
        /// </summary>
        private string GetFieldGroup(string fieldNameToSearch)
        {
            // Groups are scanned in insertion order, so the first group listing the name wins.
            for(int i = 0; i < this.fieldGroups.Count; i++)
            {
                string[] fieldNames = this.fieldGroups.GetValues(i);
                
                if (fieldNames != null)
                {
                    // The stored comma-joined string is split back into names for an exact,
                    // case-sensitive comparison.
                    string[] names = fieldNames[0].Split(',');
                    foreach (string fieldName in names)
                    {
                        if (fieldName == fieldNameToSearch)
                        {
                            return this.fieldGroups.GetKey(i);
                        }
                    }
                }
            }

            // The empty string means no group holds the name; GetOutputFields checks for it.
            return string.Empty;
        }

        /// <summary>
        /// Adds fields to a list based on a comma separated list of field names.
        /// </summary>
        private void AddFields(IList fieldsList, string fields)
        {
            // A group absent from the configuration comes back as null from the indexer, so it
            // lands here and adds nothing.
            if (fields == null || fields == string.Empty)
            {
                this.logger.Debug("Field Group empty!");
                return;
            }

            string[] fieldNames = fields.Split(',');
            foreach (string fieldName in fieldNames)
            {
                // The duplicate check and the exclusion check both use exact, case-sensitive name
                // matches.
                if (!this.FieldListContaines(fieldsList, fieldName) && !this.excludeFieldNames.Contains(fieldName))
                {
                    fieldsList.Add(new Field(fieldName, "string"));
                }
            }
        }

        /// <summary>
        /// Checks if the fields list contains a given field name.
        /// </summary>
        private bool FieldListContaines(IList fieldsList, string fieldName)
        {
            // The cast to Field works because AddFields is the only code that adds to these lists.
            foreach(Field field in fieldsList)
            {
                if (field.Name == fieldName)
                {
                    return true;
                }
            }

            return false;
        }

    }
}
