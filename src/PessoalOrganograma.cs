/*
 * Lists the whole organogram for display. Each row pairs an employee with a department and a
 * manager, with every name joined in from its own table, and the list is sorted by department,
 * then by the manager's first name, then by the employee's first name.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>The organogram (table pessoal_organograma): in a department, an employee and the manager they report to.</summary>
    public class PessoalOrganograma : PayrollData
    {
        public int ID { get; set; }
        public int DeptID { get; set; }
        public string Departamento { get; set; }
        public int ManagerID { get; set; }
        public string Manager { get; set; }
        public int PersID { get; set; }
        public string Funcionario { get; set; }

        public PessoalOrganograma(System_Users hUser) : base(hUser) { }

        public List<PessoalOrganograma> Lista()
        {
            // The LEFT JOINs keep an organogram row whose department, manager or employee is
            // missing from its table; those names come back NULL. TRIM drops the trailing space
            // CONCAT leaves when an Apelido is empty.
            return Query("SELECT o.ID, o.DeptID, d.departamento, o.ManagerID, TRIM(CONCAT(m.Nome, ' ', m.Apelido)), o.Pers_ID, "
                + "TRIM(CONCAT(p.Nome, ' ', p.Apelido)) FROM pessoal_organograma o LEFT JOIN departamento d ON d.deptID = o.DeptID "
                + "LEFT JOIN pessoal m ON m.Pers_ID = o.ManagerID LEFT JOIN pessoal p ON p.Pers_ID = o.Pers_ID "
                + "ORDER BY d.departamento, m.Nome, p.Nome", rs =>
            {
                // Turns the NULL names into empty strings. The ids are read from the organogram
                // row itself, so a row with a missing department or person still carries its id.
                string S(int i) => rs.IsDBNull(i) ? "" : rs.GetString(i);
                return new PessoalOrganograma(cUser)
                {
                    ID = rs.GetInt32(0),
                    DeptID = rs.GetInt32(1),
                    Departamento = S(2),
                    ManagerID = rs.GetInt32(3),
                    Manager = S(4),
                    PersID = rs.GetInt32(5),
                    Funcionario = S(6)
                };
            });
        }
    }
}
