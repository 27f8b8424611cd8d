/*
 * Declares Windows CE kernel I/O control constants and a P/Invoke binding to KernelIoControl in
 * Coredll.dll. CTL_CODE packs a device type, function, transfer method and access into the single
 * code passed as dwIoControlCode.
 */
using System;
using System.Runtime.InteropServices;


namespace MidaVia
{
	/// <summary>
	/// 참조 : http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wcedotnet/html/cconaccessingkernelservices.asp
	/// </summary>
	public class SystemReset
	{
		//	#########################
		//	FILE_DEVICE_
		//	#########################
		public const uint FILE_DEVICE_HAL = 0x00000101; //HAL event system.
		public const uint FILE_DEVICE_CONSOLE = 0x00000102; //Console-Ctrl/C event.
		public const uint FILE_DEVICE_PSL = 0x00000103; //Power management event. 

		//	#########################
		//	METHOD_
		//	#########################
		public const uint METHOD_BUFFERED = 0x00000000;
		public const uint METHOD_IN_DIRECT = 0x00000001;
		public const uint METHOD_OUT_DIRECT = 0x00000002;
		public const uint METHOD_NEITHER = 0x00000003;

		//	#########################
		//	FILE_
		//	#########################
		public const uint FILE_ANY_ACCESS = 0x00000000;
		public const uint FILE_READ_ACCESS = 0x00000001;
		public const uint FILE_WRITE_ACCESS = 0x00000002;

		/// <summary>
		/// Input and output buffers are raw pointers with byte sizes given separately;
		/// lpBytesReturned is passed by reference to receive the count written.
		/// </summary>
		[DllImport("Coredll.dll", EntryPoint="KernelIoControl")]
		public static extern uint KernelIoControl(
			uint dwIoControlCode,
			IntPtr lpInBuf,
			uint nInBufSize,
			IntPtr lpOutBuf,
			uint nOutBufSize,
			ref uint lpBytesReturned);

		public static uint CTL_CODE(uint DeviceType, uint Function,
			uint Method, uint Access)
		{
			// Bit layout: device type from bit 16, access at bits 14–15, function at bits 2–13,
			// method at bits 0–1. For example, (FILE_DEVICE_HAL, 1, METHOD_BUFFERED,
			// FILE_ANY_ACCESS) gives 0x01010000 | 0x4 = 0x01010004. Nothing is masked, so a
			// function above 0xFFF spills into the access bits.
			return ((DeviceType << 16) | (Access << 14) | (Function << 2) | Method);
		}
	}
}
