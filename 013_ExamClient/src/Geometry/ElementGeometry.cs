/*
 * Stores an element's integer position with a floating-point size from System.Drawing.
 */
using System.Drawing;
namespace Geometry
{
	internal struct ElementGeometry
	{
		public int X;

		public int Y;

		public SizeF Size;
	}
}
