/*
 * Builds field lists for the input and output ports from an XML configuration of named field
 * groups. The constructor turns each field_group element into a comma-joined list of its child
 * texts, stored under the group's name attribute. GetFields returns the "Input" group for the port
 * named "Input". For any other port it builds the output list from Default, StandardAddress and
 * Geocode, then from groups selected by letter codes in OutputRecordType, then from whole groups
 * that contain the names in OutputFields, leaving out Elevation and APN unless they are enabled.
 * Each field name is added once, typed "string", in the order it is first met.
 */
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	/// <summary>
	/// Summary description for MetadataProvider.
	/// </summary>
	public class MetadataProvider
	{
		/// <summary>
		/// Maps each group name to a comma-joined list of field names; Add with a name already
		/// present appends another value under that name.
		/// </summary>
		private NameValueCollection fieldGroups = new NameValueCollection();
	
		private IPlugInLog logger;
		/// <summary>
		/// Rebuilt at the start of each GetInputFields or GetOutputFields call and read by
		/// AddFields.
		/// </summary>
		private IList excludeFieldNames;

		public MetadataProvider(string configuration, IPlugInLog logger)
		{
			this.logger = logger;

            // Configuration file contains the lists of the fields
            LoadFields(configuration);
		}

		private void LoadFields(string configuration)
		{
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, external DTDs and entities are not fetched while parsing.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(configuration);

				if (xmlDoc.DocumentElement!=null) 
				{
					// Loop over the field groups
					foreach(XmlNode fieldGroupNode in xmlDoc.DocumentElement.SelectNodes("/field_groups/field_group"))
					{
						string line = "";

						// Joins the inner text of every child node, e.g. a group with children Lat
						// and Lon becomes "Lat,Lon".
						foreach (XmlNode node in fieldGroupNode.ChildNodes) 
						{
							if (line != String.Empty)
								line += ",";
							line += node.InnerText;
						}

						// A group with no name attribute throws here; the catch below ends the
						// loop, so groups loaded earlier are kept and later ones are skipped.
						fieldGroups.Add(fieldGroupNode.Attributes["name"].Value, line);

						logger.DebugFormat("Loaded {0} Field Group!",fieldGroupNode.Attributes["name"].Value);
					}
				}
			} 
			catch (Exception f) 
			{
				// Only the message is logged; the constructor still finishes, and GetFields works
				// with whatever groups were loaded.
				logger.Error("Exception loading configuration! " + f.Message);
			}
		}

		public IList GetFields(string portName, NameValueCollection options) 
		{
            // The comparison is exact and case-sensitive; any other port name, including null,
            // produces the output list.
            if (portName == "Input")
                return GetInputFields();
            else
                return GetOutputFields(options);
        }

		private IList GetInputFields() 
		{
			IList fieldsList = new ArrayList();

			// Reset so that exclusions from an earlier output call do not remove input fields.
			excludeFieldNames = new ArrayList();

			AddFields(fieldsList, fieldGroups["Input"]);
			
			return fieldsList;
		}

		private IList GetOutputFields(NameValueCollection options) 
		{
			IList fieldsList = new ArrayList();
			string[] outputReturnCodes;

			string extraFields = string.Empty;

			excludeFieldNames = new ArrayList();

			// Only an exact "Y" keeps the field; a missing option is null and therefore excluded.
			if (options["RetrieveElevation"] != "Y") 
			{
				excludeFieldNames.Add("Elevation");
				logger.Debug( "Excluding Elevation!");
			}

			if (options["RetrieveAPN"] != "Y") 
			{
				excludeFieldNames.Add("APN");
				logger.Debug( "Excluding APN");
			}

			// Add the basic fields
			AddFields(fieldsList, fieldGroups["Default"]);
			AddFields(fieldsList, fieldGroups["StandardAddress"]);
			AddFields(fieldsList, fieldGroups["Geocode"]);
		    // A comma-separated list of codes, e.g. "L,C" adds LatitudeLongitude and then Census;
		    // unknown codes, or codes with spaces such as " C", are ignored.
		    string outputRecorType = options["OutputRecordType"];
			if (outputRecorType != null && outputRecorType != string.Empty) 
			{
				// Split the records out 
                outputReturnCodes = outputRecorType.Split(',');

                foreach(string outputCode in outputReturnCodes)
				{
					switch (outputCode) 
					{
                        case "C":
                            AddFields(fieldsList, fieldGroups["Census"]);
                            break;

						case "E" :
							AddFields(fieldsList, fieldGroups["ParsedElements"]);
							break;
						case "L" :
							AddFields(fieldsList, fieldGroups["LatitudeLongitude"]);
							break;
						case "M" :
							AddFields(fieldsList, fieldGroups["MLDExtendedAttributes"]);
							break;
                        case "R" :
                            AddFields(fieldsList, fieldGroups["Range"]);
                            break;
                        case "S" :
                            AddFields(fieldsList, fieldGroups["Segment"]);
                            break;
                        case "Q":
							AddFields(fieldsList, fieldGroups["Qualifiers"]);
							break;
					}
				}
			}

			// Pipe-separated names, each of which pulls in its whole group; an excluded name such
			// as APN adds its group but is itself still skipped.
			extraFields = options["OutputFields"];
			if (extraFields !=null && extraFields != string.Empty) 
			{
				string[] fieldsNamesToAdd = extraFields.Split('|');
				foreach (string fieldNameToAdd in fieldsNamesToAdd) 
				{
					string group = GetFieldGroup(fieldNameToAdd);
					if (group != string.Empty) 
					{
						AddFields(fieldsList, fieldGroups[group]);
						logger.DebugFormat("Adding all {0} Field Group because {1} was added in extra fields",group,fieldNameToAdd);
					}
					else 
					{ 
						logger.ErrorFormat("Extra field {0} is not part of any field group!",fieldNameToAdd);
					}
				}
			}
			return fieldsList;
		}

		/// <summary>
		/// Scans groups in the order they were inserted and returns the first one that lists the
		/// name, or an empty string; only the first value stored under each key is checked.
		/// </summary>
		private string GetFieldGroup(string fieldNameToSearch) 
		{
			for (int i = 0; i < fieldGroups.Count; i++) 
			{
				string[] fields = fieldGroups.GetValues(i);
				if (fields != null) 
				{
					string[] fFields = fields[0].Split(',');
					foreach (string fieldName in fFields) 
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

		private void AddFields(IList fieldsList, string fields) 
		{
			// A missing or empty group, such as a name absent from the configuration, adds
			// nothing.
			if (fields == null || fields == string.Empty) 
			{
				logger.Debug("Field Group empty!");
				return;
			}
			string[] fFields = fields.Split(',');
			foreach (string fieldName in fFields) 
			{
				// Skips names already in the list and excluded names, so overlapping groups add
				// each field only once.
				if (!FieldListContaines(fieldsList, fieldName) && !excludeFieldNames.Contains(fieldName)) 
				{
					fieldsList.Add(new Field(fieldName, "string"));
				}
			}
		}

		/// <summary>
		/// Linear, case-sensitive match on Field.Name.
		/// </summary>
		private bool FieldListContaines(IList fieldsList, string fieldName) 
		{
			foreach (Field field in fieldsList) 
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
