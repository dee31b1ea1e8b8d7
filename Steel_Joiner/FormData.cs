/*
 * Shows the imported data table in a read-only grid that fills the window. On load it asks the
 * main form whether the SQLite table 取得データ exists and binds the grid only when it does.
 */
using System;
using System.Windows.Forms;

namespace SaiChecker
{
    public partial class FormData : Form
    {
        // 子フォームをシングルトンにするためのもの------

        // 自分自身を保持するスタティックフィールドの宣言

        private static FormData _FormDataInstance;

        // プロパティでアクセス

        public static FormData FormDataInstance
        {
            get { return _FormDataInstance; }
            set { _FormDataInstance = value; }
        }

        public FormData()
        {
            InitializeComponent();
            FormDataInstance = this;
        }

        private void FormData_Load(object sender, EventArgs e)
        {
            //取込み前はテーブルが無いので空のまま表示する
            string qry_isTableExists = "SELECT COUNT(*) FROM sqlite_master WHERE TYPE = 'table' AND name = '取得データ'";
            // COUNT(*) on sqlite_master is 0 before the first import, so the grid then stays
            // unbound and shows no rows.
            if (FormMain.FormMainInstance.CommandDataBase(qry_isTableExists) != 0)
            {
                this.dataGridView1.DataSource = FormMain.FormMainInstance.ReadDataBase("SELECT * FROM 取得データ");
            }
        }
    }
}
