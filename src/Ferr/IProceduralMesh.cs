/*
 * Contract for a mesh built in code, exposing its Mesh, its MeshFilter and a rebuild call.
 */
using UnityEngine;

namespace Ferr
{
	public interface IProceduralMesh
	{
		Mesh MeshData
		{
			get;
		}
		MeshFilter MeshFilter
		{
			get;
		}
		void Build(bool aFullBuild);
	}
}
