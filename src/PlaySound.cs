/*
 * Plays one audio file at a time through MCI string commands under a single fixed alias.
 * PlaySoundFile opens and starts the file, and StopSound stops and closes it, which frees the
 * alias for the next open.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace FENVEZO
{
    /// <summary>
    /// MP3をデコード再生するクラス
    /// </summary>
    class PlaySound
    {
        private string aliasName = "MediaFile";

        #region MCIコマンド
        /// <summary>
        /// MCIコマンド
        /// </summary>
        /// <param name="command">コマンド文字列</param>
        /// <param name="buffer">コマンドバッファ</param>
        /// <param name="bufferSize">コマンドバッファサイズ</param>
        /// <param name="hwndCallback">コールバック時のウィンドウハンドル</param>
        /// <returns></returns>
        [DllImport("winmm.dll", EntryPoint = "mciSendString", CharSet = CharSet.Auto)]
        private static extern int mciSendString(string command, StringBuilder buffer, int bufferSize, IntPtr hwndCallback);
        #endregion

        public void PlaySoundFile(string strPath, IntPtr hd)
        {
            if (!File.Exists(strPath))
            {
                return;
            }

            // The path is quoted so that spaces survive command parsing. A missing file or a
            // failed open returns silently without playing.
            if (mciSendString("open \"" + strPath + "\" type mpegvideo alias " + aliasName, null, 0, hd) != 0)
            {
                return;
            }

            // notify asks MCI to post a completion message to window hd when playback ends; the
            // result of play is not checked.
            mciSendString("play " + aliasName + " notify", null, 0, hd);
        }

        public void StopSound(IntPtr hd)
        {
            mciSendString("stop " + aliasName, null, 0, hd);
            // Closing after stopping releases the device and its alias name.
            mciSendString("close " + aliasName, null, 0, hd);
        }

    }
}
