/*
 * Reads and writes table evaluation. Lista loads every KPI ordered by Descricao, Insert adds one
 * and keeps its new id on this object, and Update rewrites the description of a given id. Each
 * call opens its own connection through Db. Every failure is reported through OnNotify and becomes
 * an empty list or false.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>An evaluation KPI (table evaluation); its sub-KPIs are EvaluationSubKey with SubId = Id.</summary>
    public class Evaluation : CliBaseNET
    {
        public int Id { get; set; }
        public string Descricao { get; set; }

        public Evaluation(System_Users hUser) : base(hUser) { }

        Evaluation Read(MySqlDataReader rs)
        {
            return new Evaluation(cUser) { Id = rs.GetInt32(0), Descricao = Db.Str(rs, 1) };
        }

        public List<Evaluation> Lista()
        {
            try
            {
                return Db.Query(this, "SELECT Id, Descricao FROM evaluation ORDER BY Descricao", Read);
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Evaluation>();
            }
        }

        /// <summary>A new KPI; Id gets the new id.</summary>
        public bool Insert(string descricao)
        {
            try
            {
                // A null description is stored as "". The new id is the command's LastInsertedId,
                // which Db.Execute casts to int.
                if (Db.Execute(this, "INSERT INTO evaluation (Descricao) VALUES (@p0)", out int id, descricao ?? "") == 0)
                    return false;
                Id = id;
                Descricao = descricao;
                return true;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }

        public bool Update(int id, string descricao)
        {
            try
            {
                // Parameters follow the SQL order: @p0 is the description and @p1 the id. Returns
                // false when the command reports no row, as for an id that does not exist.
                return Db.Execute(this, "UPDATE evaluation SET Descricao = @p0 WHERE Id = @p1", out _, descricao ?? "", id) != 0;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }

        public override string ToString()
        {
            return Descricao;
        }
    }
}
