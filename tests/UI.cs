/*
 * Test helpers that drive the app's forms the way a user would: open the main form, point the
 * current directory at a fixture folder, click buttons, and read the 取得データ table back as sorted
 * strings. Every click goes through Answer. Answer polls the open forms on a timer, keeps the text
 * of the first message box and closes other dialogs with their accept or cancel button.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SaiChecker;
using Xunit;

// 画面とデータベースを共有するのでテストは順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Steel_Joiner.Tests
{
    /// <summary>
    /// テストから画面を操作するための補助（モーダルなダイアログはここで閉じる）
    /// </summary>
    static class UI
    {
        /// <summary>
        /// プログラムと同じようにメイン画面を開き、中のメニューを返す
        /// </summary>
        public static FormMenu OpenMenu()
        {
            new FormMain().Show();
            return FormMenu.FormMenuInstance;
        }

        /// <summary>
        /// fixtures の指定フォルダを選んで取り込み、最後のメッセージを返す
        /// </summary>
        public static string Import(FormMenu menu, string folder)
        {
            // The current directory is process-wide, so it stays on this fixture folder after the
            // import.
            Environment.CurrentDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fixtures", folder);
            return Click(menu, "btM_Import");
        }

        /// <summary>
        /// 取得データの行を「値|値|…」の文字列にして並べ替えて返す
        /// </summary>
        public static string[] Rows()
        {
            DataTable dt = FormMain.FormMainInstance.ReadDataBase("SELECT * FROM 取得データ");
            // An ordinal sort makes the result independent of database row order: rows "b|1" and
            // "a|2" come back as "a|2", "b|1".
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(r => r, StringComparer.Ordinal).ToArray();
        }

        public static string[] Columns()
        {
            DataTable dt = FormMain.FormMainInstance.ReadDataBase("SELECT * FROM 取得データ");
            return dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested children too, and Single throws unless exactly one control has the
            // name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// ボタンを押し、開いたメッセージボックスの文を返す（フォルダ選択はOKで閉じる）
        /// </summary>
        public static string Click(Form form, string button, bool acceptFolder = true)
        {
            // 取込みは別スレッドで動くので、OKのときは最後のメッセージまで待つ
            return Answer(() => Find<Button>(form, button).PerformClick(), acceptFolder, acceptFolder);
        }

        /// <summary>
        /// 操作を実行し、開いたダイアログはOK（accept）かキャンセルで閉じ、メッセージボックスの文を返す
        /// </summary>
        public static string Answer(Action action, bool accept = true, bool wait = false)
        {
            string message = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires while a modal dialog
            // runs its own message loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Snapshot first, because closing forms changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Type t = f.GetType();
                    if (t.Name == "MessageBoxForm" && message == null)
                    {
                        message = (string)t.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (t.Namespace == "System.Windows.Forms" && f.AcceptButton != null && f.Visible)
                    {
                        (accept ? f.AcceptButton : f.CancelButton).PerformClick();
                    }
                }
            };
            timer.Start();
            action();
            // With wait false the limit is already past, so no extra pumping happens. With wait
            // true it pumps for up to 30 seconds until a message appears.
            DateTime limit = DateTime.Now.AddSeconds(wait ? 30 : 0);
            while (message == null && DateTime.Now < limit)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            timer.Stop();
            return message;
        }
    }
}
