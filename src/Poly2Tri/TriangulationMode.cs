/*
 * Chooses what a triangulation works on: free points, constrained edges or a polygon.
 */
namespace Poly2Tri
{
	public enum TriangulationMode
	{
		Unconstrained,
		Constrained,
		Polygon
	}
}
