/*
 * Reads and writes employee appraisal rows in pessoal_appraisal. Every read goes through Select,
 * which puts a fixed column list in front of a WHERE/ORDER tail and maps each row by column
 * position, so the SELECT list and the mapper's indexes must change together. Lista and Retrieve
 * differ only in the tail and the parameter pairs they pass. Insert stamps Operador and Update
 * stamps EdtOperador with UserName(). Both store only the date part of data and turn null comments
 * into empty strings.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// An employee's appraisal on one sub-KPI (table pessoal_appraisal; KPIId is the
    /// EvaluationSubKey's Id): the appraisee's and appraisor's scores, the final score and both
    /// comments. Operador is who recorded it, EdtOperador who changed it last.
    /// </summary>
    public class PessoalAvaliacao : PayrollData
    {
        public int Id { get; set; }
        public int PersId { get; set; }
        public int KPIId { get; set; }
        public DateTime Data { get; set; }
        public double Appraisee { get; set; }
        public double Appraisor { get; set; }
        public double Final_Score { get; set; }
        public string Comments_Appraisee { get; set; }
        public string Comments_Appraisor { get; set; }
        public string Operador { get; set; }
        public DateTime DataInt { get; set; }
        public string EdtOperador { get; set; }

        public PessoalAvaliacao(System_Users hUser) : base(hUser) { }

        public List<PessoalAvaliacao> Lista()
        {
            return Select("ORDER BY Id");
        }

        /// <summary>The appraisals on one sub-KPI.</summary>
        public List<PessoalAvaliacao> Lista(CGTabelas.EvaluationSubKey subKey)
        {
            // Filters on the sub-key's Id, so a null subKey throws here before any query runs.
            return Select("WHERE KPIId=@key ORDER BY Id", "@key", subKey.Id);
        }

        public PessoalAvaliacao Retrieve(int id)
        {
            List<PessoalAvaliacao> list = Select("WHERE Id=@key", "@key", id);
            // When several rows match, only the first is returned. When none matches, the result
            // is null rather than an exception.
            return list.Count > 0 ? list[0] : null;
        }

        public bool Insert(int persID, int kpiID, DateTime data, double appraisee, double appraisor, double finalScore, string commentsAppraisee, string commentsAppraisor)
        {
            // DataInt and EdtOperador are not in the column list, so the new row gets the table's
            // values for them. data.Date drops the time of day.
            return Execute("INSERT INTO pessoal_appraisal (PersId, KPIId, Data, Appraisee, Appraisor, Final_Score, Comments_Appraisee, Comments_Appraisor, Operador) "
                + "VALUES (@pers, @kpi, @data, @appraisee, @appraisor, @final, @cappraisee, @cappraisor, @op)",
                "@pers", persID, "@kpi", kpiID, "@data", data.Date, "@appraisee", appraisee, "@appraisor", appraisor, "@final", finalScore,
                "@cappraisee", commentsAppraisee ?? "", "@cappraisor", commentsAppraisor ?? "", "@op", UserName());
        }

        public bool Update(int id, int persID, int kpiID, DateTime data, double appraisee, double appraisor, double finalScore, string commentsAppraisee, string commentsAppraisor)
        {
            // Rewrites every editable column of row id, not just the changed ones, so callers must
            // pass the full current values. Operador is kept and only EdtOperador changes. An id
            // with no row matches nothing.
            return Execute("UPDATE pessoal_appraisal SET PersId=@pers, KPIId=@kpi, Data=@data, Appraisee=@appraisee, Appraisor=@appraisor, Final_Score=@final, "
                + "Comments_Appraisee=@cappraisee, Comments_Appraisor=@cappraisor, EdtOperador=@op WHERE Id=@id",
                "@id", id, "@pers", persID, "@kpi", kpiID, "@data", data.Date, "@appraisee", appraisee, "@appraisor", appraisor, "@final", finalScore,
                "@cappraisee", commentsAppraisee ?? "", "@cappraisor", commentsAppraisor ?? "", "@op", UserName());
        }

        List<PessoalAvaliacao> Select(string tail, params object[] args)
        {
            // Positions 0 to 11 in this column list are the indexes the mapper below reads.
            return Query("SELECT Id, PersId, KPIId, Data, Appraisee, Appraisor, Final_Score, Comments_Appraisee, Comments_Appraisor, Operador, DataInt, EdtOperador FROM pessoal_appraisal " + tail,
                rs => new PessoalAvaliacao(cUser)
                {
                    Id = rs.GetInt32(0),
                    PersId = rs.GetInt32(1),
                    KPIId = rs.GetInt32(2),
                    Data = rs.GetDateTime(3),
                    Appraisee = rs.GetDouble(4),
                    Appraisor = rs.GetDouble(5),
                    Final_Score = rs.GetDouble(6),
                    Comments_Appraisee = rs.GetString(7),
                    Comments_Appraisor = rs.GetString(8),
                    Operador = rs.GetString(9),
                    DataInt = rs.GetDateTime(10),
                    EdtOperador = rs.GetString(11)
                }, args);
        }
    }
}
