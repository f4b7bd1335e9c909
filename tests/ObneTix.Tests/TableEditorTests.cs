using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CliBase;
using DevComponents.DotNetBar;
using Xunit;

namespace ObneTix.Tests
{
    public class TableEditorTests
    {
        static object Field(Form f, string name) => f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        static void Run(Form f, string handler, params object[] args) =>
            typeof(frmTabela).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args.Length > 0 ? args : new object[] { f, EventArgs.Empty });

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
                var grid = (DataGridView)Field(frm, "dgvField");
                var text = (TextBox)Field(frm, "txtField1");
                Assert.Equal("Contabilista", grid.Rows[0].Cells["funcao"].Value);

                Run(frm, "btnNovo_Click");
                Run(frm, "btnSave_Click");
                Assert.Contains("Favor de introduzir a informação", boxes.Texts.Last());
                Assert.Equal("Contabilista", Names());

                text.Text = "Motorista";
                Run(frm, "btnSave_Click");
                Assert.Equal("Contabilista,Motorista", Names());
                Assert.Equal(2, grid.Rows.Count);

                Run(frm, "dgvField_RowEnter", grid, new DataGridViewCellEventArgs(0, 1));
                text.Text = "Motorista Chefe";
                Run(frm, "btnSave_Click");
                Assert.Equal("Contabilista,Motorista Chefe", Names());

                Run(frm, "dgvField_RowEnter", grid, new DataGridViewCellEventArgs(0, 0));
                Run(frm, "btnDelete_Click");
                Assert.Equal("Motorista Chefe", Names());
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void OnlyAnEnabledRibbonButtonRaisesClick()
        {
            var clicked = "";
            var on = new ButtonItem { Name = "on", Text = "Ligado" };
            var off = new ButtonItem { Name = "off", Text = "Desligado", Enabled = false };
            on.Click += (s, e) => clicked += "on";
            off.Click += (s, e) => clicked += "off";
            var bar = new RibbonBar();
            bar.Items.AddRange(new BaseItem[] { on, off });
            using (var form = new Form())
            {
                form.Controls.Add(bar);
                form.Show();
                foreach (var button in bar.Controls.OfType<Button>())
                    button.PerformClick();
                Assert.Equal("on", clicked);
                off.Enabled = true;
                foreach (var button in bar.Controls.OfType<Button>().Where(b => b.Text == "Desligado"))
                    button.PerformClick();
                Assert.Equal("onoff", clicked);
            }
        }
    }
}
