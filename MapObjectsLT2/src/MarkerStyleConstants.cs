/*
 * Lists marker styles with fixed values 0 through 4. These are the numbers COM receives, so they
 * must not change.
 */
namespace MapObjectsLT2 {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[
		Guid("755CF0A0-7CD4-11D3-9F75-00C04F796AAD")
	]
	public enum MarkerStyleConstants
	{
		moCircleMarker = 0,
		moSquareMarker = 1,
		moTriangleMarker = 2,
		moCrossMarker = 3,
		moTrueTypeMarker = 4
	}
}
