namespace Elvizo.ESD.PlugIn.GeoStan.ReverseGeocodeUSLocation
{
	/// <summary>
	/// This is a simple factory for generating IProductPlugInControls.
	/// </summary>
	public class PlugInControlFactory
	{
		/// <summary>
		/// Returns the user control associated with the type supplied.
		/// </summary>
		/// <param name="type">A member of the PlugInType enumeration.</param>
		/// <returns></returns>
		public IProductPlugInControl GetPlugInControl( string type )
		{
			IProductPlugInControl control =null;

			// Enum.Parse is case-sensitive. It throws for null or for a name not in PlugInType. A
			// defined name without a case returns null.
			switch( (PlugInType) System.Enum.Parse(typeof(PlugInType),type) )
			{
				case PlugInType.Options:
					control = new AddressSearchingControl();
					break;
				case PlugInType.OutputData:
					control = new OutputDataControl();
					break;
				case PlugInType.OutputFormat:
					control = new OutputFormatControl();
					break;
				default:
					break;
			}

			return control;
		}
	}
}
