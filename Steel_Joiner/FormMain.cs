/*
 * Hosts the application as an MDI parent and opens the menu as its child on load. It gives the
 * other forms three database helpers: a scalar query returned as int, a non-query statement, and a
 * query filled into a DataTable. Each helper works on its own new connection to Steel_Joiner.db
 * beside the executable. Other forms reach these helpers through the static instance set in the
 * constructor, so a FormMain must exist before they call them.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace SaiChecker
{
    public partial class FormMain : Form
    {
        // 親フォームをシングルトンにするためのもの------

        // 自分自身を保持するスタティックフィールドの宣言

        private static FormMain _FormMainInstance;

        // プロパティでアクセス

        public static FormMain FormMainInstance
        {
            get { return _FormMainInstance; }
            set { _FormMainInstance = value; }
        }

        //データベースは実行ファイルと同じフォルダに置く（再起動後も追記できるように）
        string connectionString = "Data Source=" + Path.Combine(Application.StartupPath, "Steel_Joiner.db");

        public FormMain()
        {
            InitializeComponent();
            // Each new FormMain replaces this reference, so callers always use the most recently
            // constructed main form.
            FormMainInstance = this;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            //メニューを子フォームとして表示する
            FormMenu fMenu = new FormMenu();
            fMenu.MdiParent = this;
            fMenu.Show();
        }

        /// <summary>
        /// クエリを実行し、結果の先頭の値を数値で返す
        /// </summary>
        /// <param name="qry"></param>
        /// <returns></returns>
        public int CommandDataBase(string qry)
        {
            using (SQLiteConnection con = new SQLiteConnection(connectionString))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(qry, con))
                {
                    // ExecuteScalar returns null when the query yields no rows, and
                    // Convert.ToInt32 turns null into 0. The COUNT check in FormData therefore
                    // reads 0 or 1.
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// 更新系のクエリを実行する
        /// </summary>
        /// <param name="qry"></param>
        public void UpdateDataBase(string qry)
        {
            using (SQLiteConnection con = new SQLiteConnection(connectionString))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(qry, con))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// クエリの結果を表で返す
        /// </summary>
        /// <param name="qry"></param>
        /// <returns></returns>
        public DataTable ReadDataBase(string qry)
        {
            DataTable dt = new DataTable();
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(qry, connectionString))
            {
                // The adapter is built from a connection string, so Fill opens and closes its own
                // connection and no connection outlives the call.
                adapter.Fill(dt);
            }
            return dt;
        }
    }
}
