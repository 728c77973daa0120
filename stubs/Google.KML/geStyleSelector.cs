// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
namespace Google.KML
{
	/// <summary>
	/// Base of geStyle and geStyleMap, the entries of geFeature.StyleSelectors.
	/// </summary>
	public abstract class geStyleSelector : geObject
	{
		protected geStyleSelector() {}
	}
}
