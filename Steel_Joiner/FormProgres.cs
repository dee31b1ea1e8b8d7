/*
 * Small tool window with two read-only boxes that import code fills with file and row progress.
 * Its cancel button sets isCansel on the menu form. The static getter rebuilds the form when none
 * exists or the last one was closed and disposed.
 */
using System;
using System.Windows.Forms;

namespace SaiChecker
{
    public partial class FormProgres : Form
    {
        // 子フォームをシングルトンにするためのもの------

        // 自分自身を保持するスタティックフィールドの宣言

        private static FormProgres _FormProgresInstance;

        // プロパティでアクセス

        public static FormProgres FormProgresInstance
        {
            // 閉じられていたら作り直す
            get
            {
                // A closed non-modal form is disposed, so without this check the getter would
                // return a window that can no longer be shown.
                if (_FormProgresInstance == null || _FormProgresInstance.IsDisposed)
                {
                    _FormProgresInstance = new FormProgres();
                }
                return _FormProgresInstance;
            }
            set { _FormProgresInstance = value; }
        }

        public FormProgres()
        {
            InitializeComponent();
            FormProgresInstance = this;
        }

        private void btCansel_Click(object sender, EventArgs e)
        {
            //取込み処理に中断を知らせる
            FormMenu.FormMenuInstance.isCansel = true;
        }
    }
}
