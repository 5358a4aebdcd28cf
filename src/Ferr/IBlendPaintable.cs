/*
 * Defines what a mesh blend painter expects from an object it paints. OnSetPaintObject prepares
 * the object when it is selected and reports whether it is valid. OnBeginPaint and OnEndPaint
 * bracket a stroke between mouse press and release. OnPaint is called per point with the brush
 * position, size, strength and color. OverridePainting tells the painter whether a brushstroke
 * gives way to default painting.
 */
using UnityEngine;

namespace Ferr
{
	/// <summary>
	/// Interface for use with the MeshBlendPainter
	/// </summary>
	public interface IBlendPaintable
	{
		/// <summary>
		/// Should brushstroke be override by default painting?
		/// </summary>
		bool OverridePainting
		{
			get;
		}

		/// <summary>
		/// Handles painting on point with the specified brushSize, strength and color.
		/// </summary>
		/// <param name="aBrushPoint">The point.</param>
		/// <param name="aBrushSize">Size of the brush.</param>
		/// <param name="aBrushStrength">The brush strength.</param>
		/// <param name="aColor">The color.</param>
		void OnPaint(Vector3 aBrushPoint, float aBrushSize, float aBrushStrength, Color aColor);

		/// <summary>
		/// Called when paintable is selected to prepare for painting.
		/// </summary>
		/// <returns><c>true</c> if paintable object is ready, <c>false</c> if object is not valid.</returns>
		bool OnSetPaintObject();

		/// <summary>
		/// Called when first mouse clicked.
		/// </summary>
		void OnBeginPaint();

		/// <summary>
		/// Called on mouse released.
		/// </summary>
		void OnEndPaint();
	}
}
