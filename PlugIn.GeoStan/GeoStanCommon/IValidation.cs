namespace GeoStanCommon
{
	/// <summary>
	/// Summary description for IValidation.
	/// </summary>
	public interface IValidation
	{
		bool IsValidated
		{
			get;
		}

		string GetError
		{
			get;
		}
	}
}
