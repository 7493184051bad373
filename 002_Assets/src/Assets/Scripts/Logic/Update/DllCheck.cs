/*
 * Reports whether the mono runtime loaded replacement assemblies, then moves
 * Assembly-CSharp-firstpass.dll and Assembly-CSharp.dll from PkgBase/Dll into the cache's Dll
 * folder. Start runs Monitor first, then Check. If either file was present, a confirm-only message
 * box is shown, and clicking Confirm restarts the app. This flow sets isDone only when neither
 * file exists, so after a replacement it waits for the restart instead of finishing.
 */
using System.Runtime.InteropServices;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.MsgBox;
using Assets.Scripts.Logic.Boot;
using Assets.Plugins.Common;
using XLua;

namespace Assets.Scripts.Logic.Update
{
    [Hotfix]
    public class DllCheck : FlowBase
    {
        public override void Start(ILaunchUI launchUI, IUpdateUI updateUI)
        {
            Monitor();

            // Check is true whenever either file exists, even if its replacement failed, so a
            // failed copy still leads to the restart prompt.
            if (Check())
            {
                Restart();
            }
            else
            {
                isDone = true;
            }
        }

        private bool Check()
        {
            bool ret = false;
            // Each file is handled on its own, so one failing does not stop the other from being
            // tried.
            if (FileManager.IsExistInExtraFolder("PkgBase/Dll/Assembly-CSharp-firstpass.dll"))
            {
                ret = true;
                if (!ReplaceDll("Assembly-CSharp-firstpass.dll"))
                {
                    Log.LogE("DllCheck - Check(): replace dll Assembly-CSharp-firstpass.dll failed.");
                }
            }

            if (FileManager.IsExistInExtraFolder("PkgBase/Dll/Assembly-CSharp.dll"))
            {
                ret = true;
                if (!ReplaceDll("Assembly-CSharp.dll"))
                {
                    Log.LogE("DllCheck - Check(): replace dll Assembly-CSharp.dll failed.");
                }
            }

            return ret;
        }

        private bool ReplaceDll(string name)
        {
            // The copy overwrites any existing cache file. The source is deleted only after a
            // successful copy, and success means both the copy and the delete worked.
            string src = FileManager.CombinePaths(FileManager.GetIFSExtractPath(), "PkgBase/Dll", name);
            string dst = FileManager.CombinePaths(FileManager.GetCachePath(), "Dll", name);
            if (FileManager.CopyFile(src, dst, true))
            {
                return FileManager.DeleteFile(src);
            }

            return false;
        }

        private void Restart()
        {
            Singleton<UICommonService>.GetInstance().ShowMsgBox(string.Empty, Localize.GetString("UpdateNeedRestart"), UIMsgBoxStyle.JustConfirm, OnMsgbox);
        }

        private bool OnMsgbox(uint msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData)
        {
            // Only Confirm triggers the restart; any other click index just returns.
            if (clickIndex == UIMsgBoxClickIndex.Confirm)
            {
                Log.LogD("DllCheck - OnMsgbox(): will restart");
                NativeHelper.Restart();
            }

            return true;
        }

        private void Monitor()
        {
            // Zero means no updatable assembly was loaded, so there is nothing to log or check for
            // errors.
            int loaded = mono_hasUpdatableAssembly();
            if (loaded == 0)
            {
                return;
            }

            Log.LogD("DllCheck - Monitor(): loaded {0} dll(s).", loaded);
            if (mono_loadUpdatableAssembly_hasError())
            {
                int err = mono_loadUpdatableAssembly_errorCode();
                Log.LogE("DllCheck - Monitor(): load dll failed, code:{0}", err);
            }
        }

        #region DLL

        /// <summary>
        /// These entry points must be exported by the native "mono" library, or the calls fail at
        /// runtime.
        /// </summary>
        [DllImport("mono")]
        private static extern int mono_hasUpdatableAssembly();

        [DllImport("mono")]
        private static extern bool mono_loadUpdatableAssembly_hasError();

        [DllImport("mono")]
        private static extern int mono_loadUpdatableAssembly_errorCode();

        #endregion
    }
}
