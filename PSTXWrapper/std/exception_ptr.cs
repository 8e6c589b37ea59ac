using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct exception_ptr
	{
		[SpecialName]
		public unsafe static void CopyExceptionPtr(exception_ptr* A_0, exception_ptr* A_1)
		{
			PSTXWrapper.Module1.__ExceptionPtrCopy(A_0, A_1);
		}

		[SpecialName]
		public unsafe static void DestroyExceptionPtr(exception_ptr* A_0)
		{
			PSTXWrapper.Module1.__ExceptionPtrDestroy(A_0);
		}
	}
}
