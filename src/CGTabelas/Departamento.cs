/*
 * Reads table departamento. Lista loads every department ordered by name, and Retrieve loads the
 * one whose deptID equals id; each goes through Db.Query, with Read building a new instance that
 * shares this object's cUser. Errors are passed to OnNotify and replaced by an empty list or null.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A department (table departamento).</summary>
    public class Departamento : CliBaseNET
    {
        public int DeptID { get; set; }
        public string Departament { get; set; }

        public Departamento(System_Users hUser) : base(hUser) { }

        Departamento Read(MySqlDataReader rs)
        {
            return new Departamento(cUser) { DeptID = rs.GetInt32(0), Departament = Db.Str(rs, 1) };
        }

        public List<Departamento> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT deptID, departamento FROM departamento ORDER BY departamento", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Departamento>();
            }
        }

        public Departamento Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, "SELECT deptID, departamento FROM departamento WHERE deptID = @p0", Read, id);
                // If several rows matched the id, the first one the reader returned is used.
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return null;
            }
        }

        public override bool Equals(object obj)
        {
            // Equality is by DeptID alone, consistent with GetHashCode returning DeptID.
            return obj is Departamento o && o.DeptID == DeptID;
        }

        public override int GetHashCode()
        {
            return DeptID;
        }

        public override string ToString()
        {
            return Departament;
        }
    }
}
