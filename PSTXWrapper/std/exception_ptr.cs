/*
 * Declares an 8-byte value type laid out like the native exception_ptr, and forwards its copy and
 * destroy operations to native helpers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct exception_ptr
	{
		[SpecialName]
		public unsafe static void CopyExceptionPtr(exception_ptr* destination, exception_ptr* source)
		{
			PSTXWrapper.Module1.__ExceptionPtrCopy(destination, source);
		}

		[SpecialName]
		public unsafe static void DestroyExceptionPtr(exception_ptr* exception)
		{
			PSTXWrapper.Module1.__ExceptionPtrDestroy(exception);
		}
	}
}
