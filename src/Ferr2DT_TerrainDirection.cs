/// <summary>
/// For TriMesh's and such, determines edge location. General purpose enum.
/// </summary>
public enum Ferr2DT_TerrainDirection
{
	Top,
	Left,
	Right,
	Bottom,
	/// <summary>
	/// None is set to 100 so it stays clear of Top through Bottom, which keep implicit values 0 to
	/// 3.
	/// </summary>
	None	= 100,
}
