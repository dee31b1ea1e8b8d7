using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Steel_Joiner.Tests
{
    /// <summary>
    /// テストから画面を操作するための補助（モーダルなダイアログはここで閉じる）
    /// </summary>
    static class UI
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// ボタンを押し、開いたメッセージボックスの文を返す（フォルダ選択はOKで閉じる）
        /// </summary>
        public static string Click(Form form, string button, bool acceptFolder = true)
        {
            string message = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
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
                        (acceptFolder ? f.AcceptButton : f.CancelButton).PerformClick();
                    }
                }
            };
            timer.Start();
            Find<Button>(form, button).PerformClick();
            DateTime limit = DateTime.Now.AddSeconds(30);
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
