/*
 * Persists the reverse-geocode option set as XML and copies it, working on the Options collection
 * inherited from BaseOptions. Load walks the direct children of an element. For each child whose
 * name equals one of a fixed set of GeocodeOptionsLabels constants, it builds a GeoStanOption
 * seeded with that label's default, lets it read the element, and adds it under the label. Save
 * writes one Option element and has every stored option write itself inside it. Clone fills a
 * fresh instance with a clone of each option.
 */
using System.Xml;

using Elvizo.ESD.EnterpriseServer.PlugInSDK.Base;

namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
    // The Option class is used to wrap the collection of options. This allows the Plug-Ins options to be easily cloned and
    // copied back when compared with the original on Save.
    public class ReverseGeocodeUSLocationOptions : BaseOptions
    {
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The copy starts as a new instance and gets its entries only from the loop below, one
            // per option held here, so an empty Options gives a copy with no entries.
            ReverseGeocodeUSLocationOptions newOptions = new ReverseGeocodeUSLocationOptions();
            // This copies over the options collection into the clone
            foreach (GeoStanOption option in Options.Values)
            {
                // Each entry is added as option.Clone() rather than the same object, so edits to
                // the copy's entries stay off this instance's options as long as
                // GeoStanOption.Clone returns a new object. This uses the single-argument Add,
                // unlike Load, which passes the label as key.
                newOptions.Options.Add(option.Clone());
            }
            // Returned as object to satisfy the override;
            // ReverseGeocodeUSLocationOptionModel.Clone casts it back to
            // ReverseGeocodeUSLocationOptions.
            return newOptions;
        }

        /// <summary>
        /// Writes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public override void Save(XmlTextWriter writer)
        {
            // All options are nested in one Option element, which sits inside the
            // ReverseGeocodeUSLocation element the option model opens before calling Save; with no
            // options it is written empty.
            writer.WriteStartElement("Option");
            // This writes our options. Options are stored as key/value pairs
            // all Values are stored as strings.
            foreach (GeoStanOption option in Options.Values)
            {
                // Each option serializes itself; for a saved file to load again, the element names
                // it writes must equal the GeocodeOptionsLabels values that Load compares against,
                // or Load skips them.
                option.Save(writer);
            }
            // Closes the Option element and must pair with the start above, because the option
            // model's own WriteEndElement that follows expects this element already closed so that
            // it ends ReverseGeocodeUSLocation.
            writer.WriteEndElement();
        }

		/// <summary>
		/// Loads the specified node.
		/// </summary>
		/// <param name="element">The element.</param>
		public override void Load(XmlElement element)
		{
			// This reads our options from the XML store.
			XmlNode node = element.FirstChild;
			// Visits only direct children, from FirstChild through NextSibling, so grandchildren
			// are never read and an element with no children adds nothing. Nothing is removed
			// first, so existing entries stay; the option model calls Load on a newly created
			// instance.
			while (node != null)
			{
				// Children can be text, whitespace or comment nodes as well as elements; only
				// elements can carry an option, so the rest are passed over.
				if (node is XmlElement)
				{
					XmlElement e = (XmlElement)node;
					
					// Names are compared with string ==, an exact, case-sensitive match, against
					// each label in turn. The first equal label wins, so if two labels ever shared
					// a value only the earlier branch would run. A name matching no label is
					// dropped without error.
					if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FORMAT)
					{
						// The option gets its label as name and the label's default as starting
						// value before the element is read, so any value the element does not set
						// can fall back on that default.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FORMAT, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FORMAT_DEFAULT);
						// Reading comes after construction so the loaded value replaces the
						// default rather than the reverse.
						option.Load(e);
						// The label is both the option's name and its key, so callers look an
						// option up with the same constant Load matched on. An element name
						// repeated in the XML calls Add twice with one key, with a result set by
						// the inherited collection.
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FORMAT, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_OFFSET)
					{
						// From here to the nearest-unranged branch, the
						// nearest-intersection/feature settings follow the same construct, load,
						// add steps; only the label and its default constant differ, so a new
						// setting needs one more branch with both.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_OFFSET, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_OFFSET_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_OFFSET, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_DISTANCE)
					{
						// No range check happens in this method, so the distance is kept exactly
						// as GeoStanOption loaded it.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_DISTANCE, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_DISTANCE_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_DISTANCE, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_SQUEEZE_DISTANCE)
					{
						// Offset, distance and squeeze distance each keep their own key, so
						// loading one never overwrites another.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_SQUEEZE_DISTANCE, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_SQUEEZE_DISTANCE_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_SQUEEZE_DISTANCE, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_MATCH_CLOSEST_POINT_ON_FEATURE)
					{
						// The closest-point setting is stored as loaded; this method does not
						// interpret its value.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_MATCH_CLOSEST_POINT_ON_FEATURE, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_MATCH_CLOSEST_POINT_ON_FEATURE_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_MATCH_CLOSEST_POINT_ON_FEATURE, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_ADDRESS)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_ADDRESS, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_ADDRESS_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_ADDRESS, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_INTERSECTION)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_INTERSECTION, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_INTERSECTION_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_INTERSECTION, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_UNRANGED)
					{
						// Last of the nearest-intersection/feature branches; the database choices
						// follow.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_UNRANGED, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_UNRANGED_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_NEAREST_INTERSECTION_FEATURE_NEAREST_UNRANGED, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_USPS)
					{
						// The database branches start here, each database label getting a separate
						// option and key. Choices stay independent entries, and this method does
						// not check which or how many are set.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_USPS, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_USPS_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_USPS, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_CENSUS)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_CENSUS, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_CENSUS_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_CENSUS, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TELE_ATLAS)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TELE_ATLAS, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TELE_ATLAS_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TELE_ATLAS, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TELE_ATLAS_POINT_DATA)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TELE_ATLAS_POINT_DATA, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TELE_ATLAS_POINT_DATA_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TELE_ATLAS_POINT_DATA, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TIGER)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TIGER, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TIGER_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_TIGER, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_NAVTEQ)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_NAVTEQ, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_NAVTEQ_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_NAVTEQ, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_GDT)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_GDT, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_GDT_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_GDT, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_NONE)
					{
						// The none database label is a separate entry as well, so after load it
						// can sit alongside named database entries; nothing here reconciles them.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_NONE, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_NONE_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_DATABASES_NONE, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GEOCODE)
					{
						// The output-field branches start here. Several share names with
						// OutputDataType members, but this method stores them only as options and
						// does not convert them to that enum.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GEOCODE, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GEOCODE_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GEOCODE, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_STANDARDIZED_ADDRESS)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_STANDARDIZED_ADDRESS, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_STANDARDIZED_ADDRESS_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_STANDARDIZED_ADDRESS, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_PARSED_ELEMENTS)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_PARSED_ELEMENTS, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_PARSED_ELEMENTS_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_PARSED_ELEMENTS, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CENSUS)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CENSUS, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CENSUS_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CENSUS, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_LATITUDE_LONGITUDE_COORDINATES)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_LATITUDE_LONGITUDE_COORDINATES, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_LATITUDE_LONGITUDE_COORDINATES_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_LATITUDE_LONGITUDE_COORDINATES, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_MLD_EXTENDED_ATTRIBUTES)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_MLD_EXTENDED_ATTRIBUTES, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_MLD_EXTENDED_ATTRIBUTES_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_MLD_EXTENDED_ATTRIBUTES, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_RANGE)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_RANGE, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_RANGE_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_RANGE, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_SEGMENT)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_SEGMENT, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_SEGMENT_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_SEGMENT, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_QUALIFIERS)
					{
						// Last of the output-field group branches.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_QUALIFIERS, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_QUALIFIERS_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_QUALIFIERS, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CASING_LABEL)
					{
						// From the casing label through the second feet label, the remaining
						// branches load label settings by the same steps, each with its own
						// default constant.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CASING_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CASING_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CASING_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_ADD_MATCHING_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_ADD_MATCHING_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_ADD_MATCHING_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_ADD_MATCHING_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GDT_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GDT_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GDT_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GDT_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GEOCODE_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GEOCODE_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GEOCODE_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_GEOCODE_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_NAVTEQ_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_NAVTEQ_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_NAVTEQ_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_NAVTEQ_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_NONE_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_NONE_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_NONE_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_NONE_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CADASTRAL_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CADASTRAL_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CADASTRAL_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_CADASTRAL_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TELE_ATLAS_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TELE_ATLAS_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TELE_ATLAS_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TELE_ATLAS_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TELE_ATLAS_POINT_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TELE_ATLAS_POINT_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TELE_ATLAS_POINT_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TELE_ATLAS_POINT_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TIGER_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TIGER_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TIGER_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_TIGER_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_USPS_LABEL)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_USPS_LABEL, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_USPS_LABEL_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_USPS_LABEL, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_FEET_LABEL1)
					{
						// The two feet labels use separate keys, so both load side by side.
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_FEET_LABEL1, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_FEET_LABEL1_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_FEET_LABEL1, option);
					}
					else if (e.Name == GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_FEET_LABEL2)
					{
						GeoStanOption option = new GeoStanOption(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_FEET_LABEL2, GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_FEET_LABEL2_DEFAULT);
						option.Load(e);
						Options.Add(GeocodeOptionsLabels.REVERSE_GEOCODEUSLOCATION_OUTPUT_FIELDS_FEET_LABEL2, option);
					}
				}
				// Advances whether or not the node matched; without it the loop would never end,
				// and the null after the last child stops it.
				node = node.NextSibling;
			}
		}
	}
}
