/*
 * Drives frmTabela, pointed here at the funcao table with its funcao column, label Função and key
 * funID. It goes through listing, a refused empty save, insert, update and delete, and checks the
 * table after each step.
 */
using System.Linq;
using System.Windows.Forms;
using CliBase;
using Xunit;
using static ObneTix.Tests.Forms;

namespace ObneTix.Tests
{
    public class TableEditorTests
    {
        /// <summary>
        /// Reads the names, ordered by funID, as one comma-separated string.
        /// </summary>
        static string Names() => string.Join(",", TestDb.Scalar("SELECT GROUP_CONCAT(funcao ORDER BY funID) FROM funcao") as string);

        [Fact]
        public void FunctionTableIsListedInsertedUpdatedAndDeleted()
        {
            TestDb.Reset();
            TestDb.Execute("INSERT INTO funcao (funID, funcao) VALUES (1, 'Contabilista')");
            var user = new System_Users().Retrieve("admin");
            using (var boxes = new MessageBoxes())
            using (var frm = new frmTabela(user, "caresoft", "funcao", "funcao", "Função", "funID", "", "", ""))
            {
                frm.Show();
                var grid = Field<DataGridView>(frm, "dgvField");
                var text = Field<TextBox>(frm, "txtField1");
                Assert.Equal("Contabilista", grid.Rows[0].Cells["funcao"].Value);

                Run(frm, "btnNovo_Click");
                // Saving an empty entry warns and stores nothing.
                Run(frm, "btnSave_Click");
                Assert.Contains("Favor de introduzir a informação", boxes.Texts.Last());
                Assert.Equal("Contabilista", Names());

                text.Text = "Motorista";
                Run(frm, "btnSave_Click");
                Assert.Equal("Contabilista,Motorista", Names());
                Assert.Equal(2, grid.Rows.Count);
                // After an insert the grid is reloaded and btnNovo is enabled again.
                Assert.True(Field<DevComponents.DotNetBar.ButtonX>(frm, "btnNovo").Enabled);

                // Entering row 1 loads Motorista into txtField1, so the next save updates that row
                // instead of inserting a new one.
                Run(frm, "dgvField_RowEnter", grid, new DataGridViewCellEventArgs(0, 1));
                text.Text = "Motorista Chefe";
                Run(frm, "btnSave_Click");
                Assert.Equal("Contabilista,Motorista Chefe", Names());

                // Entering row 0 selects Contabilista for the delete.
                Run(frm, "dgvField_RowEnter", grid, new DataGridViewCellEventArgs(0, 0));
                Run(frm, "btnDelete_Click");
                Assert.Equal("Motorista Chefe", Names());
                Assert.Equal(1, grid.Rows.Count);
            }
        }
    }
}
