/*
 * Names the triangulation algorithm to use; DTSweep is the only option.
 */
namespace Poly2Tri
{
	public enum TriangulationAlgorithm
	{
		DTSweep
	}
}
