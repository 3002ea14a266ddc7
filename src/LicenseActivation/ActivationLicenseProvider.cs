/*
 * Declares one part of a partial LicenseProvider subclass, hidden from designers, that holds
 * native entry points, constants and shared state but no method bodies. Its imports reach user32
 * to enable or disable a window, kernel32 for module paths, process handles, termination and raw
 * file create, size, read, write and close, and iphlpapi for network adapter data. Static fields
 * (lock objects, two sorted lists, byte arrays, strings and flags) are shared by every instance,
 * while five seed words are per instance.
 */
namespace LicenseActivation {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
using System.ComponentModel;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
	[DesignTimeVisible(false)]			
	partial class ActivationLicenseProvider : LicenseProvider {
        /// <summary>
        /// Passing false for p1 blocks mouse and keyboard input to window p0 and true restores it;
        /// the result reports whether the window was already disabled.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll",
                                                         EntryPoint = "EnableWindow")]
        internal static extern bool EnableWindow(IntPtr p0, bool p1);

        /// <summary>
        /// Writes the module path into p1 and uses p2 as the buffer capacity in characters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", 
						  EntryPoint = "GetModuleFileName",
						  CharSet = CharSet.Auto)]
	internal static extern int GetModuleFileName(ModuleHandle p0, 
											System.Text.StringBuilder p1,
											int p2); 

	/// <summary>
	/// Ends process p0 with exit code p1; SetLastError lets callers read the failure code through
	/// Marshal.GetLastWin32Error.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("kernel32.dll",
                                                         EntryPoint = "TerminateProcess",
                                                         CharSet = CharSet.Auto,
                                                         SetLastError = true)]
        internal static extern bool TerminateProcess(IntPtr p0, int p1);

        /// <summary>
        /// Returns a pseudo-handle to the calling process, which works with TerminateProcess and
        /// needs no closing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll",
						  EntryPoint = "GetCurrentProcess",
                                                  CharSet = CharSet.Ansi,
                                                  SetLastError = true)]
	internal static extern IntPtr GetCurrentProcess();

		[
		DllImport("kernel32", SetLastError = true)
		]
		static extern uint GetFileSize(uint fileHandle, IntPtr fileSizeHigh);
		[
		DllImport("kernel32", SetLastError = true)
		]
		static extern uint ReadFile(uint fileHandle, [Out] byte[] buffer, uint bytesToRead, ref uint bytesRead, IntPtr overlapped);
		[
		DllImport("kernel32", SetLastError = true)
		]
		static extern uint CreateFile([MarshalAs(UnmanagedType.LPStr)] string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);
		/// <summary>
		/// Unlike the overload above, this one returns the handle as IntPtr and takes signed ints,
		/// so calls pick it by argument types.
		/// </summary>
		[
		DllImport("Kernel32.dll")
		]
		extern static IntPtr CreateFile([MarshalAs(UnmanagedType.LPStr)] string fileName, uint desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flagsAndAttributes, IntPtr templateFile);
		[
		DllImport("kernel32.dll", SetLastError = true)
		]
		static extern bool WriteFile(uint fileHandle, [In] byte[] buffer, uint bytesToWrite, ref uint bytesWritten, IntPtr overlapped);
		[
		DllImport("kernel32.dll", SetLastError = true)
		]
		static extern bool CloseHandle(uint handle);
		const uint MixConstantA = 842502087;
		const uint MixConstantB = 3579807591;
		const uint MixConstantC = 273326509;
		const uint Bit30Mask = 1U << 30;
		const uint SignBitMask = 1U << 31;
		const uint ModeFirst = 1U;
		const uint ModeSecond = 1U << 1;
		/// <summary>
		/// PhaseThree equals PhaseOne | PhaseTwo (1 | 2 = 3), and PhaseFour is the next single bit.
		/// </summary>
		const uint PhaseOne = 1U;
		const uint PhaseTwo = 1U << 1;
		const uint PhaseThree = 3U;
		const uint PhaseFour = 4U;
		/// <summary>
		/// Scaling a 32-bit value by InverseTwoPow32 gives a fraction in [0, 1), for example
		/// 2147483648 becomes 0.5.
		/// </summary>
		const double InverseTwoPow31 = 1.0/2147483648.0;
			const double InverseTwoPow32 = 1.0/4294967296.0;
		internal static object LockObjectPrimary;
		internal static object LockObjectSecondary;
		static System.Collections.SortedList 
		valueTable, nameTable;
		internal static byte[] LicenseBlob;
		uint seedWordA, seedWordB, seedWordC;
		uint seedWordD, seedWordE;
		internal static byte[] EncryptedPayload, KeyMaterial;
		internal static string ClientIdentifier, licenseTextOne, MachineIdentifier, ProcessIdentifier, licenseTextTwo;

        private static bool trialExpiredFlag;
        private static string licenseTextThree;
        private static bool licenseValidFlag;
        private static string licenseTextFour;
        private static bool debuggerDetectedFlag;
        private static string licenseTextFive;
        private static bool clockTamperedFlag;
        private static string licenseTextSix;
        private static bool vmDetectedFlag;
        private static string licenseTextSeven;
        private static bool sandboxDetectedFlag;

	/// <summary>
	/// If bufferLength is too small, the call fails and writes the size it needs, so a second call
	/// with a larger buffer is required.
	/// </summary>
	[DllImport("iphlpapi.dll", CharSet=CharSet.Ansi)]
	internal static extern int GetAdaptersInfo(IntPtr adapterInfo, 
ref long bufferLength);

}
}
