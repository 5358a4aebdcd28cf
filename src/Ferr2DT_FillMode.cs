/// <summary>
/// The fill area under the shape
/// </summary>
public enum Ferr2DT_FillMode
{
	/// <summary>
	/// Extend down to the Y=0 position
	/// </summary>
	Closed,
	
	/// <summary>
	/// Extend down the Mesh/Polygon Size's negative Y direction
	/// </summary>
	Skirt,
	
	/// <summary>
	/// No filling
	/// </summary>
	None,
	
	/// <summary>
	/// The Closed Region is Inverted, working as a hole inside something like a cube or pipe. Good for Tunnels, walls, pipes.
	/// </summary>
	InvertedClosed,

	/// <summary>
	/// Only Generate the filled part
	/// </summary>
	FillOnlyClosed,

	/// <summary>
	/// This is the last member, with implicit value 5. Because no member has an explicit value,
	/// inserting or reordering members changes the integers stored for the existing ones.
	/// </summary>
	FillOnlySkirt,
}
