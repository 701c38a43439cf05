/*
 * Moves a window into or out of a bottom-most state using three USER32 calls. SetBottomMost first
 * drops the always-on-top attribute and detaches any parent. Only when OnOff is true does it then
 * look up the window titled "Program Manager" and make it the new parent. The class keeps no
 * state, so each call works only from the handle it is given.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace FENVEZO
{
    internal class BottomMost
    {
        // 「最背面属性にする」「通常属性に戻す」の２つの処理/
        // SetWindowPos の「第2引数」が -2 なら 最前面属性を解除する（HWND_NOTOPMOST）

        // HWNDオブジェクト（System.IntPtr型であることに注意）を検索する
        // --第1引数にクラス名
        // --第2引数にウィンドウのタイトル名
        [SuppressMessage("Style", "IDE0011:", Justification = "<保留中>")]
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        // 親ウィンドウを設定する
        // hWndChild       設定を行なうウィンドウのウィンドウハンドル
        // hWndNewParent   hWndChild パラメータが指定したウィンドウの新しい親ウィンドウのウィンドウハンドル
        [SuppressMessage("Style", "IDE0011:", Justification = "<保留中>")]
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        // ウィンドウの Z オーダーを設定する
        // SetWindowPos( 設定するオブジェクトのHWND, 挿入位置,0,0,0,0,19)
        [SuppressMessage("Style", "IDE0011:", Justification = "<保留中>")]
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern IntPtr SetWindowPos(IntPtr hwnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint wFlags);



        // 最背面の設定を行なう
        public void SetBottomMost(IntPtr hd, bool OnOff)
        {
            // OnOff = True 最背面属性にする
            // OnOff = False 最背面属性を解除する


            // 最初に、最前面属性を解除する
            SetWindowPos(hd, -2, 0, 0, 0, 0, 19);

            // 親ウィンドウを解除
            SetParent(hd, (IntPtr)0);

            // When OnOff is false the method ends here, leaving the window with no parent and not
            // topmost. If FindWindow returns zero because no such window exists, the re-parenting
            // is skipped and the result is the same as for false.
            if (OnOff == true)
            {
                // ローカル変数
                IntPtr hwndDesktop;

                // デスクトップのハンドルを取得
                hwndDesktop = FindWindow(null, "Program Manager");

                // 正常に取得できていたら
                if (hwndDesktop.Equals((IntPtr)0) == false)
                {
                    //デスクトップウィンドウを親にする
                    SetParent(hd, hwndDesktop);
                }
            }
        }
    }
}
