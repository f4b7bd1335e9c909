// Stand-in for Crystal Reports (namespace CrystalDecisions.Windows.Forms): not the real product.
// Instead of rendering a report layout, the viewer lists every bound table as a grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// When ReportSource is a ReportClass, Controls holds one TabControl with one TabPage per
    /// bound table (declared order; Text and Name = table name), each holding one read-only
    /// DataGridView: one column per public instance property of the list's item type (Name and
    /// HeaderText = property name), one row per item, cell Value = the property's value. Any other
    /// ReportSource (a file name, null) leaves Controls empty.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private object reportSource;

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowReport();
            }
        }

        private void ShowReport()
        {
            while (Controls.Count > 0)
            {
                Control old = Controls[0];
                Controls.RemoveAt(0);
                old.Dispose();
            }
            ReportClass report = reportSource as ReportClass;
            if (report == null)
                return;

            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (Table table in report.Database.Tables.All)
            {
                if (table.Data == null)
                    continue;
                TabPage page = new TabPage(table.Name);
                page.Name = table.Name;
                page.Controls.Add(MakeGrid(table.Data));
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
        }

        private static DataGridView MakeGrid(IEnumerable data)
        {
            List<object> items = new List<object>();
            foreach (object item in data)
                items.Add(item);

            Type itemType = DeclaredItemType(data);
            if (itemType == null)
                foreach (object item in items)
                    if (item != null) { itemType = item.GetType(); break; }

            List<PropertyInfo> props = new List<PropertyInfo>();
            if (itemType != null)
                foreach (PropertyInfo p in itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    if (p.GetIndexParameters().Length == 0 && p.GetGetMethod() != null)
                        props.Add(p);

            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            foreach (PropertyInfo p in props)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = p.Name;
                col.HeaderText = p.Name;
                grid.Columns.Add(col);
            }
            if (props.Count == 0)
                return grid;

            foreach (object item in items)
            {
                object[] values = new object[props.Count];
                if (item != null)
                    for (int i = 0; i < props.Count; i++)
                        values[i] = ReadProperty(props[i], item);
                grid.Rows.Add(values);
            }
            return grid;
        }

        // T of the IEnumerable<T> the list implements, unless T is object.
        private static Type DeclaredItemType(IEnumerable data)
        {
            foreach (Type i in data.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    Type t = i.GetGenericArguments()[0];
                    if (t != typeof(object))
                        return t;
                }
            return null;
        }

        private static object ReadProperty(PropertyInfo p, object item)
        {
            try
            {
                return p.GetValue(item, null);
            }
            catch (Exception ex)
            {
                Exception cause = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                return "<error: " + cause.Message + ">";
            }
        }
    }
}
