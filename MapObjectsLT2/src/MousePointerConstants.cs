/*
 * Names mouse pointer shapes by the integer codes passed to COM.
 */
namespace MapObjectsLT2 {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[
		Guid("ABC866D2-7C46-11D3-9F75-00C04F796AAD")
	]
	public enum MousePointerConstants
	{
		moDefault = 0,
		moArrow = 1,
		moCross = 2,
		moIBeam = 3,
		moIconPointer = 4,
		moSizePointer = 5,
		moSizeNESW = 6,
		moSizeNS = 7,
		moSizeNWSE = 8,
		moSizeWE = 9,
		moUpArrow = 10,
		moHourglass = 11,
		moNoDrop = 12,
		moArrowHourglass = 13,
		moArrowQuestion = 14,
		moSizeAll = 15,
		/// <summary>
		/// Values jump from 15 to 50 here. The numbers are what crosses to COM, so new entries must
		/// not reuse or renumber them.
		/// </summary>
		moZoom = 50,
		moZoomIn = 51,
		moZoomOut = 52,
		moPan = 53,
		moPanning = 54,
		moIdentify = 55,
		moLabel = 56,
		moHotLink = 57,
		moPencil = 58
	}
}
