/*
 * Runs the main form only when this process can take the named mutex, so a second launch just
 * beeps and exits. The mutex is held until the message loop ends and is then released.
 */
using System;
using System.Windows.Forms;

namespace FENVEZO
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {

            string Mutex = "FENVEZO";

            // 起動フラグ
            bool checkMutex = false;
            System.Threading.Mutex mu = new System.Threading.Mutex(false, Mutex);

            try
            {

                // Mutex取得
                try
                {
                    // A zero timeout makes this a non-blocking test; true means this process now
                    // owns the mutex.
                    checkMutex = mu.WaitOne(0, false);
                }
                catch (System.Threading.AbandonedMutexException)
                {
                    // A mutex abandoned by a process that ended without releasing it is still
                    // acquired by this wait, so startup continues.
                    checkMutex = true;
                }

                // アプリケーションがすでに起動していたら終了
                if (checkMutex == false)
                {
                    System.Media.SystemSounds.Beep.Play();
                    return;
                }

                // アプリケーションを起動する
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());


            }
            finally
            {
                // The mutex is released only when owned, because releasing one this thread does
                // not own throws; the early return above still reaches this block.
                if (checkMutex == true) mu.ReleaseMutex();
                mu.Close();                
            }
        }
    }
}
