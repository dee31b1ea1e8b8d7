/*
 * End-to-end tests of the import, driven through the menu form against fixture workbooks.
 * UI.Import runs an import on a named fixture folder and returns the message shown. UI.Columns and
 * UI.Rows read the resulting table back, with each row's cells joined by '|'. Each test builds a
 * fresh menu and starts from default settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SaiChecker;
using Xunit;

namespace Steel_Joiner.Tests
{
    public class ImportTests
    {
        // fixtures/import: 売上_東京.xlsx（1月: りんご, 空白行, みかん / 2月: もも）、売上_大阪.xlsx（なし）、sub/売上_名古屋.xls（かき）
        // 1行目はタイトル（2列目に支店名）、2行目はヘッダー、3行目からデータ
        FormMenu menu = UI.OpenMenu();

        /// <summary>
        /// Setters that find a numeric, check or text control on the menu by name and change its
        /// value.
        /// </summary>
        void Set(string name, decimal value) { UI.Find<NumericUpDown>(menu, name).Value = value; }
        void Tick(string name, bool value) { UI.Find<CheckBox>(menu, name).Checked = value; }
        void Text(string name, string value) { UI.Find<TextBox>(menu, name).Text = value; }

        void HeaderRow2()
        {
            Set("num_Set_HeaderRow", 2);
            Set("num_Set_DataRow", 3);
        }

        [Fact]
        public void Import_LoadsEveryRowOfEverySheetIntoTable()
        {
            HeaderRow2();
            Assert.Equal("完了", UI.Import(menu, "import"));
            Assert.Equal(new[] { "品名", "数量", "単価" }, UI.Columns());
            // The '||' entry is the blank row of the January sheet, kept as three empty cells
            // because blank-row skipping is off.
            Assert.Equal(new[] { "||", "なし|4|150", "みかん|5|80", "もも|2|300", "りんご|3|100" }, UI.Rows());
            // The file box (textBox1) ends at 2/2, counting only the two top-level workbooks.
            // sub/売上_名古屋.xls is found only with the subfolder option.
            Assert.Equal("2/2", FormProgres.FormProgresInstance.textBox1.Text);
        }

        [Fact]
        public void Import_SequentialHeaderThenAppendAfterRestart()
        {
            HeaderRow2();
            // Header type 2 names the columns タイトル0, タイトル1, … in sequence instead of taking the
            // text of the header row.
            UI.Find<RadioButton>(menu, "rd_Set_HeaderType2").Checked = true;
            // The file-name pattern *大阪 limits the import to the Osaka workbook, which has one
            // data row.
            Text("txt_Set_FileName", "*大阪");
            Assert.Equal("完了", UI.Import(menu, "import"));
            Assert.Equal(new[] { "タイトル0", "タイトル1", "タイトル2" }, UI.Columns());
            Assert.Equal(new[] { "なし|4|150" }, UI.Rows());

            // 再起動して「データを初期化して取り込む」を外すと、今のテーブルに追加する
            FormMain.FormMainInstance.Close();
            menu = UI.OpenMenu();
            HeaderRow2();
            Tick("chk_Set_Clear", false);
            Text("txt_Set_FileName", "*大阪");
            Assert.Equal("完了", UI.Import(menu, "import"));
            // The old row plus the appended copy gives two identical rows.
            Assert.Equal(new[] { "なし|4|150", "なし|4|150" }, UI.Rows());

            // ヘッダー列開始番号 2 では、連番もその列から始まる
            Tick("chk_Set_Clear", true);
            UI.Find<RadioButton>(menu, "rd_Set_HeaderType2").Checked = true;
            Set("num_Set_HeaderCol", 2);
            Assert.Equal("完了", UI.Import(menu, "import"));
            Assert.Equal(new[] { "タイトル1", "タイトル2" }, UI.Columns());
            // Import starts at column 2, so the product name is dropped and only quantity and
            // price remain: 4|150.
            Assert.Equal(new[] { "4|150" }, UI.Rows());
        }

        [Fact]
        public void Import_AddsFixedColumns()
        {
            HeaderRow2();
            // Fixed column A takes the cell at row 1, column 2 of each file, the branch in the
            // title row. Add2 and Add3 append the sheet name and the file name.
            Tick("chkFixed", true);
            Tick("chk_Set_Add1", true);
            Tick("chk_Set_Add2", true);
            Tick("chk_Set_Add3", true);
            Text("txtFixedHeader", "支店");
            Set("num_AddCol", 2);
            Set("num_AddRow", 1);
            Text("txt_Set_FileName", "*東京");
            Assert.Equal("完了", UI.Import(menu, "import"));
            Assert.Equal(new[] { "品名", "数量", "単価", "支店", "シート名", "ファイル名" }, UI.Columns());
            Assert.Contains("もも|2|300|東京|2月|売上_東京.xlsx", UI.Rows());
            // Each data row carries its own sheet name: りんご from 1月, もも from 2月.
            Assert.Contains("りんご|3|100|東京|1月|売上_東京.xlsx", UI.Rows());
        }

        [Fact]
        public void Import_SelectsFilesByPatternSubfolderAndCommonText()
        {
            HeaderRow2();
            Text("txt_Set_FileName", "*名古屋");
            // Without the subfolder option, the Nagoya workbook inside sub is not seen, and no
            // file matches the pattern.
            Assert.Equal("対象ファイルが見つかりませんでした。", UI.Import(menu, "import"));

            Tick("chk_Set_Subfolda", true);
            Assert.Equal("完了", UI.Import(menu, "import"));
            Assert.Equal(new[] { "かき|7|60" }, UI.Rows());

            // 2列目1行目が「大阪」のファイルのみ
            Text("txt_Set_FileName", "");
            Text("txt_Set_TextValue", "大阪");
            Set("num_Set_TextCol", 2);
            Assert.Equal("完了", UI.Import(menu, "import"));
            // The pattern is cleared, so only the common-text condition selects the Osaka
            // workbook.
            Assert.Equal(new[] { "なし|4|150" }, UI.Rows());
        }

        [Fact]
        public void Import_LimitsSheetsRowsAndBlankRows()
        {
            HeaderRow2();
            Text("txt_Set_FileName", "*東京");
            UI.Find<RadioButton>(menu, "rd_Set_SheetSel").Checked = true;
            Set("num_Set_EndSheet", 2);
            // Start and end sheet both 2 select only the second sheet, February, with its single
            // row もも.
            Set("num_Set_StartSheet", 2);
            Assert.Equal("完了", UI.Import(menu, "import"));
            Assert.Equal(new[] { "もも|2|300" }, UI.Rows());

            UI.Find<RadioButton>(menu, "rd_Set_SheetAll").Checked = true;
            // chk_SetNoNull drops the blank '||' row from January.
            Tick("chk_SetNoNull", true);
            Assert.Equal("完了", UI.Import(menu, "import"));
            Assert.Equal(new[] { "みかん|5|80", "もも|2|300", "りんご|3|100" }, UI.Rows());

            Tick("chk_Set_EndRow", true);
            // End row 3 keeps only row 3 of each sheet. January's みかん, on row 5 after the blank
            // row 4, is cut, leaving もも and りんご.
            Set("num_Set_EndRow", 3);
            Assert.Equal("完了", UI.Import(menu, "import"));
            Assert.Equal(new[] { "もも|2|300", "りんご|3|100" }, UI.Rows());
        }

        [Fact]
        public void Import_CancelFromProgressWindowThenReopens()
        {
            HeaderRow2();
            FormProgres progres = FormProgres.FormProgresInstance;
            // Pressing cancel the first time the row box changes stops the import at its first
            // row, and the table is expected to stay empty.
            progres.textBox2.TextChanged += (s, e) => UI.Find<Button>(progres, "btCansel").PerformClick();
            Assert.Equal("処理は未完了のまま終了しました。", UI.Import(menu, "import"));
            Assert.Empty(UI.Rows());

            // 閉じた進捗画面も次の取込みでまた開く
            progres.Close();
            Assert.Equal("完了", UI.Import(menu, "import"));
            // The getter builds a new window because the closed one is disposed, and the import
            // shows it again.
            Assert.True(FormProgres.FormProgresInstance.Visible);
            // Five rows: the four products plus the blank January row.
            Assert.Equal(5, UI.Rows().Length);
        }

        /// <summary>
        /// Opening each fixture for exclusive read-write throws while the import still holds it
        /// open, failing the test.
        /// </summary>
        void AssertFilesClosed()
        {
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fixtures", "import"), "*.xlsx"))
            {
                File.Open(f, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
        }

        [Fact]
        public void Import_ReportsCheckedMistakes()
        {
            HeaderRow2();
            Tick("chk_Set_EndRow", true);
            // End row 2 is not greater than data start row 3, so the check rejects it before any
            // file is read.
            Set("num_Set_EndRow", 2);
            Assert.Equal("データ終了行は開始行より大きい値を入力してください。", UI.Import(menu, "import"));
            Tick("chk_Set_EndRow", false);

            // The fixture folders mixed and dup trigger the pattern-mismatch check and the
            // duplicate-header check.
            Assert.StartsWith("フォルダ内に異なるパターンのファイルを検出しました。", UI.Import(menu, "mixed"));
            Assert.StartsWith("ヘッダーテキストに重複が見つかりました。", UI.Import(menu, "dup"));

            Tick("chkFixed", true);
            Tick("chk_Set_Add1", true);
            Text("txtFixedHeader", "");
            // Column A is enabled with an empty header name, which is rejected by name.
            Assert.Equal("追加する固定列のヘッダー名Aが空白です。", UI.Import(menu, "import"));
            Text("txtFixedHeader", "支店");
            Set("num_AddCol", 3);
            Set("num_AddRow", 1);
            // The expected message reports the fixed data taken from row 1, column 3 as empty.
            Assert.StartsWith("追加する固定データが空っぽです。", UI.Import(menu, "import"));

            // 共通テキストのセルがファイルに無い列でも、落ちずに知らせて止め、ファイルを閉じる
            Tick("chk_Set_Add1", false);
            Text("txt_Set_TextValue", "大阪");
            Set("num_Set_TextCol", 5);
            Assert.StartsWith("取込み中にエラーが発生したため、処理を中止しました。", UI.Import(menu, "import"));
            AssertFilesClosed();

            // 列数の違う今のテーブルへの追加も同じ（ファイル名の列ありで作り、なしで追加）
            Text("txt_Set_TextValue", "");
            Tick("chk_Set_Add3", true);
            Assert.Equal("完了", UI.Import(menu, "import"));
            Tick("chk_Set_Add3", false);
            Tick("chk_Set_Clear", false);
            Assert.StartsWith("取込み中にエラーが発生したため、処理を中止しました。", UI.Import(menu, "import"));
            AssertFilesClosed();

            // フォルダ選択をキャンセルすると何も起きない
            FormProgres.FormProgresInstance.Close();
            // Null means no message box appeared after the folder dialog was cancelled, and the
            // progress window is expected to stay hidden.
            Assert.Null(UI.Click(menu, "btM_Import", false));
            Assert.False(FormProgres.FormProgresInstance.Visible);
        }
    }
}
