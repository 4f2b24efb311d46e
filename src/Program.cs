/*
 * Entry point and process-wide static state. Main allows one running instance through a named
 * mutex, picks the UI culture from the saved Language setting or the system culture, saves the
 * choice back, then runs Form001 until it closes. The static fields share a serial-port helper,
 * button colours and the data output folder with the rest of the program, and
 * IsCurentCurtureJapanese reports whether the current UI culture is Japanese.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

namespace IXDETEC
{
    static class Program
    {
        /// <summary>
        /// 日本の和名文化圏であるか検査する
        /// </summary>
        /// <returns>日本 = true</returns>
        public static bool IsCurentCurtureJapanese()
        {
            // After Main sets the UI culture to "ja", its English name is "Japanese", so this
            // returns true for that choice.
            return (Thread.CurrentThread.CurrentUICulture.EnglishName.Equals(JapanCultureName001) || Thread.CurrentThread.CurrentUICulture.EnglishName.Equals(JapanCultureName002));
        }

        /// <summary>
        /// シリアル通信の管理オブジェクト。
        /// プログラム全体で保持する。各フォームからのシリアル通信を一元化する役割を持つ
        /// </summary>
        public static Classes.SerialPortUtils m_serialPortUtil = new Classes.SerialPortUtils();

        #region 色の定義
        /// <summary>
        /// Background of a selected button; the same RGB (255, 164, 0) is used for btn001 in
        /// Form105.
        /// </summary>
        public static System.Drawing.Color ControlSelectedBackColor = System.Drawing.Color.FromArgb(255, 164, 000);
        /// <summary>
        /// ボタン非選択時の背景色
        /// </summary>
        public static System.Drawing.Color ControlNotSelectBackColor = System.Drawing.Color.DimGray;
        /// <summary>
        /// ボタン選択時のフォント色
        /// </summary>
        public static System.Drawing.Color ControlSelectedForeColor = System.Drawing.SystemColors.ControlText;
        /// <summary>
        /// ボタン非選択時のフォント色
        /// </summary>
        public static System.Drawing.Color ControlNotSelectForeColor = System.Drawing.Color.White;
        /// <summary>
        /// ボタン選択時のマウスオーバー時背景色
        /// </summary>
        public static System.Drawing.Color ControlSelectedOverColor = System.Drawing.Color.FromArgb(229, 147, 000);
        /// <summary>
        /// ボタン非選択時のマウスオーバー時背景色
        /// </summary>
        public static System.Drawing.Color ControlNotSelectOverColor = System.Drawing.Color.DarkGray;
        #endregion

        #region パス
        /// <summary>
        /// トルクレンチから取得したデータの出力フォルダパス
        /// </summary>
        public static string FolderPath = @"C:\VALRILIX\IXDETEC\";


        /// <summary>日本の表記方法　"Japanese"</summary>
        private static string JapanCultureName001 = "Japanese";
        /// <summary>日本の表記方法　"Japanese (Japan)"</summary>
        private static string JapanCultureName002 = "Japanese (Japan)";
        #endregion

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            #region Mutexクラスによるアプリケーションの起動チェック
            string mutexName = "IXDETEC";

            //Mutexオブジェクトを作成する
            bool createdNew;
            // Asks to own the mutex at creation; createdNew is false when another process already
            // created it, and then this process does not own it.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, mutexName, out createdNew);

            //ミューテックスの初期所有権が付与されたかどうか調べる
            if (!createdNew)
            {
                //真偽に関係なく開放する
                System.Windows.Forms.MessageBox.Show("The software is already running.");
                // The mutex is not owned here, so its handle is only closed, and the program exits
                // before any settings or UI are touched.
                mutex.Close();
                return;
            }
            #endregion


            //アプリケーションを実行する
            try
            {
                #region スレッドに使用する言語を設定
                string langueName = global::IXDETEC.Properties.Settings.Default.Language;   //デフォルト言語
                string searchName;
                // The literal text "NULL" means no language was saved yet, so the system culture's
                // English name is searched instead.
                if (langueName.Equals("NULL"))
                {
                    searchName = System.Globalization.CultureInfo.CurrentCulture.EnglishName;
                }
                else
                {
                    searchName = langueName;
                }
                //表示言語を特定
                CultureInfo langueCulture = null;
                // Linear search by exact English name; the first match wins, and with no match
                // langueCulture stays null.
                var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
                foreach (var culture in cultures)
                {
                    if (culture.EnglishName.Equals(searchName))
                    {
                        // カルチャが見つかった場合
                        langueCulture = culture;
                        break;
                    }
                }
                //日本語(和名文化圏？)かどうか
                if (langueCulture != null && langueCulture.EnglishName.StartsWith("Japanese"))
                {
                    //和名文化
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("ja");
                }
                else
                {
                    //日本語以外表示
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                }
                // Saves "Japanese" or "English", the English name of the chosen neutral culture,
                // so the next start finds it directly.
                global::IXDETEC.Properties.Settings.Default.Language = System.Threading.Thread.CurrentThread.CurrentUICulture.EnglishName;
                global::IXDETEC.Properties.Settings.Default.Save();
                #endregion

                #region 起動処理
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks until the main form closes.
                Application.Run(new Form001());
                #endregion
            }
            catch (Exception e)
            {
                //エラーログを出力する
                Classes.GeneralClasses.ErrorLog.Write(e);
                // The error is logged before rethrowing, and the finally block still runs.
                throw;
            }
            finally
            {
                //ミューテックスの所有権を解放する
                try
                {
                    // Errors from releasing or closing are swallowed so cleanup cannot replace an
                    // exception thrown in the try block.
                    mutex.ReleaseMutex();
                    mutex.Close();
                }
                catch
                {
                }
            }
        }
    }
}
