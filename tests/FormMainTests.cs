/*
 * Checks that showing the main window opens the menu as a visible MDI child with background images
 * on its three buttons. It also checks that the exit button closes every open form.
 */
using System.Windows.Forms;
using SaiChecker;
using Xunit;

namespace Steel_Joiner.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void Start_ShowsMenuInsideMainWindowWithImages()
        {
            FormMain main = new FormMain();
            main.Show();
            FormMenu menu = FormMenu.FormMenuInstance;
            Assert.Same(main, menu.MdiParent);
            Assert.True(menu.Visible);
            foreach (string name in new[] { "btM_Import", "btM_Open_Seihin", "btExit" })
            {
                Assert.NotNull(UI.Find<Button>(menu, name).BackgroundImage);
            }
            main.Close();
        }

        [Fact]
        public void Exit_EndsTheProgramWindows()
        {
            FormMain main = new FormMain();
            main.Show();
            UI.Find<Button>(FormMenu.FormMenuInstance, "btExit").PerformClick();
            // DoEvents lets the queued close messages run before the disposal checks.
            Application.DoEvents();
            Assert.True(main.IsDisposed);
            Assert.Empty(Application.OpenForms);
        }
    }
}
