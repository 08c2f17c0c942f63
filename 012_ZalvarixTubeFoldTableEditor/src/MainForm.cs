/*
 * Sample data flows through a fixed chain of calls: the resource manager yields a material, the
 * table manager turns it into a bending table, and the table gives a factor for two numeric
 * arguments. Each click builds fresh managers, so no state is kept between clicks.
 */
using Zalvarix.TubeFoldTable;
using Zalvarix.TubeFoldTableUI;
using System.Windows.Forms;

namespace Zalvarix.TubeFoldTableEditor {
    public partial class MainForm : Form {
        public MainForm() {
            this.InitializeComponent();
        }

        private void BtnEditor_Click(object sender, System.EventArgs e) {
            Zalvarix.TubeFoldTableUI.TubeFoldTableEditor editor = new Zalvarix.TubeFoldTableUI.TubeFoldTableEditor();
            editor.ShowEditor();
        }

        private void BtnTestApi_Click(object sender, System.EventArgs e) {
            IResourceManager resourceManager = new ZalvarixResourceManager();
            IMaterial iMaterial = resourceManager.GetMaterial("Mat0", 1);
            // A null material ends the handler silently, with no table lookup and no message.
            if (iMaterial != null) {
                ITubeFoldTableManager tubeFoldTableManager = new TubeFoldTableManager();
                ITubeFoldMaterialTable iTubeFoldTable = tubeFoldTableManager.GetTubeFoldMaterialTable(iMaterial);
                double factorValue = iTubeFoldTable.GetFactorValue(78, 14);
            }
        }
    }

    internal static class Program {
        [System.STAThread]
        private static void Main() {
            Zalvarix.TubeFoldTableUI.TubeFoldTableEditor editor = new Zalvarix.TubeFoldTableUI.TubeFoldTableEditor();
            // Main never creates MainForm, so its buttons are reachable only through other code.
            editor.ShowEditor(true);
        }
    }
}
