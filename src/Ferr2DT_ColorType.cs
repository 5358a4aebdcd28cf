/// <summary>
/// How to apply color, and the type of additional information
/// associated with it.
/// </summary>
public enum Ferr2DT_ColorType
{
	/// <summary>
	/// No member has an explicit value, so they take 0 to 3 in declaration order.
	/// </summary>
	SolidColor,
	Gradient,
	DistanceGradient,
	PreserveVertColor,
}
