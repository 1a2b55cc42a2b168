/*
 * Pairs a fixed code with its localized label for a combo box. ToString returns the label, so the
 * box shows the text while callers read Code.
 */
using GeoStanCommon;

namespace Elvizo.ESD.PlugIn.GeoStan
{
	public class ComboBoxItem
	{
		private readonly string code;
		private readonly string localizedLabel;

		public ComboBoxItem(string code, string localizedLabel)
		{
			this.code = code;
			this.localizedLabel = localizedLabel;
		}

		public string Code
		{
			get { return code; }
		}

		public string LocalizedLabel
		{
			get { return localizedLabel; }
		}

		public override string ToString()
		{
			return localizedLabel;
		}
	}
}
