/*
 * Imports Excel workbooks from a chosen folder into one database table named 取得データ, using the
 * settings on this form. btM_Import_Click checks the row range, asks for a folder, shows the
 * progress form and starts Thread_Import on a new thread. Thread_Import filters files by name
 * pattern and, optionally, by a cell's text. It requires every file to report the same column
 * count, and can drop and recreate the table with header names plus optional fixed columns. It
 * then calls ExcelDataRead for each file to insert rows. Fields hold the folder, column count and
 * progress shared between the worker and the Invoke callbacks that update FormProgres.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ExcelDataReader;
using nordaZa;
using System.IO;
using System.Threading;
using System.Data.SqlClient;

namespace SaiChecker
{
    public partial class FormMenu : Form
    {
        // 子フォームをシングルトンにするためのもの------

        // 自分自身を保持するスタティックフィールドの宣言

        private static FormMenu _FormMenuInstance;

        // プロパティでアクセス

        public static FormMenu FormMenuInstance
        {
            // getオンリーならインスタンス一つ
            get { return _FormMenuInstance; }
            // 都度作る場合はsetが必要
            set { _FormMenuInstance = value; }
        }

        /// <summary>
        /// Set by btM_Import_Click before its empty check and read by Thread_Import on the worker
        /// thread.
        /// </summary>
        string thread_FldName = "";
        /// <summary>
        /// Total number of files to import; shown as the denominator by CallBack_FileCount.
        /// </summary>
        int fileCount;
        /// <summary>
        /// One-based number of the file being imported, incremented before each ExcelDataRead call.
        /// </summary>
        int fileProgres;
        /// <summary>
        /// Taken from Reader.RowCount when a file is opened, so it reflects the sheet the reader
        /// starts on.
        /// </summary>
        long thread_RowCount;
        /// <summary>
        /// One-based row number within the current sheet, counting the skipped leading rows too.
        /// </summary>
        long thread_Progres;
        /// <summary>
        /// Reset to false by Thread_Import before the file loop. ExcelDataRead checks it at every
        /// cell and returns early when it is true, and the final message then reports the import as
        /// unfinished. It is public, so it can be set from outside this class.
        /// </summary>
        public bool isCansel;
        /// <summary>
        /// Column count that ExcelDataRead reads up to. It is set from the common file column
        /// count, but ExcelHeaderRead overwrites it with the FieldCount of the header sheet it
        /// reads.
        /// </summary>
        int headerCount;

        /// <summary>
        /// Signature of the parameterless callbacks passed to Invoke, so that the progress text
        /// boxes are written on the UI thread.
        /// </summary>
        delegate void SetTextCallback();

        public FormMenu()
        {
            InitializeComponent();
            // Publishes this form through the static property; a later construction replaces the
            // stored instance.
            FormMenuInstance = this;
        }

        private void btM_Import_Click(object sender, EventArgs e)
        {
            //取込み範囲のミス防止
            if (this.chk_Set_EndRow.Checked == true)
            {
                // Both numbers are one-based rows counted from the top of the sheet. With a start
                // row of 5 and an end row of 3 the import is refused, while an end row equal to
                // the start row still imports exactly that one row.
                if ((int)num_Set_EndRow.Value < (int)num_Set_DataRow.Value)
                {
                    MessageBox.Show("データ終了行は開始行より大きい値を入力してください。");
                    return;
                }
            }
            //フォルダを選択する
            nordaZa.FileReadWrite frw = new nordaZa.FileReadWrite();
            // An empty path means no folder was chosen, and the method returns before the progress
            // form appears.
            string fldName = frw.FoldaSelect(this);
            thread_FldName = fldName;
            if (fldName == "")
            {
                return;
            }
            // The progress form is shown from the UI thread before the worker starts, because the
            // worker only updates its text boxes through Invoke.
            FormProgres.FormProgresInstance.Show();
            FormProgres.FormProgresInstance.Activate();
            //取込み中のエラーでスレッドごと落ちないよう、知らせて中止する
            Thread thre = new Thread(new ThreadStart(() =>
            {
                // Any exception from Thread_Import or the Excel helpers ends up here and is shown
                // as a message. An unhandled exception on a thread would otherwise terminate the
                // whole process.
                try
                {
                    Thread_Import();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("取込み中にエラーが発生したため、処理を中止しました。" + "\n" + ex.Message);
                }
            }));
            // The thread is not joined, so this handler returns at once and the menu stays
            // responsive while the import runs.
            thre.Start();
        }


        /// <summary>
        /// Runs on the worker thread and works in stages: collect matching files, filter them,
        /// check that their column counts match, optionally rebuild the table, then insert each
        /// file's rows.
        /// </summary>
        private void Thread_Import()
        {
            //取込むファイル郡を正しく取得しているかどうかのチェック
            string ref_fileName = "*.xls*";
            if (this.txt_Set_FileName.Text != "")
            {
                // The typed name gets ".xls*" appended. For example "report*" becomes
                // "report*.xls*", which matches both .xls and .xlsx; an empty box keeps "*.xls*".
                ref_fileName = this.txt_Set_FileName.Text + ".xls*";
            }
            //フォルダ内の全ファイル郡をリストアップする
            DirectoryInfo FldInfo = new DirectoryInfo(thread_FldName);
            FileInfo[] ref_AllFileList;
            if (chk_Set_Subfolda.Checked == true)
            {
                ref_AllFileList = FldInfo.GetFiles(ref_fileName, SearchOption.AllDirectories);
            }
            else
            {
                ref_AllFileList = FldInfo.GetFiles(ref_fileName, SearchOption.TopDirectoryOnly);
            }
            //最終的に、取込む対象のファイル郡リスト
            List<FileInfo> fileList = new List<FileInfo>();
            //該当のフォルダ内のファイル郡のうち、条件に合うものをリストにする
            if (this.txt_Set_TextValue.Text != "")
            {
                // ExcelCheckedRead opens every candidate file, so a file that cannot be read here
                // aborts the whole import through the thread's catch.
                foreach (FileInfo fi in ref_AllFileList)
                {
                    if (this.ExcelCheckedRead(fi.FullName))
                    {
                        fileList.Add(fi);
                    }
                }
            }
            else
            {
                foreach (FileInfo fi in ref_AllFileList)
                {
                    fileList.Add(fi);
                }
            }
            // Nothing left after filtering, so no table is touched.
            if (fileList.Count == 0)
            {
                MessageBox.Show("対象ファイルが見つかりませんでした。");
                return;
            }
            //ファイルの中身を確認し、列の個数がバラバラすぎる場合は警告を発知して止める
            int colcnt = 0;
            // The first file sets colcnt and every later file must match it. Counts of 5, 5 and 6
            // stop the import at the third file.
            foreach (FileInfo fi in fileList)
            {
                int ref_rtn = this.ExcelCountColRead(fi.FullName);
                // A result of 0 means ExcelCountColRead already showed its own message, so the
                // import stops silently here.
                if (ref_rtn == 0)
                {
                    return;
                }
                if (colcnt > 0)
                {
                    if (colcnt != ref_rtn)
                    {
                        MessageBox.Show("フォルダ内に異なるパターンのファイルを検出しました。" + "\n" +
                            "禁則設定で、同種のファイル名を設定するか、" + "\n" +
                            "特定のセルの共通ワードを設定してください。");
                        return;
                    }
                }
                colcnt = ref_rtn;
            }
            this.headerCount = colcnt;
            // Only in this branch is the table dropped and recreated; otherwise rows are appended
            // to the existing table, and the header settings are not used.
            if (this.chk_Set_Clear.Checked == true)
            {
                string qry_isTableExists = "SELECT COUNT(*) FROM sqlite_master WHERE TYPE = 'table' AND name = '取得データ'";
                // The query counts tables with this name in sqlite_master, so any non-zero result
                // means the table already exists.
                if (FormMain.FormMainInstance.CommandDataBase(qry_isTableExists) != 0)
                {
                    FormMain.FormMainInstance.UpdateDataBase("DROP TABLE 取得データ");
                }

                string headerClm = "";

                if (this.rd_Set_HeaderType2.Checked == true)
                {
                    //ファイルからヘッダー情報を取得する
                    if (this.txt_Set_Header.Text == "")
                    {
                        MessageBox.Show("ヘッダーテキストにヘッダー名を入力してください。");
                    }
                    // The widest column count across all files; a file whose ExcelCountColRead
                    // fails here contributes 0 and does not stop the loop.
                    int tmpcol = 0;
                    foreach (FileInfo fi in fileList)
                    {
                        int ref_rtn = this.ExcelCountColRead(fi.FullName);
                        if (tmpcol < ref_rtn)
                        {
                            tmpcol = ref_rtn;
                        }
                    }
                    string ref_hed = "";
                    // Names are built from 0-based column indexes. With a header start column of
                    // 2, a width of 4 and the text "タイトル", the names are "タイトル1", "タイトル2" and
                    // "タイトル3", each double-quoted by SqlIdent.
                    for (int i = (int)this.num_Set_HeaderCol.Value - 1; i < tmpcol; i++)
                    {
                        ref_hed = ref_hed + SqlIdent(this.txt_Set_Header.Text + i.ToString()) + ", ";
                    }
                    //最後のスペースの削除
                    ref_hed = ref_hed.TrimEnd(' ');
                    //最後のカンマの削除
                    ref_hed = ref_hed.TrimEnd(',');
                    headerClm = ref_hed;
                }
                else
                {
                    // The header comes from the first file whose header row yields any text; the
                    // remaining files are not checked.
                    foreach (FileInfo fi in fileList)
                    {
                        //ファイルからヘッダー情報を取得する
                        string ref_h = this.ExcelHeaderRead(fi.FullName);
                        if (ref_h != "")
                        {
                            headerClm = ref_h;
                            break;
                        }
                    }
                }
                //ヘッダー作れなかったら止める
                if (headerClm == "")
                {
                    MessageBox.Show("指定ファイルのヘッダ情報が見つかりませんでした。処理を中止します。");
                    return;
                }
                // This is the marker string ExcelHeaderRead returns when two header cells share a
                // name.
                if (headerClm == "ヘッダー重複")
                {
                    MessageBox.Show("ヘッダーテキストに重複が見つかりました。ヘッダー行が間違えていませんか？\n「連番を付加して作成」を選択して、仮のヘッダーを作成することで回避できます。");
                    return;
                }

                //固定値の絡みのなんかあったら挿入しとく。
                if (this.chkFixed.Checked == true)
                {
                    // Before the column is added, every sheet of every file must have a non-empty
                    // value at the chosen cell. GetExcelText reopens the file for each sheet.
                    if (chk_Set_Add1.Checked == true)
                    {
                        if (this.txtFixedHeader.Text == "")
                        {
                            MessageBox.Show("追加する固定列のヘッダー名Aが空白です。");
                            return;
                        }
                        else
                        {
                            foreach (FileInfo fi in fileList)
                            {
                                FileStream stream = File.Open(fi.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                                var Reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream, new ExcelReaderConfiguration()
                                { FallbackEncoding = Encoding.GetEncoding("Shift_JIS") });
                                // This reader is used only to count the sheets and step through
                                // them; the cell itself is read by GetExcelText.
                                for (int i = 0; i < Reader.ResultsCount; i++)
                                {
                                    if (this.GetExcelText(fi.FullName, i, (int)this.num_AddCol.Value, (int)this.num_AddRow.Value) == "")
                                    {
                                        MessageBox.Show("追加する固定データが空っぽです。対象のセルの位置を確かめてください。" + "\n" +
                                            "ファイル名:" + fi.Name + "\n" +
                                            "シートインデックス" + i.ToString());
                                        stream.Dispose();
                                        Reader.Dispose();
                                        return;
                                    }
                                    Reader.NextResult();
                                }
                                stream.Dispose();
                                Reader.Dispose();
                            }

                            // The extra names are appended in the order cell value, シート名, ファイル名.
                            // ExcelDataRead appends its extra values in the same order, so the
                            // columns and values line up.
                            headerClm = headerClm + "," + SqlIdent(this.txtFixedHeader.Text);
                        }
                    }
                    if (chk_Set_Add2.Checked == true) //シート名
                    {
                        headerClm = headerClm + ",シート名";
                    }
                    if (chk_Set_Add3.Checked == true) //ファイル名
                    {
                        headerClm = headerClm + ",ファイル名";
                    }
                }

                //カラム情報は固定
                string colstr1 = "CREATE TABLE IF NOT EXISTS 取得データ(" + headerClm + ")";
                // Runs right after the optional DROP, so the table is created with exactly the
                // header list built above.
                FormMain.FormMainInstance.UpdateDataBase(colstr1);
            }
            Console.WriteLine("ヘッダ数" + headerCount.ToString());
            this.fileCount = fileList.Count;
            this.fileProgres = 0;
            isCansel = false;
            foreach (FileInfo fi in fileList)
            {
                this.fileProgres = this.fileProgres + 1;
                // Invoke blocks the worker until the UI thread has written "n/total".
                this.Invoke(new SetTextCallback(this.CallBack_FileCount));
                this.ExcelDataRead(fi.FullName);
            }
            // isCansel stays false unless it is set from elsewhere during the loop.
            if (isCansel == false)
            {
                MessageBox.Show("完了");
            }
            else
            {
                MessageBox.Show("処理は未完了のまま終了しました。");
            }

        }

        /// <summary>
        /// フォーム上にUIを表示するコールバック
        /// </summary>
        void CallBack_FileCount()
        {
            // For example, the third of ten files shows "3/10".
            FormProgres.FormProgresInstance.textBox1.Text = fileProgres.ToString() + "/" + this.fileCount.ToString();
        }
        void CallBack_ReadCount()
        {
            // Shows the current one-based row against the row count taken when the file was
            // opened.
            FormProgres.FormProgresInstance.textBox2.Text = thread_Progres.ToString() + "/" + this.thread_RowCount.ToString();
        }

        /// <summary>
        /// SQLの文字列リテラル用に値をエスケープする
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles single quotes so the value can sit inside '...'; for example O'Neil becomes
            // O''Neil. Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// SQLの列名として使えるように引用符で囲む
        /// </summary>
        private static string SqlIdent(string name)
        {
            // Wraps the name in double quotes and doubles any inner ones, so a"b becomes "a""b".
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// エクセルファイルを開き、データをデータベースへ挿入する
        /// </summary>
        /// <param name="fileName"></param>
        private void ExcelDataRead(string fileName)
        {
            // FileShare.ReadWrite lets the file be opened even while another process still has it
            // open for writing.
            FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var Reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream, new ExcelReaderConfiguration()
            { FallbackEncoding = Encoding.GetEncoding("Shift_JIS") });
            try
            {
                this.thread_Progres = 0;
                this.thread_RowCount = Reader.RowCount;

                // The form's values are 1-based; these are the 0-based row and column indexes used
                // by the reader.
                int startRow = (int)this.num_Set_DataRow.Value - 1;
                int startCol = (int)this.num_Set_DataCol.Value - 1;

                for (int i = 0; i < Reader.ResultsCount; i++)
                {
                    // With a start sheet of 2 and an end sheet of 3, indexes 1 and 2 are read.
                    // Other sheets are stepped over with NextResult so that the index i stays in
                    // step with the reader.
                    if (this.rd_Set_SheetSel.Checked == true) //特定のシートのみ取込む場合の処理
                    {
                        //対象シート外のシートを飛ばす。
                        if (i < ((int)this.num_Set_StartSheet.Value - 1))
                        {
                            Reader.NextResult();
                            continue;
                        }
                        //対象シート外のシートを飛ばす。
                        if (i > ((int)this.num_Set_EndSheet.Value - 1))
                        {
                            Reader.NextResult();
                            continue;
                        }
                    }
                    // Counts every row read from this sheet, starting at 0 and including the rows
                    // before the data start row.
                    long xls_cnt = 0;
                    //着目してるシートから取得する
                    while (Reader.Read())
                    {
                        //指定終了行以上の場合は終わる。
                        if (this.chk_Set_EndRow.Checked == true)
                        {
                            // Stops once the count reaches the end row number. With both the start
                            // and end rows at 2, row index 1 is inserted and the sheet ends on the
                            // next read.
                            if ((int)this.num_Set_EndRow.Value <= xls_cnt)
                            {
                                break;
                            }
                        }
                        //進捗表示
                        this.thread_Progres = xls_cnt + 1;
                        // Runs once per row and blocks the worker until the UI has been updated.
                        this.Invoke(new SetTextCallback(this.CallBack_ReadCount));

                        //最初の行目は除き、データ登録を行う
                        if (xls_cnt < startRow)
                        {
                            xls_cnt++;
                            continue;
                        }
                        else
                        {
                            //列数の数だけ文字列を結合し、VALUESの値として渡す
                            string ref_value = "";
                            bool blankFlg = true;

                            // Reads columns startCol through headerCount-1. With startCol 1 and
                            // headerCount 5 that is four values, each written as 'v', to match the
                            // header columns.
                            for (int j = startCol; j < this.headerCount; j++)
                            {
                                // A row stays blank only if every read cell is null.
                                if (Reader.GetValue(j) != null)
                                {
                                    blankFlg = false;
                                }
                                // Returns without an exception, so Thread_Import moves on to the
                                // next file, which returns here again at its first data cell while
                                // the flag stays true.
                                if (this.isCansel == true)
                                {
                                    stream.Dispose();
                                    Reader.Dispose();
                                    return;
                                }
                                ref_value = ref_value + "'" + SqlText(Reader.GetValue(j)) + "', ";

                            }


                            if (this.chkFixed.Checked == true)
                            {
                                if (this.chk_Set_Add1.Checked == true) //セルの値
                                {
                                    // Reopens the file for every row to fetch the same cell of
                                    // sheet i.
                                    string ref_t = GetExcelText(fileName, i, (int)this.num_AddCol.Value, (int)this.num_AddRow.Value);
                                    ref_value = ref_value + "'" + SqlText(ref_t) + "', ";
                                }
                                if (this.chk_Set_Add2.Checked == true) //シート名
                                {
                                    string ref_t = Reader.Name.ToString();
                                    ref_value = ref_value + "'" + SqlText(ref_t) + "', ";
                                }
                                if (this.chk_Set_Add3.Checked == true) //ファイル名
                                {
                                    string ref_t = System.IO.Path.GetFileName(fileName);
                                    // The file name is the last possible value, so it is appended
                                    // without a trailing comma.
                                    ref_value = ref_value + "'" + SqlText(ref_t) + "' ";
                                }
                            }
                            ref_value = ref_value.TrimEnd(' ');
                            ref_value = ref_value.TrimEnd(',');


                            //次の行を取りにいく前に、このデータを挿入する
                            //空白行を除外しない場合はそのまま
                            //空白行も除外したい場合は、エラーにはならないので空白行は消える。
                            if ((blankFlg == false) || (this.chk_SetNoNull.Checked == false))
                            {
                                string qry = "INSERT INTO 取得データ VALUES (" + ref_value + ")";
                                FormMain.FormMainInstance.UpdateDataBase(qry);
                            }
                            xls_cnt++;
                        }
                    }
                    // Moves to the next sheet so that it matches the next value of i.
                    Reader.NextResult();

                }
            }
            catch
            {
                //読込みや挿入で失敗しても、ファイルを閉じてから呼び出し元へ返す
                stream.Dispose();
                // After the file is closed, the exception is rethrown so that the thread's catch
                // in btM_Import_Click reports it.
                Reader.Dispose();
                throw;
            }
            stream.Dispose();
            Reader.Dispose();
        }
        /// <summary>
        /// エクセルファイルを開き、禁則の条件として入力しているテキストが存在しているか検索する
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private bool ExcelCheckedRead(string fileName)
        {
            FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var Reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream, new ExcelReaderConfiguration()
            { FallbackEncoding = Encoding.GetEncoding("Shift_JIS") });
            try
            {
                // The 1-based position of the cell that must contain the filter text.
                int startCol = (int)this.num_Set_TextCol.Value - 1;
                int startRow = (int)this.num_Set_TextRow.Value - 1;

                for (int i = 0; i < Reader.ResultsCount; i++)
                {
                    long xls_cnt = 0;
                    //シートの1行ごとのループ
                    while (Reader.Read())
                    {
                        // The cell is compared as text as soon as its row is reached: a match
                        // returns true, any other value returns false. A numeric cell 5 therefore
                        // matches the filter "5".
                        if (xls_cnt == startRow)
                        {
                            object colval = Reader.GetValue(startCol);
                            if (this.txt_Set_TextValue.Text != Convert.ToString(colval))
                            {
                                stream.Dispose();
                                Reader.Dispose();
                                return false;
                            }
                            //指定のシートの、行の、列の値が指定テキストと一致するかどうか
                            stream.Dispose();
                            Reader.Dispose();
                            return true;
                        }
                        xls_cnt++;
                    }
                }
            }
            catch
            {
                //読込みで失敗しても、ファイルを閉じてから呼び出し元へ返す
                stream.Dispose();
                Reader.Dispose();
                throw;
            }
            stream.Dispose();
            Reader.Dispose();
            // Reached when no target row was found, so the file is excluded.
            return false;
        }




        /// <summary>
        /// エクセルファイルから最大列数を取得する
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private int ExcelCountColRead(string fileName)
        {
            try
            {
                FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                var Reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream, new ExcelReaderConfiguration()
                { FallbackEncoding = Encoding.GetEncoding("Shift_JIS") });

                // The column count of the sheet the reader starts on; other sheets are not
                // consulted.
                int ref_colcnt = Reader.FieldCount;

                stream.Dispose();
                Reader.Dispose();

                return ref_colcnt;
            }
            catch
            {
                // Every failure is reported as a locked file and returns 0, which Thread_Import's
                // first check treats as a reason to stop.
                MessageBox.Show("エクセル側でファイルがロックされています。" + "\n" +
                    "ファイルを閉じてからもう一度ファイルの取込みを行ってください。");
                return 0;
            }
        }

        /// <summary>
        /// エクセルファイルから、指定のシートの、指定のセルの値を取得する
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetExcelText(string fileName, int s, long c, long r)
        {
            FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var Reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream, new ExcelReaderConfiguration()
            { FallbackEncoding = Encoding.GetEncoding("Shift_JIS") });
            //セル値は、1始まりで表示しているとして
            int startCol = (int)this.num_AddCol.Value - 1;
            int startRow = (int)this.num_AddRow.Value - 1;



            for (int i = 0; i < Reader.ResultsCount; i++)
            {
                //シートを移動する
                for (int t = 0; t < s; t++)
                {
                    Reader.NextResult();
                }

                long xls_cnt = 0;

                while (Reader.Read())
                {
                    //指定行までは飛ばす
                    if (xls_cnt < startRow)
                    {

                        xls_cnt++;
                        continue;
                    }
                    else
                    {
                        object ref_value = Reader.GetValue(startCol);
                        // An empty cell is returned as "", which Thread_Import's check treats as
                        // missing fixed data.
                        if (ref_value == null)
                        {
                            ref_value = "";
                        }
                        stream.Dispose();
                        Reader.Dispose();
                        //取得して列の中身を渡す
                        return ref_value.ToString();
                    }

                }

            }
            // Reached when no pass over the sheets got to the target row, so the caller receives
            // "".
            stream.Dispose();
            Reader.Dispose();
            return "";
        }
        /// <summary>
        /// エクセルファイルから、ヘッダーのテキストを取得する
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string ExcelHeaderRead(string fileName)
        {
            string ref_head = "";

            FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var Reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream, new ExcelReaderConfiguration()
            { FallbackEncoding = Encoding.GetEncoding("Shift_JIS") });

            // The 1-based header position from the form, converted to 0-based indexes.
            int startCol = (int)this.num_Set_HeaderCol.Value - 1;
            int startRow = (int)this.num_Set_HeaderRow.Value - 1;

            List<string> target = new List<string>();

            for (int i = 0; i < Reader.ResultsCount; i++)
            {
                // Sheet limits are applied the same way as in ExcelDataRead, so the header comes
                // from the first sheet in range that reaches the header row.
                if (this.rd_Set_SheetSel.Checked == true) //特定のシートのみ取込む場合の処理
                {
                    //対象シート外のシートを飛ばす。
                    if (i < ((int)this.num_Set_StartSheet.Value - 1))
                    {
                        Reader.NextResult();
                        continue;
                    }
                    //対象シート外のシートを飛ばす。
                    if (i > ((int)this.num_Set_EndSheet.Value - 1))
                    {
                        Reader.NextResult();
                        continue;
                    }
                }

                long xls_cnt = 0;

                while (Reader.Read())
                {
                    //ヘッダー行までは飛ばす
                    if (xls_cnt < startRow)
                    {
                        xls_cnt++;
                        continue;
                    }
                    else
                    {
                        //列数の数だけヘッダー名を結合する
                        string ref_th = "";
                        int _hcount = Reader.FieldCount;
                        // Overwrites the shared column count with this sheet's width, which
                        // ExcelDataRead then uses as its column limit.
                        this.headerCount = _hcount;
                        Console.WriteLine(startRow.ToString() + ":" + _hcount.ToString());
                        for (int j = startCol; j < Reader.FieldCount; j++)
                        {
                            object _head = Reader.GetValue(j);
                            // An empty header cell is named "タイトル" plus its 0-based index, for
                            // example "タイトル3" for column index 3.
                            if (Reader.GetValue(j) == null)
                            {
                                _head = "タイトル" + j.ToString();
                            }
                            // A linear scan over the names collected so far. Two cells reading
                            // "名前" make the method return the duplicate marker instead of a list.
                            foreach (string tmp in target)
                            {
                                if (tmp == _head.ToString())
                                {
                                    stream.Dispose();
                                    Reader.Dispose();
                                    return "ヘッダー重複";
                                }
                            }

                            target.Add(_head.ToString());

                            // Each name is wrapped in single quotes after SqlText escaping and
                            // joined with ", ".
                            ref_th = ref_th + "'" + SqlText(_head) + "', ";
                        }

                        ref_th = ref_th.TrimEnd(' ');
                        ref_th = ref_th.TrimEnd(',');
                        ref_head = ref_th;


                        stream.Dispose();
                        Reader.Dispose();

                        //取得して列の中身を渡す
                        return ref_head;
                    }



                }

            }

            stream.Dispose();
            Reader.Dispose();
            // No sheet in range reached the header row, so an empty string is returned and
            // Thread_Import tries the next file.
            return ref_head;
        }





        private void btM_Open_Seihin_Click(object sender, EventArgs e)
        {
            // The message box is modal, so the data form is created only after it is closed.
            MessageBox.Show("取り込んだデータが大きい場合は、表示するまで時間がかかります。");
            this.btM_Open_Seihin.Enabled = false;
            FormData fData = new FormData();
            // The new form is attached to FormMain through the static FormDataInstance, not
            // through the local fData reference.
            FormData.FormDataInstance.MdiParent = FormMain.FormMainInstance;
            fData.Show();
            // The button is disabled only while this handler runs.
            this.btM_Open_Seihin.Enabled = true;
        }



        private void btExit_Click(object sender, EventArgs e)
        {
            // Exit ends the application's message loops; the import thread is a foreground thread,
            // so a running import can keep the process alive.
            Application.Exit();
        }

        private void chk_Set_Clear_CheckedChanged(object sender, EventArgs e)
        {
            // Header settings are used only when the table is rebuilt, so their group is enabled
            // only while this box is checked.
            if (chk_Set_Clear.Checked == true)
            {
                groupBox1.Enabled = true;
                return;
            }
            groupBox1.Enabled = false;
        }

        private void chk_Set_EndRow_CheckedChanged(object sender, EventArgs e)
        {
            // The end-row value is used only while this box is checked, so the field is enabled to
            // match.
            if (chk_Set_EndRow.Checked == true)
            {
                this.num_Set_EndRow.Enabled = true;
                return;
            }
            this.num_Set_EndRow.Enabled = false;
        }

        private void num_Set_HeaderCol_ValueChanged(object sender, EventArgs e)
        {
            // The data start column follows the header start column, so each inserted row supplies
            // as many values as there are header columns. The data column control is disabled in
            // the designer, so this is how it changes.
            num_Set_DataCol.Value = num_Set_HeaderCol.Value;
        }

        private void chkFixed_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed-data options are read only when this box is checked, so their group is
            // enabled to match.
            if (chkFixed.Checked == true)
            {
                gpFix.Enabled = true;
            }
            else
            {
                gpFix.Enabled = false;
            }
        }

        private void rd_Set_SheetSel_CheckedChanged(object sender, EventArgs e)
        {
            // The start and end sheet numbers apply only in sheet-selection mode, so their group
            // is enabled only then.
            if (rd_Set_SheetSel.Checked == true)
            {
                this.gp_SetSheet.Enabled = true;
            }
            else
            {
                this.gp_SetSheet.Enabled = false;
            }
        }
    }
}
