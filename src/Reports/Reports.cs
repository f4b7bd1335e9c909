// Stand-in for the program's Crystal Reports report classes (.rpt designers): each only declares
// the table names CRViewer binds; see stubs/CrystalReports.
using CrystalDecisions.CrystalReports.Engine;

namespace ObneTix.Reports
{
    /// <summary>
    /// Each class below only hands its table names to the ReportClass base constructor.
    /// </summary>
    public class rptFichaIndividual : ReportClass
    {
        public rptFichaIndividual() : base("cidade", "paises", "provincia", "distrito", "pessoal") { }
    }

    public class rptListaPessoal : ReportClass
    {
        public rptListaPessoal() : base("ObneTix_Pessoal", "CGTabelas_TipoFuncionario") { }
    }

    public class rptEmployeeLeave : ReportClass
    {
        public rptEmployeeLeave() : base("controle_ferias") { }
    }

    public class rptEvaluationSubKey : ReportClass
    {
        /// <summary>
        /// Evaluation_subkpi is also the first table of rptPessoal_Avaliacao2, so renaming it means
        /// changing both.
        /// </summary>
        public rptEvaluationSubKey() : base("Evaluation_subkpi") { }
    }

    public class rptPessoal_Avaliacao2 : ReportClass
    {
        public rptPessoal_Avaliacao2() : base("Evaluation_subkpi", "pessoal", "pessoal_appraisal") { }
    }

    public class Folha_Salario_Aqua : ReportClass
    {
        /// <summary>
        /// The names are plain string literals, so a misspelt one is not caught at compile time.
        /// </summary>
        public Folha_Salario_Aqua() : base("pessoal_categorias", "talaovencfinal") { }
    }
}
