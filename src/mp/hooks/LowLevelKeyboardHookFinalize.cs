/*
 * Declares the data passed to a low-level keyboard hook and the callback signatures that receive
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using mp.hooks;

namespace mp.hooks
{
    /// <summary>
    /// Sequential layout keeps the fields in declared order so the struct can be marshalled from
    /// native hook data.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Sequential)]
    public struct KeyboardHookData
    {
        public int vkCode;      //虚拟键码
        public int scanCode;    //扫描键码



        public int flags;       //0 Key down 1 key up
        public int time;
        public int dwExtraInfo;
    }



    [Serializable]
    public delegate void KeyboardHookEvent(int wParam, KeyboardHookData lParam);

    /// <summary>
    /// The data is taken by ref to match a native hook procedure that receives a pointer.
    /// </summary>
    public delegate int keyboardHookProc(int code, int wParam, ref KeyboardHookData lParam);


  


}
