/*
 * Moves text between files and WinForms controls: lines are read into a ListBox, a List<string>
 * or, split on commas, into a DataGridView, and grid or list contents are written back as UTF-8
 * lines. Two lookup methods scan a comma-separated file top to bottom and return one field from
 * the first line whose key fields match. The class keeps no fields, so each method that reads or
 * writes a file opens and closes it within the call, and calls can come in any order. The methods
 * that write into a separate folder argument fall back to the current directory after a message
 * box, and the dialog helpers return an empty string on cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace nordaZa
{
    public class FileReadWrite
    {
        /// <summary>
        /// テキストファイルを開いてリストボックスに表示　UTF8以外は文字化け
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="listbox"></param>
        public void OpenFile_To_ListBox(string fileName, ListBox listbox)
        {
            try
            {
                // Any exception while opening or reading, such as a missing file, is caught below
                // and only shown in a message box, so the caller gets no signal and the listbox
                // keeps the lines added before the failure.
                System.IO.StreamReader sr = new System.IO.StreamReader(fileName, System.Text.Encoding.GetEncoding("UTF-8"));

                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // Only truly empty lines are skipped; a line of spaces is still added. Items
                    // are appended after whatever the listbox already holds.
                    if (line != "")
                    {
                        listbox.Items.Add(line);
                    }
                }

                sr.Close();
                sr.Dispose();


            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// リストデータをファイルに書き込む
        /// </summary>
        /// <param name="listbox"></param>
        /// <param name="filePath"></param>
        public void SaveListBox(ListBox listbox, string filePath)
        {
            // The false argument overwrites any existing file. Each item is cast to string by the
            // foreach, so a listbox holding non-string objects throws InvalidCastException, and
            // nothing here catches it.
            using (StreamWriter sw = new StreamWriter(filePath, false, System.Text.Encoding.GetEncoding("UTF-8")))
            {
                foreach (string s in listbox.Items)
                {
                    sw.WriteLine(s);
                }
            }
        }

        /// <summary>
        /// テキストから配列にデータを格納
        /// </summary>        
        /// <param name="list"></param>
        /// <param name="filename"></param>
        public void ReadToList(List<string> list, string filename)
        {
            //例外処理なし

            using (FileStream fi = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // No encoding is given, so the reader uses UTF-8 unless a byte-order mark says
                // otherwise. FileShare.ReadWrite lets the file be read while another process still
                // has it open for writing.
                using (StreamReader sr = new StreamReader(fi))
                {
                    while (sr.Peek() != -1)
                    {
                        // Every line is appended, empty ones included, unlike OpenFile_To_ListBox;
                        // the list is not cleared first.
                        list.Add(sr.ReadLine());
                        
                    }
                }
            }
        }

        /// <summary>
        /// テキストをさらいながら指定したIndexから値を取得
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="setText"></param>
        /// <param name="setIndex"></param>
        /// <param name="getIndex"></param>
        /// <returns></returns>
        public string GetDataFromCSV(string filename, string setText, int setIndex, int getIndex)
        {
            // Scans lines in order and returns field getIndex of the first line whose field
            // setIndex equals setText exactly, case included. Example: with the line
            // "A01,North,5", setText "A01", setIndex 0 and getIndex 2 return "5". A line with too
            // few fields for either index throws IndexOutOfRangeException out of the method.
            using (FileStream fi = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (StreamReader sr = new StreamReader(fi))
                {                    
                    while (sr.Peek() != -1)
                    {
                        string tmpStr = sr.ReadLine();
                        string[] datArr = tmpStr.Split(',');
                        if (datArr[setIndex] == setText)
                        {
                            return datArr[getIndex];                          
                        }
                    }
                    
                }
            }
            // Reached only when no line matched; callers cannot tell this from a matching line
            // whose wanted field is empty.
            return "";
        }

        /// <summary>
        /// ２条件揃ってる行のデータを返り値にする
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="setText1"></param>
        /// <param name="setIndex1"></param>
        /// <param name="setText2"></param>
        /// <param name="setIndex2"></param>
        /// <param name="getIndex"></param>
        /// <returns></returns>
        public string GetWDataFromCSV(string filename, string setText1, int setIndex1,
                                             string setText2, int setIndex2,int getIndex)
        {
            using (FileStream fi = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (StreamReader sr = new StreamReader(fi))
                {
                    while (sr.Peek() != -1)
                    {
                        string tmpStr = sr.ReadLine();
                        string[] datArr = tmpStr.Split(',');
                        // Both key fields must match on the same line; the first line satisfying
                        // both wins, and a line matching only the first key is passed over.
                        if (datArr[setIndex1] == setText1)
                        {
                            if (datArr[setIndex2] == setText2)
                            {
                                return datArr[getIndex];
                            }                           
                        }
                    }

                }
            }
            // Empty string means no line matched both keys.
            return "";
        }

        /// <summary>
        /// 指定したテキストファイルをクリア
        /// </summary>
        /// <param name="filePathName"></param>
        /// <returns></returns>
        public void ClearTextFile(string filePathName)
        {
            // A missing file is reported and left missing; nothing is created.
            if (System.IO.File.Exists(filePathName) == false)
            {
                MessageBox.Show("ファイルは存在しません。");

            }
            else
            {
                using (FileStream fs = new FileStream(filePathName, FileMode.Open))
                {
                    // Truncating to zero length keeps the file itself in place instead of deleting
                    // and recreating it.
                    fs.SetLength(0);
                }
            }
        }


        /// <summary>
        /// 指定したファイルに指定した文字を書き込む
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="strHeader"></param>
        /// <param name="strLine"></param>
        public void FileWrite(string fileName, string filePath, string strHeader, string strLine)
        {

            //指定したフォルダが無ければカレントディレクトリに作成
            if (System.IO.Directory.Exists(filePath) == false)
            {
                // Only the folder is swapped for the process's working directory; the file name is
                // kept, so the line lands in a same-named file there.
                filePath = System.IO.Directory.GetCurrentDirectory();
                MessageBox.Show("指定のフォルダが見つからないため、カレントディレクトに設定しました。");
            }


            //指定ファイルがなければヘッダーがあれば新規作成
            if (System.IO.File.Exists(filePath + "\\" + fileName) == false)
            {
                // The header is written only when the file does not yet exist, so it appears once
                // at the top. Example: a first call with header "id,name" and line "1,a" gives two
                // lines; a later call with line "2,b" adds just that line.
                StreamWriter newsw = new StreamWriter(filePath + "\\" + fileName, true, System.Text.Encoding.GetEncoding("UTF-8"));
                if (strHeader != "")
                {
                    newsw.WriteLine(strHeader);
                }
                newsw.Close();
                newsw.Dispose();

            }


            //文字列を書き込む
            StreamWriter sw;
            // Opened again in append mode, so the new line goes after the header or any earlier
            // lines.
            sw = new StreamWriter(filePath + "\\" + fileName, true, System.Text.Encoding.GetEncoding("UTF-8"));
            sw.WriteLine(strLine);
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// 文字列書き込みなしでファイルを作成する
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="strHeader"></param>
        public void MakeFile(string fileName, string filePath, string strHeader)
        {
            //指定したフォルダが無ければカレントディレクトリに作成
            if (System.IO.Directory.Exists(filePath) == false)
            {
                filePath = System.IO.Directory.GetCurrentDirectory();
                MessageBox.Show("指定のフォルダが見つからないため、カレントディレクトに設定しました。");
            }


            //指定ファイルがなければヘッダーがあれば新規作成
            if (System.IO.File.Exists(filePath + "\\" + fileName) == false)
            {
                StreamWriter newsw = new StreamWriter(filePath + "\\" + fileName, true, System.Text.Encoding.GetEncoding("UTF-8"));
                if (strHeader != "")
                {
                    newsw.WriteLine(strHeader);
                }
                newsw.Close();
                newsw.Dispose();

            }

            // Opened in append mode and closed without writing, so an existing file's text is left
            // as it was; the method only makes sure the file exists.
            StreamWriter sw;
            sw = new StreamWriter(filePath + "\\" + fileName, true, System.Text.Encoding.GetEncoding("UTF-8"));
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// CSVをデータグリッドビューに貼り付け
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dgView"></param>
        public void CSVReadToDataGrid(string fileName, DataGridView dgView)
        {
            // Grid columns are added, not replaced, so calling this on a grid that already has
            // columns appends a second set.
            using (FileStream fi = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (StreamReader sr = new StreamReader(fi))
                {
                    //最初の行はヘッダー行としてタイトルを追加
                    string tmpText = sr.ReadLine();
                    // The first line becomes the column headers, each field used as both column
                    // name and header text. An empty file makes ReadLine return null and this
                    // Split throw NullReferenceException.
                    string[] tmpArr = tmpText.Split(',');
                    foreach (var item in tmpArr)
                    {
                        dgView.Columns.Add(item, item);
                    }

                    while (sr.Peek() != -1)
                    {
                        tmpText = sr.ReadLine();
                        tmpArr = tmpText.Split(',');

                        // The string array is passed as the row's values, filling cells left to
                        // right; a line with fewer fields than columns leaves the rest blank.
                        dgView.Rows.Add(tmpArr);
                    }
                }
            }
        }

        /// <summary>
        /// CSVをデータグリッドビューに貼り付け ANSI
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dgView"></param>
        public void CSVReadToDataGrid_ANSI(string fileName, DataGridView dgView)
        {
            using (FileStream fi = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Same flow as CSVReadToDataGrid; only the decoding differs, reading bytes as
                // Shift-JIS so files saved in that code page show correctly.
                using (StreamReader sr = new StreamReader(fi, System.Text.Encoding.GetEncoding("SHIFT-JIS")))
                {
                    //最初の行はヘッダー行としてタイトルを追加
                    string tmpText = sr.ReadLine();
                    string[] tmpArr = tmpText.Split(',');
                    foreach (var item in tmpArr)
                    {
                        dgView.Columns.Add(item, item);
                    }

                    while (sr.Peek() != -1)
                    {
                        tmpText = sr.ReadLine();
                        tmpArr = tmpText.Split(',');

                        dgView.Rows.Add(tmpArr);
                    }
                }
            }
        }


        /// <summary>
        /// ファイル出力
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="dgView"></param>
        public void DataExport(string fileName, string filePath, DataGridView dgView)
        {   
            //指定したフォルダが無ければカレントディレクトリに作成
            if (System.IO.Directory.Exists(filePath) == false)
            {
                // Only the folder falls back to the working directory; the file name stays.
                filePath = System.IO.Directory.GetCurrentDirectory();
                MessageBox.Show("出力先フォルダが未検出だったので、一時的にカレントフォルダに提出ファイルを作成します。");
            }

            fileName = filePath + "\\" + fileName;

            // The false argument overwrites an existing file; no header line is written, only cell
            // values.
            using (StreamWriter sw = new StreamWriter(fileName, false, System.Text.Encoding.GetEncoding("UTF-8")))
            {
                //最終行以降が空欄IDを除いた行数
                int datNum = dgView.Rows.Count;
                // With AllowUserToAddRows on, the grid's last row is the blank entry row and is
                // counted in Rows.Count. Example: three filled rows give Rows.Count 4, so datNum
                // becomes 3.
                if (dgView.AllowUserToAddRows)
                {
                    //初期IDの一行を引く
                    datNum--;
                }
                
                //DataGridから行数と欄数を取り出してテキストファイルに書き込む
                for (int i = 0; i < datNum; i++)
                {
                    List<string> items = new List<string>();
                    for (int j = 0; j < dgView.Columns.Count; j++)
                    {
                        // The indexer takes column first, then row. Convert.ToString turns a null
                        // cell value into an empty string, so empty cells become empty fields
                        // between commas.
                        items.Add(Convert.ToString(dgView[j, i].Value));
                    }
                    string[] stringArray = items.ToArray();
                    // Example: cells "1", "" and "x" give the line "1,,x".
                    string carrow = String.Join(",", stringArray);
                    sw.WriteLine(carrow);
                }
            }
        }

        /// <summary>
        /// ファイル出力  ヘッダー行あり
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="dgView"></param>
        public void DataExportAddHeader(string fileName, string filePath, DataGridView dgView)
        {
            //指定したフォルダが無ければカレントディレクトリに作成
            if (System.IO.Directory.Exists(filePath) == false)
            {
                filePath = System.IO.Directory.GetCurrentDirectory();
                MessageBox.Show("出力先フォルダが未検出だったので、一時的にカレントフォルダに提出ファイルを作成します。");
            }
            fileName = filePath + "\\" + fileName;

            using (StreamWriter sw = new StreamWriter(fileName, false, System.Text.Encoding.GetEncoding("UTF-8")))
            {
                
                //最終行以降が空欄IDを除いた行数
                int datNum = dgView.Rows.Count;
                if (dgView.AllowUserToAddRows)
                {
                    //初期IDの一行を引く
                    datNum--;
                }
                 
                //DataGridのヘッダー部分を表示
                string strTitle = "";
                for (int titleNum = 0; titleNum < dgView.Columns.Count; titleNum++)
                {
                    // A column whose header cell value is null makes ToString throw
                    // NullReferenceException.
                    strTitle = strTitle + dgView.Columns[titleNum].HeaderCell.Value.ToString() + ",";
                }
                // Drops the trailing comma: headers A and B build "A,B," and become "A,B". With no
                // columns the string is empty and Substring throws ArgumentOutOfRangeException.
                strTitle = strTitle.Substring(0, strTitle.Length - 1);
                sw.WriteLine(strTitle);

                //DataGridから行数と欄数を取り出してテキストファイルに書き込む
                for (int i = 0; i < datNum; i++)
                {
                    List<string> items = new List<string>();
                    for (int j = 0; j < dgView.Columns.Count; j++)
                    {
                        items.Add(Convert.ToString(dgView[j, i].Value));
                    }
                    string[] stringArray = items.ToArray();
                    string carrow = String.Join(",", stringArray);
                    sw.WriteLine(carrow);
                }
            }

        }



        /// <summary>
        /// DataGridに挿入する時の、ヘッダー処理をうまくしていないので、このまま使って
        /// データのふり後切り時点のでサンプル入力してくれているので、そのサンプルデータも消す。
        /// （暫定対応）
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="dgView"></param>
        private void DataImport(string fileName,string filePath ,DataGridView dgView)
        {
            // Unlike the export methods, a missing folder gets no fallback; it simply fails the
            // existence check below.
            fileName = filePath + "\\" + fileName;
            //ファイルが存在しない時はメッセージ表示
            if (!System.IO.File.Exists(fileName))
            {
                System.Windows.Forms.MessageBox.Show("ファイル名またはパス名の指定が違います。");
            }
            else
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] datArr = line.Split(',');

                        // Every line, the first included, becomes a data row, since no header
                        // handling is done; rows are appended to the existing ones.
                        dgView.Rows.Add(datArr);
                    }
                }


            }
        }

        /// <summary>
        /// フォルダ選択を表示
        /// </summary>
        /// <param name="fm"></param>
        /// <returns></returns>
        public string FoldaSelect(Form fm)
        {
            //フォルダ選択ダイアログの表示
            System.Windows.Forms.FolderBrowserDialog fbd =
                new System.Windows.Forms.FolderBrowserDialog();

            //「新しいフォルダを作成する」ボタンを表示する（Vistaスタイルのダイアログのみ）
            fbd.ShowNewFolderButton = true;

            //上部に表示する説明テキストを指定する
            fbd.Description = "フォルダを指定してください。";

            //ルートフォルダを指定する
            //デフォルトでDesktop
            fbd.RootFolder = System.Environment.SpecialFolder.Desktop;

            //最初に選択するフォルダを指定する
            //RootFolder以下にあるフォルダである必要がある
            fbd.SelectedPath = System.Environment.CurrentDirectory;


            //ダイアログを表示する
            if (fbd.ShowDialog(fm) == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen folder path is handed back to the caller.
                return fbd.SelectedPath;
            }

            // Empty string means the dialog was cancelled or closed.
            return "";
        }

        /// <summary>
        /// ファイル選択ダイアログを開く
        /// </summary>
        /// <returns></returns>
        public string FileSelect(string Exp, int n, string defName, string defPath)
        {
            //OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();
            //はじめのファイル名を指定する
            ofd.FileName = defName;
            //はじめに表示されるフォルダを指定する
            ofd.InitialDirectory = defPath;

            //[ファイルの種類]ボックスの選択肢
            ofd.Filter = Exp;
            //[ファイルの種類]ボックスで初期指定する種類の番号
            ofd.FilterIndex = n;
            //タイトルを設定する
            ofd.Title = "開くファイルを選択してください";
            ////ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;
            ////存在しないファイルの名前が指定されたとき警告を表示する
            ofd.CheckFileExists = true;
            ////存在しないパスが指定されたとき警告を表示する
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき、選択されたファイル名を返す
                return ofd.FileName;
            }
            // Empty string means no file was chosen. Exp must be in the pipe-separated filter
            // format, such as "Text|*.txt|All|*.*", and n is a one-based index into its pairs.
            return "";
            

        }

        /// <summary>
        /// ファイル存在チェック（0）or 同、ディレクトリ（1）
        /// </summary>
        /// <returns></returns>
        public bool Existance(int i, string path)
        {
            //ファイル
            if (i == 0)
            {
                // Only 0 means file; any other value of i, negative included, checks for a
                // directory.
                if (System.IO.File.Exists(path) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            //ディレクトリ
            else
            {
                if (System.IO.Directory.Exists(path) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 文字列書き込み
        /// </summary>
        /// <param name="path"></param>
        /// <param name="data"></param>
        public void SaveData(string path, string data)
        {
            // Overwrites the whole file with data plus a line break.
            using (StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("UTF-8")))
            {
                sw.WriteLine(data);
            }
        }


        /// <summary>
        /// Returns only the first line, which reads back what SaveData wrote if data holds no line
        /// breaks; an empty file gives null, and a missing file throws.
        /// </summary>
        public string LoadData(string path)
        {
            using (StreamReader sr = new StreamReader(path, System.Text.Encoding.GetEncoding("UTF-8")))
            {
                return sr.ReadLine();
            }
        }


    }
}
