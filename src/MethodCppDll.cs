/*
 * Passes a string to another window through the Win32 WM_COPYDATA message. The text is encoded,
 * copied into unmanaged memory, described by a COPYDATASTRUCT and sent with SendMessage.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;

namespace ScintillaNet
{
    public class MethodCppDll
    {
        #region Struct
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }
        #endregion

        #region Declare
        [DllImport("User32.dll")]
        public static extern int SendMessage(
            IntPtr hWnd,
            int Msg,
            int wParam,
            ref COPYDATASTRUCT lParam);

        public const int WM_COPYDATA = 0x004A;
        #endregion

        #region Share DataMethod
        public static void SendMessageToStudio(IntPtr winHandle, int dwDataCode, string strSend)
        {
            // The appended null terminator is counted in cbData, so the receiver gets a C-style
            // string in the system default code page.
            byte[] arrByte = System.Text.Encoding.Default.GetBytes(strSend + '\0');

            IntPtr ptrSend = Marshal.AllocHGlobal(arrByte.Length * 2);
            Marshal.Copy(arrByte, 0, ptrSend, arrByte.Length);

            COPYDATASTRUCT cds;
            cds.dwData = (IntPtr)dwDataCode;
            cds.cbData = arrByte.Length;
            cds.lpData = ptrSend;

            SendMessage(winHandle, WM_COPYDATA, 0, ref cds);

            // SendMessage returns only after the receiver has handled the message, so the buffer
            // can be freed here.
            Marshal.FreeHGlobal(ptrSend);
        }
        #endregion
    }
}
