/*
 * Tests for the nordaZa helper library. FileReadWrite's file, CSV, grid and dialog helpers run
 * against a fresh temp folder, and ValueChage and ValueCheck are checked on number conversions and
 * checks. UI.Answer runs a call, answers the dialog or message box it raises, and returns that
 * message's text; passing false answers with cancel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using nordaZa;
using Xunit;

namespace Steel_Joiner.Tests
{
    public class FileReadWriteTests
    {
        FileReadWrite frw = new FileReadWrite();
        // ライブラリは「フォルダ + "\\" + ファイル名」で組み立てるので絶対パスで渡す
        string dir = Path.Combine(Path.GetTempPath(), "nordaZaTests");

        /// <summary>
        /// xUnit runs the constructor before every test, so each test starts from a folder holding
        /// only m.csv: a header line and three data lines.
        /// </summary>
        public FileReadWriteTests()
        {
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "m.csv"), "品名,支店,数量\nりんご,東京,3\nりんご,大阪,4\nなし,大阪,5\n", Encoding.UTF8);
        }

        string Path2(string name) { return dir + "\\" + name; }

        [Fact]
        public void ListBox_OpensWithoutEmptyLinesSavesAndReportsError()
        {
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a\n\nb\n", Encoding.UTF8);
            ListBox lb = new ListBox();
            frw.OpenFile_To_ListBox(Path2("a.txt"), lb);
            // The empty middle line is skipped, leaving two items.
            Assert.Equal(new[] { "a", "b" }, lb.Items.Cast<string>());
            // A missing file shows a message naming the file instead of throwing.
            Assert.Contains("nothing.txt", UI.Answer(() => frw.OpenFile_To_ListBox(Path2("nothing.txt"), lb)));

            frw.SaveListBox(lb, Path2("b.txt"));
            Assert.Equal(new[] { "a", "b" }, File.ReadAllLines(Path.Combine(dir, "b.txt")));
        }

        [Fact]
        public void ReadToList_AddsEveryLine()
        {
            List<string> list = new List<string> { "前" };
            frw.ReadToList(list, Path2("m.csv"));
            // All four lines of m.csv, header included, are added after the existing entry: 1 + 4
            // = 5, with the last data line at index 4.
            Assert.Equal(5, list.Count);
            Assert.Equal("なし,大阪,5", list[4]);
        }

        [Fact]
        public void CsvLookup_OneAndTwoConditions()
        {
            // Finds the row whose column 0 equals なし and returns its column 2. With no match, as
            // for かき, the result is an empty string.
            Assert.Equal("5", frw.GetDataFromCSV(Path2("m.csv"), "なし", 0, 2));
            Assert.Equal("", frw.GetDataFromCSV(Path2("m.csv"), "かき", 0, 2));
            // Both conditions must hold. りんご in column 0 with 大阪 in column 1 gives 4. なし with 東京
            // matches no row and returns "".
            Assert.Equal("4", frw.GetWDataFromCSV(Path2("m.csv"), "りんご", 0, "大阪", 1, 2));
            Assert.Equal("", frw.GetWDataFromCSV(Path2("m.csv"), "なし", 0, "東京", 1, 2));
        }

        [Fact]
        public void ClearTextFile_EmptiesFileOrReportsMissing()
        {
            frw.ClearTextFile(Path2("m.csv"));
            // Clearing leaves the file in place with length 0.
            Assert.Equal(0, new FileInfo(Path.Combine(dir, "m.csv")).Length);
            Assert.Equal("ファイルは存在しません。", UI.Answer(() => frw.ClearTextFile(Path2("nothing.txt"))));
        }

        [Fact]
        public void FileWriteAndMakeFile_HeaderOnlyWhenNew()
        {
            frw.FileWrite("log.csv", dir, "h1,h2", "1,2");
            frw.FileWrite("log.csv", dir, "h1,h2", "3,4");
            // The header is written only when the call creates the file, so the second call
            // appends just its data line.
            Assert.Equal(new[] { "h1,h2", "1,2", "3,4" }, File.ReadAllLines(Path.Combine(dir, "log.csv")));
            frw.MakeFile("made.csv", dir, "x,y");
            frw.MakeFile("made.csv", dir, "x,y");
            // MakeFile on an existing file leaves it unchanged, so x,y appears once.
            Assert.Equal(new[] { "x,y" }, File.ReadAllLines(Path.Combine(dir, "made.csv")));

            // フォルダが無ければカレントディレクトリに作る
            Environment.CurrentDirectory = dir;
            // The folder is missing, so the file goes to the current directory, set to dir above.
            // The empty header adds no line, leaving only z.
            Assert.Equal("指定のフォルダが見つからないため、カレントディレクトに設定しました。",
                UI.Answer(() => frw.FileWrite("cur.csv", Path2("nofolder"), "", "z")));
            Assert.Equal(new[] { "z" }, File.ReadAllLines(Path.Combine(dir, "cur.csv")));
        }

        [Fact]
        public void CsvToGrid_Utf8AndShiftJis()
        {
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            // The first CSV line becomes the column headers. grid[1, 2] is the 支店 cell of the
            // third data row.
            frw.CSVReadToDataGrid(Path2("m.csv"), grid);
            Assert.Equal("支店", grid.Columns[1].HeaderText);
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("大阪", grid[1, 2].Value);

            File.WriteAllText(Path.Combine(dir, "sj.csv"), "品名,数量\nすいか,9\n", Encoding.GetEncoding("Shift_JIS"));
            DataGridView sj = new DataGridView { AllowUserToAddRows = false };
            // The _ANSI reader gets a Shift_JIS file and must decode the same Japanese headers and
            // values.
            frw.CSVReadToDataGrid_ANSI(Path2("sj.csv"), sj);
            Assert.Equal("品名", sj.Columns[0].HeaderText);
            Assert.Equal("すいか", sj[0, 0].Value);
        }

        [Fact]
        public void GridToCsv_WithAndWithoutHeader()
        {
            // 新規行（AllowUserToAddRows）は書き出さない。空のセルは空欄で書き出す
            File.AppendAllText(Path.Combine(dir, "m.csv"), "かき,福岡\n", Encoding.UTF8);
            DataGridView grid = new DataGridView();
            frw.CSVReadToDataGrid(Path2("m.csv"), grid);
            frw.DataExport("ex.csv", dir, grid);
            // The appended かき line has two fields, so its 数量 cell is empty and is exported as a
            // trailing comma.
            Assert.Equal(new[] { "りんご,東京,3", "りんご,大阪,4", "なし,大阪,5", "かき,福岡," }, File.ReadAllLines(Path.Combine(dir, "ex.csv")));
            frw.DataExportAddHeader("exh.csv", dir, grid);
            // DataExportAddHeader writes the grid's header texts as the first line, then the same
            // rows.
            Assert.Equal(new[] { "品名,支店,数量", "りんご,東京,3", "りんご,大阪,4", "なし,大阪,5", "かき,福岡," }, File.ReadAllLines(Path.Combine(dir, "exh.csv")));
        }

        [Fact]
        public void Dialogs_ReturnChosenPathOrEmpty()
        {
            // The folder dialog is expected to return dir, so dir is made the current directory
            // first.
            Environment.CurrentDirectory = dir;
            Form owner = new Form();
            owner.Show();
            string path = null;
            UI.Answer(() => path = frw.FoldaSelect(owner));
            Assert.Equal(dir, path);
            UI.Answer(() => path = frw.FoldaSelect(owner), false);
            // Cancelling either dialog gives an empty string, not null.
            Assert.Equal("", path);

            UI.Answer(() => path = frw.FileSelect("CSV|*.csv", 1, "m.csv", dir));
            // Accepting with m.csv preset in dir returns the full path of that file.
            Assert.Equal(Path.Combine(dir, "m.csv"), path);
            UI.Answer(() => path = frw.FileSelect("CSV|*.csv", 1, "m.csv", dir), false);
            Assert.Equal("", path);
            owner.Close();
        }

        [Fact]
        public void ExistanceAndSaveLoadData()
        {
            // Mode 0 checks a file path and mode 1 a folder path. Each gives false when the target
            // is absent.
            Assert.True(frw.Existance(0, Path2("m.csv")));
            Assert.False(frw.Existance(0, Path2("nothing.txt")));
            Assert.True(frw.Existance(1, dir));
            Assert.False(frw.Existance(1, Path2("nofolder")));

            frw.SaveData(Path2("data.txt"), "設定値");
            // A value saved to a file reads back unchanged.
            Assert.Equal("設定値", frw.LoadData(Path2("data.txt")));
        }
    }

    public class ValueTests
    {
        [Fact]
        public void ValueChage_FloorsAndHalves()
        {
            ValueChage vc = new ValueChage();
            // funcFloor cuts to one decimal without rounding, 0.98 → 0.9 and 12.345 → 12.3.
            // funcFloor2 cuts to a whole number, 3.9 → 3.
            Assert.Equal("0.9", vc.funcFloor("0.98"));
            Assert.Equal("12.3", vc.funcFloor("12.345"));
            Assert.Equal("3", vc.funcFloor2("3.9"));
            // HenkanLen rounds down to a step of 0.5 with one decimal: 4.3 → 4.0, 4.7 → 4.5, 1.25
            // → 1.0, and a whole 4 → 4.0.
            Assert.Equal("4.0", vc.HenkanLen("4.3"));
            Assert.Equal("4.5", vc.HenkanLen("4.7"));
            Assert.Equal("1.0", vc.HenkanLen("1.25"));
            Assert.Equal("4.0", vc.HenkanLen("4"));
        }

        [Fact]
        public void ValueCheck_ChecksNumbers()
        {
            ValueCheck vk = new ValueCheck();
            // IntCheck accepts only whole numbers, numCheck any number. halfNumCheck accepts only
            // multiples of 0.5 and rejects text.
            Assert.True(vk.IntCheck("12"));
            Assert.False(vk.IntCheck("1.5"));
            Assert.True(vk.numCheck("1.5"));
            Assert.False(vk.numCheck("x"));
            Assert.True(vk.halfNumCheck("4.5"));
            Assert.False(vk.halfNumCheck("4.3"));
            Assert.False(vk.halfNumCheck("x"));
            // With limit 2, digitCheck is true for 123 and false for 99.
            Assert.True(vk.digitCheck("123", 2));
            Assert.False(vk.digitCheck("99", 2));
            // ValueCheck's HenkanLen gives the same 0.5 steps: 0.4 → 0.0, 0.5 stays 0.5.
            Assert.Equal("0.0", vk.HenkanLen("0.4"));
            Assert.Equal("0.5", vk.HenkanLen("0.5"));
            Assert.Equal("1.0", vk.HenkanLen("1.25"));
            Assert.Equal("4.0", vk.HenkanLen("4"));
        }
    }
}
