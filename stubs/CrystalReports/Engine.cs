// Stand-in for Crystal Reports (namespace CrystalDecisions.CrystalReports.Engine): not the real
// product. A report only declares its table names; bound lists are shown by CrystalReportViewer.
using System;
using System.Collections;
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>Thrown for report errors, e.g. a table name the report does not declare.</summary>
    public class CrystalReportsException : Exception
    {
        public CrystalReportsException(string message) : base(message) { }
    }

    /// <summary>
    /// Base of every report. A report class passes its table names to the constructor, in the
    /// order the viewer shows them.
    /// </summary>
    public class ReportClass
    {
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly Database database;

        protected ReportClass(params string[] tableNames)
        {
            database = new Database(GetType().Name, tableNames ?? new string[0]);
        }

        public DataDefinition DataDefinition { get { return dataDefinition; } }
        public Database Database { get { return database; } }
    }

    public class DataDefinition
    {
        private readonly FormulaFieldDefinitions formulaFields = new FormulaFieldDefinitions();
        internal DataDefinition() { }
        public FormulaFieldDefinitions FormulaFields { get { return formulaFields; } }
    }

    /// <summary>The report's formula fields; the stand-in has none.</summary>
    public class FormulaFieldDefinitions
    {
        internal FormulaFieldDefinitions() { }
    }

    public class Database
    {
        private readonly Tables tables;
        internal Database(string reportName, string[] tableNames) { tables = new Tables(reportName, tableNames); }
        public Tables Tables { get { return tables; } }
    }

    public class Tables
    {
        private readonly string reportName;
        // Declared order; names match exactly (ordinal, case-sensitive).
        internal readonly List<Table> All = new List<Table>();

        internal Tables(string reportName, string[] tableNames)
        {
            this.reportName = reportName;
            foreach (string name in tableNames)
                All.Add(new Table(reportName, name));
        }

        /// <exception cref="CrystalReportsException">The report declares no table of that name.</exception>
        public Table this[string name]
        {
            get
            {
                foreach (Table t in All)
                    if (string.Equals(t.Name, name, StringComparison.Ordinal))
                        return t;
                throw new CrystalReportsException(
                    "Report " + reportName + " has no table named '" + name + "'.");
            }
        }
    }

    public class Table
    {
        private readonly string reportName;
        internal readonly string Name;
        internal IEnumerable Data;   // null until SetDataSource is called

        internal Table(string reportName, string name)
        {
            this.reportName = reportName;
            Name = name;
        }

        /// <summary>Binds the table to a list; the viewer shows one row per item.</summary>
        /// <exception cref="CrystalReportsException">enumerable is null.</exception>
        public void SetDataSource(IEnumerable enumerable)
        {
            if (enumerable == null)
                throw new CrystalReportsException(
                    "Report " + reportName + ", table '" + Name + "': the data source is null.");
            Data = enumerable;
        }
    }
}
