/*
 * Shows one native Android dialog at a time and keeps its confirm and cancel callbacks in static
 * fields until OnNativeDialogCallback receives the pressed button index.
 */
using System;

namespace Assets.Plugins.Common
{
    public static class NativeDialog
    {
        static Action _confirmCallback;

        static Action _cancelCallback;

        static bool show = false;
        public static void ShowDialog( string title,  string message,  string confirm,   Action comfirmCallback = null,   string cancel = "",   Action cancelCallback = null)
        {
            // While a dialog is open, further calls are dropped and their callbacks are never
            // stored.
            if(show)
            {
                return;
            }

            show = true;

            _confirmCallback = comfirmCallback;
            _cancelCallback = cancelCallback;
            AndroidNativeHelper.ShowDialog(title, message, confirm, cancel);
        }

       

        public static void OnNativeDialogCallback(int index)
        {
            Log.LogD("NativeDialog - OnNativeDialogCallback(): index:{0}",index);
            show = false;
            // Index 1 runs the confirm callback and any other index runs the cancel one; each is
            // cleared after it runs.
            if(index == 1) // confirm
            {
                if(_confirmCallback != null) 
                {
                    _confirmCallback();
                    _confirmCallback = null;
                }
            } else {
                if(_cancelCallback != null) 
                {
                    _cancelCallback();
                    _cancelCallback = null;
                }
            }
        }
    }
}
