/*
 * Wraps the PlaySound export of CoreDll.dll; the public overload plays a file by name, passing no
 * module handle and the SYNC flag, and ignores the returned status.
 */
using System;
using System.Runtime.InteropServices;

namespace SoundMachine
{
	public class Sound
	{
		private enum SND
		{
			SYNC       = 0,  /* play synchronously (default) */
			ASYNC      = 0,
			NODEFAULT  = 0,
			MEMORY     = 0,
			LOOP       = 0,
			NOSTOP     = 0,
			NOWAIT     = 0,
			ALIAS      = 0,
			ALIAS_ID   = 0,
			FILENAME   = 0,
			RESOURCE   = 0
		}

		[DllImport("CoreDll.dll", SetLastError=true )]
		private static extern int PlaySound(string szSound, IntPtr hMod, int flags);

		public static void PlaySound(string fileName)
		{
			PlaySound(fileName,IntPtr.Zero,(int)SND.SYNC);
		}
	}
}
