/*
 * Wraps Win32 file handles to send text or bytes to a port opened by device name. Open stores the
 * handle in iHandle, both Write overloads require it, and Close releases it and resets the field
 * to -1. isUsed separately tests whether a file can be opened for shared read-write.
 */
using Microsoft.Win32; // LPT相关模块 并口控类
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
namespace Common
{
	public class LPTControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LPTControl()
		{
			this.HFILE_ERROR = new IntPtr(-1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Open(string PortName)
		{
			// Asks for write-only access (GENERIC_WRITE), no sharing and OPEN_EXISTING, so the
			// call fails if the port is absent or already held; failure returns -1.
			this.iHandle = LPTControl.CreateFile(PortName, 1073741824U, 0, 0, 3, 0, 0);
			if (this.iHandle != -1)
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Write(string Mystring)
		{
			if (this.iHandle == -1)
			{
				throw new Exception("打开端口失败或没有打开…");
			}
			// The platform's default encoding is used, so non-ASCII text yields
			// code-page-dependent bytes.
			byte[] bytes = Encoding.Default.GetBytes(Mystring);
			int bytesWritten = 0;
			LPTControl.OVERLAPPED overlapped = default(LPTControl.OVERLAPPED);
			// The handle was opened without overlapped flags, so the zeroed OVERLAPPED leaves the
			// write synchronous; only the success flag is returned, not the written count.
			return LPTControl.WriteFile(this.iHandle, bytes, bytes.Length, ref bytesWritten, ref overlapped);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Write(byte[] mybyte)
		{
			if (this.iHandle == -1)
			{
				throw new Exception("打开端口失败或没有打开…");
			}
			int bytesWritten = 0;
			LPTControl.OVERLAPPED overlapped = default(LPTControl.OVERLAPPED);
			return LPTControl.WriteFile(this.iHandle, mybyte, mybyte.Length, ref bytesWritten, ref overlapped);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Close()
		{
			bool result = LPTControl.CloseHandle(this.iHandle);
			// After this, any Write throws until Open succeeds again.
			this.iHandle = -1;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool isUsed(string vFileName)
		{
			if (!File.Exists(vFileName))
			{
				return false;
			}
			// Sharing is not restricted here, so any failure, whatever its cause, is reported as
			// in use.
			IntPtr handle = LPTControl._lopen(vFileName, OF_READWRITE | OF_SHARE_DENY_NONE);
			if (handle.Equals(this.HFILE_ERROR))
			{
				return true;
			}
			LPTControl.CloseHandle(handle);
			return false;
		}

		[DllImport("kernel32.dll")]
		private static extern int CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

		[DllImport("kernel32.dll")]
		private static extern bool WriteFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, ref LPTControl.OVERLAPPED lpOverlapped);

		[DllImport("kernel32.dll")]
		private static extern bool CloseHandle(int hObject);

		[DllImport("kernel32.dll")]
		public static extern IntPtr _lopen(string lpPathName, int iReadWrite);

		[DllImport("kernel32.dll")]
		public static extern bool CloseHandle(IntPtr hObject);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		public static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);

		public const int OF_READWRITE = 2;

		public const int OF_SHARE_DENY_NONE = 64;

		public readonly IntPtr HFILE_ERROR;

		/// <summary>
		/// -1 means no open handle, the same value CreateFile returns on failure.
		/// </summary>
		private int iHandle = -1;

		/// <summary>
		/// Matches the Win32 OVERLAPPED layout so WriteFile gets a correctly sized block; every
		/// field stays zero.
		/// </summary>
		private struct OVERLAPPED
		{
			private int Internal;

			private int InternalHigh;

			private int Offset;

			private int OffSetHigh;

			private int hEvent;
		}
	}
}
