/*
 * Greeting window that plays an mp3 stored in the application resources. On Load it writes the
 * bytes to a hidden temp.mp3 under Documents if that file is absent, then points a Windows Media
 * Player instance at it. OK stops playback and closes the form, and FormClosed disposes it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using FENVEZO.Properties;
using WMPLib;

namespace FENVEZO
{
    public partial class frmBirthday : Form
    {
        /// <summary>
        /// WriteAllBytes does not create folders, so FENVEZO\data must already exist under
        /// Documents.
        /// </summary>
        private readonly string resourceName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FENVEZO\\data\\temp.mp3");

        // WindowsMediaPlayerを生成
        private readonly WindowsMediaPlayer mediaPlayer = new WindowsMediaPlayer();

        public frmBirthday()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Playback is stopped before closing so the song ends along with the window.
            mediaPlayer.controls.stop();
            Close();
        }

        private void frmBirthday_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void frmBirthday_Load(object sender, EventArgs e)
        {
            // The file is written once; an existing temp.mp3 is played as it is, without comparing
            // it to the resource.
            if (!File.Exists(resourceName))
            {
                byte[] b = Resources.happybirthday;                      // リソースの mp3 読込
                File.WriteAllBytes(resourceName, b);                     // リソースのファイル名で保存する
                // Adds Hidden while keeping the file's other attributes.
                File.SetAttributes(resourceName, File.GetAttributes(resourceName) | FileAttributes.Hidden);
            }

            mediaPlayer.URL = resourceName;                                 // temp.mp3
            mediaPlayer.controls.play();
        }
    }
}
