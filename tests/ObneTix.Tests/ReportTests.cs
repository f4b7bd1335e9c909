/*
 * Inserts two employees and passes the active list and the employee types to
 * CRViewer.ListaPessoal. It then reads the names back from the grid on the report's
 * ObneTix_Pessoal tab, reached through the viewer's private rptViewer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CliBase;
using CrystalDecisions.Windows.Forms;
using Xunit;
using static ObneTix.Tests.Forms;

namespace ObneTix.Tests
{
    public class ReportTests
    {
        [Fact]
        public void StaffListShowsTheEmployeesRows()
        {
            TestDb.Reset();
            var user = new System_Users().Retrieve("admin");
            foreach (var (code, name) in new[] { ("A1", "Ana"), ("B2", "Bruno") })
                Assert.True(new Pessoal(user).Insert(code, name, "Cossa", new DateTime(1980, 1, 1), 0, CGTabelas.ESTADO_CIVIL.SOLTEIRO,
                    "BI", "1", "", "", new DateTime(2020, 1, 1), 1, true));
            using (var vw = new CRViewer())
            {
                vw.ListaPessoal(new Pessoal(user).ListaActivo(), new CGTabelas.TipoFuncionario(user).Lista(false));
                // Single fails if the viewer holds no TabControl or more than one.
                var tabs = Field<CrystalReportViewer>(vw, "rptViewer").Controls.OfType<TabControl>().Single();
                var grid = tabs.TabPages["ObneTix_Pessoal"].Controls.OfType<DataGridView>().Single();
                var names = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NomeCompleto"].Value).ToList();
                // Full names come back as name and surname, in insert order.
                Assert.Equal(new object[] { "Ana Cossa", "Bruno Cossa" }, names);
            }
        }
    }
}
