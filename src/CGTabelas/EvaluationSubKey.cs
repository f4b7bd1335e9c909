/*
 * Reads and writes table evaluation_subkpi. The three reads share SelectSql and Read, so the
 * column list and Read's indexes must change together. Lista gives all rows or those of one KPI,
 * and Retrieve gives one row by Id. Insert and Update write the same fields plus a NOW() time and
 * the operator from cUser, storing Active as "S" or "N". Failures go to OnNotify and end as an
 * empty list, null or false.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A sub-KPI (table evaluation_subkpi); SubId is the KPI (Evaluation.Id) it belongs to.</summary>
    public class EvaluationSubKey : CliBaseNET
    {
        public int Id { get; set; }
        public int SubId { get; set; }
        public string Code { get; set; }
        public string Critical_Success_Factor { get; set; }
        public string Objective { get; set; }
        public string Action { get; set; }
        public bool Active { get; set; }
        public double Weight { get; set; }
        public string Comments { get; set; }
        public string Measurement { get; set; }
        public DateTime Deadline { get; set; }

        public EvaluationSubKey(System_Users hUser) : base(hUser) { }

        /// <summary>
        /// Ends in a space so each caller can append its WHERE or ORDER BY right after the table
        /// name.
        /// </summary>
        const string SelectSql = "SELECT Id, subId, code, critical_success_factor, objective, action, Activo, weight, comments, " +
            "measurement, deadline FROM evaluation_subkpi ";

        EvaluationSubKey Read(MySqlDataReader rs)
        {
            // Indexes follow SelectSql. Activo is true only for the text "S", so "N", "s" or NULL
            // read as false. A NULL deadline becomes today's date, while a NULL Id, subId or
            // weight makes its Get call throw and the whole read fail.
            return new EvaluationSubKey(cUser)
            {
                Id = rs.GetInt32(0),
                SubId = rs.GetInt32(1),
                Code = Db.Str(rs, 2),
                Critical_Success_Factor = Db.Str(rs, 3),
                Objective = Db.Str(rs, 4),
                Action = Db.Str(rs, 5),
                Active = Db.Str(rs, 6) == "S",
                Weight = rs.GetDouble(7),
                Comments = Db.Str(rs, 8),
                Measurement = Db.Str(rs, 9),
                Deadline = rs.IsDBNull(10) ? DateTime.Today : rs.GetDateTime(10)
            };
        }

        public List<EvaluationSubKey> Lista()
        {
            try
            {
                // Sorted by KPI first, then by code within each KPI.
                return Db.Query(this, SelectSql + "ORDER BY subId, code", Read);
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<EvaluationSubKey>();
            }
        }

        /// <summary>The sub-KPIs of one KPI.</summary>
        public List<EvaluationSubKey> Lista(int kpiId)
        {
            try
            {
                // Filters on subId, the owning KPI, so an empty list comes back both for a KPI
                // without sub-KPIs and after an error.
                return Db.Query(this, SelectSql + "WHERE subId = @p0 ORDER BY code", Read, kpiId);
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<EvaluationSubKey>();
            }
        }

        public EvaluationSubKey Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, SelectSql + "WHERE Id = @p0", Read, id);
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return null;
            }
        }

        /// <summary>A new sub-KPI of the KPI kpiId; Id gets the new id.</summary>
        public bool Insert(int kpiId, string code, string critical_Success_Factor, string objective, string action, bool active,
            double weight, string comments, string measurement, DateTime deadline)
        {
            try
            {
                // Eleven values fill @p0 to @p10 in the order of the column list, and the server
                // sets DataInt with NOW(). For example, active true stores "S" in Activo, and a
                // deadline at 14:30 is stored at midnight of that day through deadline.Date.
                // Without a cUser, the operator is stored as "".
                int n = Db.Execute(this, "INSERT INTO evaluation_subkpi (subId, code, critical_success_factor, objective, action, Activo, " +
                    "weight, comments, measurement, deadline, DataInt, Operador) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, NOW(), @p10)",
                    out int id, kpiId, code ?? "", critical_Success_Factor ?? "", objective ?? "", action ?? "", active ? "S" : "N",
                    weight, comments ?? "", measurement ?? "", deadline.Date, cUser?.operadorID ?? "");
                if (n == 0)
                    return false;
                // Only Id is set on this object; the other properties keep what they held before.
                Id = id;
                return true;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }

        public bool Update(int id, int kpiId, string code, string critical_Success_Factor, string objective, string action, bool active,
            double weight, string comments, string measurement, DateTime deadline)
        {
            try
            {
                // Uses the same order as Insert for @p0 to @p10, with EdtData and EdtOperador in
                // place of DataInt and Operador, and the row's id last as @p11. Returns true when
                // the command reports at least one row.
                return Db.Execute(this, "UPDATE evaluation_subkpi SET subId = @p0, code = @p1, critical_success_factor = @p2, objective = @p3, " +
                    "action = @p4, Activo = @p5, weight = @p6, comments = @p7, measurement = @p8, deadline = @p9, EdtData = NOW(), " +
                    "EdtOperador = @p10 WHERE Id = @p11",
                    out _, kpiId, code ?? "", critical_Success_Factor ?? "", objective ?? "", action ?? "", active ? "S" : "N",
                    weight, comments ?? "", measurement ?? "", deadline.Date, cUser?.operadorID ?? "", id) != 0;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }

        public override string ToString()
        {
            return Code;
        }
    }
}
