/*
 * Builds the field lists for a stage's input and output ports from an XML configuration of named
 * field groups. The constructor parses the XML once into a collection that maps each group name to
 * a comma list of fields. GetFields then returns either the Input group or, for output, a fixed
 * base set plus the groups picked by the options' record-type codes and extra field names.
 * AddFields appends Field objects and skips names that are already listed or that are in
 * excludeFieldNames. Each Get*Fields method resets excludeFieldNames before its first AddFields
 * call.
 */
using System;
using System.Collections.Specialized;
using System.Collections;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using System.Xml;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseAPNLookup
{
    public class MetadataProvider
    {
        // default field groups
        private NameValueCollection fieldGroups = new NameValueCollection();
        private IPlugInLog logger;
        /// <summary>
        /// Holds the names AddFields must skip. It is recreated on every GetInputFields or
        /// GetOutputFields call, so an exclusion from one call never carries into the next.
        /// </summary>
        private IList excludeFieldNames;

        public MetadataProvider(string configuration, IPlugInLog logger)
        {
            this.logger = logger;
            LoadFields(configuration);
        }

        private void LoadFields(string configuration)
        {
            try
            {

                XmlDocument metadataSchema = new XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities that
                // the configuration refers to.
                metadataSchema.XmlResolver = null;
                metadataSchema.LoadXml(configuration);

                if (metadataSchema.DocumentElement != null)
                {
                    // The absolute path expects field_groups as the root element. Any other root
                    // loads no groups, and later lookups return null, which AddFields logs as an
                    // empty group.
                    XmlNodeList fieldGroupNodes = metadataSchema.DocumentElement.SelectNodes("/field_groups/field_group");
                    foreach (XmlNode fieldGroupNode in fieldGroupNodes)
                    {
                        string fields = string.Empty;
                        // Each child's text becomes one field name, so a group named Input with
                        // children A and B is stored as Input = "A,B".
                        foreach (XmlNode fieldNode in fieldGroupNode.ChildNodes)
                        {
                            if (fields != string.Empty)
                                fields += ",";

                            fields += fieldNode.InnerText;
                        }
                        // A missing name attribute throws here, and the catch below logs it while
                        // keeping the groups loaded before it. A repeated group name adds a second
                        // value, which the string indexer returns joined with a comma.
                        fieldGroups.Add(fieldGroupNode.Attributes["name"].Value, fields);
                        logger.DebugFormat("Loaded {0} Field Group!", fieldGroupNode.Attributes["name"].Value);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("Exception loading configuration! " + e.Message);
            }

        }

        public IList GetFields(string portName, NameValueCollection options)
        {
            // Only the exact string "Input" selects input fields; every other port name gets the
            // output list.
            if (portName == "Input")
                return GetInputFields();

            return GetOutputFields(options);
        }

        private IList GetInputFields()
        {
            IList fields = new ArrayList();

            excludeFieldNames = new System.Collections.ArrayList();

            AddFields(fields, fieldGroups["Input"]);

            return fields;
        }

        private IList GetOutputFields(NameValueCollection options)
        {
            IList fields = new ArrayList();
            excludeFieldNames = new System.Collections.ArrayList();


            // Any value but "Y", including a missing option, keeps Elevation out of every group
            // added below, even a group pulled in through OutputFields.
            if (options["RetrieveElevation"] != "Y")
            {
                excludeFieldNames.Add("Elevation");
                logger.Debug("Excluding Elevation!");
            }


            AddFields(fields, fieldGroups["Default"]);
            AddFields(fields, fieldGroups["StandardAddress"]);
            AddFields(fields, fieldGroups["Geocode"]);

            // Codes match exactly and unknown ones are skipped. "C,L" adds Census then
            // LatitudeLongitude, but "C, L" adds only Census, because " L" keeps its space. The
            // option must be present, since it is split directly.
            string[] recordTypes = options["OutputRecordType"].Split(',');
            foreach (string recordType in recordTypes)
            {
                switch (recordType)
                {
                    case "C":
                        AddFields(fields, fieldGroups["Census"]);
                        break;
                    case "E":
                        AddFields(fields, fieldGroups["ParsedElements"]);
                        break;
                    case "L":
                        AddFields(fields, fieldGroups["LatitudeLongitude"]);
                        break;
                    case "R":
                        AddFields(fields, fieldGroups["Range"]);
                        break;
                    case "S":
                        AddFields(fields, fieldGroups["Segment"]);
                        break;
                    case "Q":
                        AddFields(fields, fieldGroups["Qualifiers"]);
                        break;
                    default:
                        continue;
                }
            }

            // Adding Extra Fields
            if (!string.IsNullOrEmpty(options["OutputFields"]))
            {
                // Each pipe-separated name pulls in its whole group. If X is listed in Census,
                // asking for X adds every Census field not already present.
                string[] extraFields = options["OutputFields"].Split('|');

                foreach (string fieldNameToAdd in extraFields)
                {
                    string addedFieldGroup = GetFieldGroup(fieldNameToAdd);

                    if (addedFieldGroup != string.Empty)
                    {
                        AddFields(fields, fieldGroups[addedFieldGroup]);
                        logger.DebugFormat("Adding all {0} Field Group because {1} was added in extra fields", addedFieldGroup, fieldNameToAdd);
                    }
                    else
                        logger.ErrorFormat("Extra field {0} is not part of any field group!", fieldNameToAdd);

                }


            }

            return fields;
        }

        private string GetFieldGroup(string fieldNameToSearch)
        {

            for (int i = 0; i < fieldGroups.Count; i++)
            {
                // Only the first stored value for a key is searched for the name.
                string[] fields = fieldGroups.GetValues(i);
                if (fields != null)
                {

                    string[] fieldNames = fields[0].Split(',');
                    foreach (string fieldName in fieldNames)
                    {
                        if (fieldName == fieldNameToSearch)
                        {
                            return fieldGroups.GetKey(i);
                        }
                    }
                }
            }

            return string.Empty;
        }

        // splits input fields string into individual fields and builds IList of Field Objects
        private void AddFields(IList fieldsList, string fields)
        {

            if (fields == null || fields == string.Empty)
            {
                logger.Debug("Field Group empty!");
                return;
            }

            string[] fieldsArray = fields.Split(',');

            foreach (string fieldName in fieldsArray)
            {
                // Keeps each name once, in first-seen order. This relies on the calling Get*Fields
                // method having created excludeFieldNames.
                if (FieldListContaines(fieldsList, fieldName) || excludeFieldNames.Contains(fieldName))
                    continue;

                // Every field is declared as a string, whatever group it comes from.
                Field f = new Field(fieldName, "string");
                fieldsList.Add(f);

            }

        }

        private bool FieldListContaines(IList fieldsList, string fieldName)
        {
            foreach (Field field in fieldsList)
            {
                if (field.Name == fieldName)
                    return true;

            }

            return false;
        }
    }



}
