using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CliBase;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace ObneTix.Tests
{
    public class ReportTests
    {
        static CrystalReportViewer Viewer(CRViewer vw) =>
            (CrystalReportViewer)typeof(CRViewer).GetField("rptViewer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(vw);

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
                var tabs = Viewer(vw).Controls.OfType<TabControl>().Single();
                var grid = tabs.TabPages["ObneTix_Pessoal"].Controls.OfType<DataGridView>().Single();
                var names = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NomeCompleto"].Value).ToList();
                Assert.Equal(new object[] { "Ana Cossa", "Bruno Cossa" }, names);
            }
        }

        [Fact]
        public void UnknownTableIsReportedNotThrown()
        {
            Assert.Throws<CrystalReportsException>(() => new ObneTix.Reports.rptEmployeeLeave().Database.Tables["pessoal"]);
            using (var boxes = new MessageBoxes())
            using (var vw = new CRViewer())
            {
                vw.EmployeeLeave(null);
                Assert.Contains("controle_ferias", boxes.Texts.Single());
            }
        }
    }
}
