using UnityEngine;
using System.Runtime.InteropServices;


/**
 * BsPatch implementation using the bsdiff lib.
 */
public class BsPatch
{
    /**
     * Dll import interface to get the new file size from a patch, used to create the byte[] for patch file creation 
     */
	[DllImport ("bspatch", EntryPoint="GetNewSizeFromPatch")]
	public static extern int GetNewSizeFromPatch(byte[] patch, uint patchsz);

    /**
     * Dll import interface to generate new file from old file + patch file.
     */
	[DllImport ("bspatch", EntryPoint="PatchFromStream")]
	public static extern int PatchFromStream(byte[] oldp, uint oldsz, byte[] newp, uint newsz, byte[] patch, uint patchsz);


}
