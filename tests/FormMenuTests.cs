/*
 * UI tests for the menu form. They open the data view before and after its table exists and toggle
 * option controls to check which groups they enable.
 */
using System.Windows.Forms;
using SaiChecker;
using Xunit;

namespace Steel_Joiner.Tests
{
    public class FormMenuTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own freshly opened menu.
        /// </summary>
        FormMenu menu = UI.OpenMenu();

        DataGridView OpenData()
        {
            // The click first raises the wait notice about large data, then the data form opens as
            // an MDI child of the main form.
            Assert.Equal("取り込んだデータが大きい場合は、表示するまで時間がかかります。", UI.Click(menu, "btM_Open_Seihin"));
            Assert.Same(FormMain.FormMainInstance, FormData.FormDataInstance.MdiParent);
            return UI.Find<DataGridView>(FormData.FormDataInstance, "dataGridView1");
        }

        [Fact]
        public void DataDisplay_ShowsTableRowsAndColumns()
        {
            // 取込み前（テーブルなし）でも空で開く
            FormMain.FormMainInstance.UpdateDataBase("DROP TABLE IF EXISTS 取得データ");
            // With the table dropped, FormData's existence check returns 0 and the grid keeps no
            // rows.
            Assert.Empty(OpenData().Rows);

            // The values are inserted as quoted text, so the grid cells come back as strings
            // matching the assertions below.
            FormMain.FormMainInstance.UpdateDataBase("CREATE TABLE 取得データ('品名', '数量')");
            FormMain.FormMainInstance.UpdateDataBase("INSERT INTO 取得データ VALUES ('りんご', '3'), ('なし', '4')");
            DataGridView grid = OpenData();
            Assert.Equal(new[] { "品名", "数量" }, new[] { grid.Columns[0].HeaderText, grid.Columns[1].HeaderText });
            Assert.Equal(2, grid.Rows.Count);
            // Indexing is grid[column, row]: column 0 of row 1 is the second inserted name, column
            // 1 of row 0 the first quantity.
            Assert.Equal("なし", grid[0, 1].Value);
            Assert.Equal("3", grid[1, 0].Value);
        }

        [Fact]
        public void Options_EnableTheirGroups()
        {
            void Check(string box, string group)
            {
                // 初期状態から2回切り替えて、両方の分岐を通す
                CheckBox chk = UI.Find<CheckBox>(menu, box);
                for (int i = 0; i < 2; i++)
                {
                    chk.Checked = !chk.Checked;
                    Assert.Equal(chk.Checked, UI.Find<Control>(menu, group).Enabled);
                }
            }
            Check("chkFixed", "gpFix");
            Check("chk_Set_EndRow", "num_Set_EndRow");
            Check("chk_Set_Clear", "groupBox1");

            UI.Find<RadioButton>(menu, "rd_Set_SheetSel").Checked = true;
            Assert.True(UI.Find<Control>(menu, "gp_SetSheet").Enabled);
            UI.Find<RadioButton>(menu, "rd_Set_SheetAll").Checked = true;
            Assert.False(UI.Find<Control>(menu, "gp_SetSheet").Enabled);

            UI.Find<NumericUpDown>(menu, "num_Set_HeaderCol").Value = 3;
            // Changing the header column is expected to move the data column to the same number,
            // 3.
            Assert.Equal(3, UI.Find<NumericUpDown>(menu, "num_Set_DataCol").Value);
        }
    }
}
