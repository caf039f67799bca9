/*
 * Starts the Windows Forms application after a startup check. Settings are read from ./profile.xml
 * into a Profile object, and a default Profile is used if the file is missing or unreadable.
 * Unless the DontShowAgain flag is "false"-free, on OS version 6.2 a current-user registry key is
 * looked up; if it is absent, a dialog offers to run a bundled installer. The user's opt-out is
 * saved back to the same file, and the main form opens in every case.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace StatToolsCS
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual style and text rendering settings must be applied before any window is
            // created, including the dialog and message boxes below.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            {
                //構成ファイルの読み込み

                //読込
                Profile pro = new Profile();

                // The relative path resolves against the current working directory, which may not
                // be the executable's folder.
                if (System.IO.File.Exists("./profile.xml"))
                {
                    try
                    {
                        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Profile));
                        //ファイルを開く
                        using (System.IO.FileStream fs = new System.IO.FileStream("./profile.xml", System.IO.FileMode.Open))
                        {
                            //XMLファイルから読み込み、逆シリアル化する
                            pro = (Profile)serializer.Deserialize(fs);
                        }
                    }
                    catch (Exception ex)
                    {
                        // If deserialization fails, pro keeps its default-constructed value, so
                        // startup continues.
                        Console.WriteLine(ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("注意：(./profile.xml) がありません.");
                }

                // DontShowAgain is null when the element is absent; it is treated as "false" so
                // the check runs.
                if (pro.DontShowAgain == null)
                {
                    pro.DontShowAgain = "false";
                }
                // This is an exact, case-sensitive comparison: "true" or any other text skips the
                // check.
                if (pro.DontShowAgain == "false")
                {
                    //オペレーティングシステム　情報の取得　Windows8.1 の判別
                    OperatingSystem OSInfo = Environment.OSVersion;
                    // Only version 6.2 exactly matches; for example, 6.3 does not.
                    if ((OSInfo.Version.Major == 6) && (OSInfo.Version.Minor == 2))
                    {
                        //Windows8.1です
                        //E-Start アプリの存在を調べる
                        RegistryKey keyEstart = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\GMO INSIGHT\E START App");
                        // If the key exists, nothing is shown, and the handle is simply released.
                        if (keyEstart != null)
                        {
                            //E-Start アプリがある
                            keyEstart.Close();
                        }
                        else
                        {
                            ESTARTForm estartForm = new ESTARTForm();
                            DialogResult ret = estartForm.ShowDialog();
                            // The checkbox is read before Dispose, and the opt-out is saved
                            // whether the user chose Yes or not.
                            if (estartForm.CheckBoxDontShowAgain.Checked)
                            {
                                //再表示しない
                                pro.DontShowAgain = "true";
                                pro.SaveProfile("./profile.xml");
                            }
                            estartForm.Dispose();
                            if (ret == DialogResult.Yes)
                            {
                                MessageBox.Show("E START アプリをインストールします\r\nしばらくお待ち下さい");
                                String filepath = Environment.CurrentDirectory + @"\ESTARTsetup.exe";
                                String arg = "/VERYSILENT /pc=YOUR_PARTNER_ID /tag=YOUR_PARTNER_ID__soft";
                                try
                                {
                                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(filepath, arg);
                                    // The wait is at most 300000 ms, five minutes. HasExited tells
                                    // a finished run from a timeout.
                                    p.WaitForExit(300000);
                                    if (p.HasExited)
                                    {
                                        MessageBox.Show("E START アプリのインストール\r\n終了しました");
                                    }
                                    else
                                    {
                                        MessageBox.Show("E START アプリのインストール\r\n終了しませんでした");
                                    }
                                }
                                catch (System.ComponentModel.Win32Exception)
                                {
                                    // The installer could not be started (it is missing, say);
                                    // the main window opens all the same.
                                    MessageBox.Show("E START アプリのインストール\r\nできませんでした");
                                }
                            }
                        }

                    }

                }

            }


            // This runs after every path above, including a skipped or failed install.
            Application.Run(new Form1());
        }
    }
}
