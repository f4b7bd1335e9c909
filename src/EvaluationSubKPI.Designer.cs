#pragma warning disable 1591

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ObneTix
{
    /// <summary>
    /// Conjunto de dados tipado com os sub-indicadores (sub-KPI) das avaliações.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("EvaluationSubKPI")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    public class EvaluationSubKPI : DataSet
    {
        private Evaluation_subkpiDataTable tableEvaluation_subkpi;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public EvaluationSubKPI()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected EvaluationSubKPI(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context, false)
        {
            if (this.IsBinarySerialized(info, context))
            {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }

            string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
            if (this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(CreateSchemaReader(strSchema));
                if (ds.Tables["Evaluation_subkpi"] != null)
                {
                    base.Tables.Add(new Evaluation_subkpiDataTable(ds.Tables["Evaluation_subkpi"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXmlSchema(CreateSchemaReader(strSchema));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Evaluation_subkpiDataTable Evaluation_subkpi
        {
            get { return this.tableEvaluation_subkpi; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override DataSet Clone()
        {
            EvaluationSubKPI cln = (EvaluationSubKPI)base.Clone();
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if (ds.Tables["Evaluation_subkpi"] != null)
                {
                    base.Tables.Add(new Evaluation_subkpiDataTable(ds.Tables["Evaluation_subkpi"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable)
        {
            this.tableEvaluation_subkpi = (Evaluation_subkpiDataTable)base.Tables["Evaluation_subkpi"];
            if (initTable)
            {
                if (this.tableEvaluation_subkpi != null)
                {
                    this.tableEvaluation_subkpi.InitVars();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass()
        {
            this.DataSetName = "EvaluationSubKPI";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EvaluationSubKPI.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableEvaluation_subkpi = new Evaluation_subkpiDataTable();
            base.Tables.Add(this.tableEvaluation_subkpi);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeEvaluation_subkpi()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }

        private static XmlTextReader CreateSchemaReader(string schema)
        {
            XmlTextReader reader = new XmlTextReader(new StringReader(schema));
            reader.DtdProcessing = DtdProcessing.Prohibit;
            reader.XmlResolver = null;
            return reader;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            EvaluationSubKPI ds = new EvaluationSubKPI();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try
                {
                    XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        schema = (XmlSchema)schemas.Current;
                        s2.SetLength(0);
                        schema.Write(s2);
                        if (s1.Length == s2.Length)
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                            {
                            }
                            if (s1.Position == s1.Length)
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if (s1 != null)
                    {
                        s1.Close();
                    }
                    if (s2 != null)
                    {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void Evaluation_subkpiRowChangeEventHandler(object sender, Evaluation_subkpiRowChangeEvent e);

        /// <summary>
        /// Tabela tipada dos sub-indicadores.
        /// </summary>
        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class Evaluation_subkpiDataTable : TypedTableBase<Evaluation_subkpiRow>
        {
            private DataColumn columnId;
            private DataColumn columnsubId;
            private DataColumn columncode;
            private DataColumn columncritical_success_factor;
            private DataColumn columnobjective;
            private DataColumn columnaction;
            private DataColumn columnweight;
            private DataColumn columndeadline;
            private DataColumn columnmeasurement;
            private DataColumn columncomments;
            private DataColumn columnActivo;
            private DataColumn columnDataInt;
            private DataColumn columnOperador;
            private DataColumn columnEdtData;
            private DataColumn columnEdtOperador;

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Evaluation_subkpiDataTable()
            {
                this.TableName = "Evaluation_subkpi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Evaluation_subkpiDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected Evaluation_subkpiDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn IdColumn
            {
                get { return this.columnId; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn subIdColumn
            {
                get { return this.columnsubId; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn codeColumn
            {
                get { return this.columncode; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn critical_success_factorColumn
            {
                get { return this.columncritical_success_factor; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn objectiveColumn
            {
                get { return this.columnobjective; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn actionColumn
            {
                get { return this.columnaction; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn weightColumn
            {
                get { return this.columnweight; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn deadlineColumn
            {
                get { return this.columndeadline; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn measurementColumn
            {
                get { return this.columnmeasurement; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn commentsColumn
            {
                get { return this.columncomments; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn ActivoColumn
            {
                get { return this.columnActivo; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn DataIntColumn
            {
                get { return this.columnDataInt; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn OperadorColumn
            {
                get { return this.columnOperador; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn EdtDataColumn
            {
                get { return this.columnEdtData; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn EdtOperadorColumn
            {
                get { return this.columnEdtOperador; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Evaluation_subkpiRow this[int index]
            {
                get { return (Evaluation_subkpiRow)this.Rows[index]; }
            }

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Evaluation_subkpiRowChangeEventHandler Evaluation_subkpiRowChanging;

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Evaluation_subkpiRowChangeEventHandler Evaluation_subkpiRowChanged;

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Evaluation_subkpiRowChangeEventHandler Evaluation_subkpiRowDeleting;

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Evaluation_subkpiRowChangeEventHandler Evaluation_subkpiRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddEvaluation_subkpiRow(Evaluation_subkpiRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Evaluation_subkpiRow AddEvaluation_subkpiRow(string Id, string subId, string code, string critical_success_factor, string objective, string action, string weight, string deadline, string measurement, string comments, string Activo, string DataInt, string Operador, DateTime EdtData, string EdtOperador)
            {
                Evaluation_subkpiRow rowEvaluation_subkpiRow = (Evaluation_subkpiRow)this.NewRow();
                object[] columnValuesArray = new object[]
                {
                    Id,
                    subId,
                    code,
                    critical_success_factor,
                    objective,
                    action,
                    weight,
                    deadline,
                    measurement,
                    comments,
                    Activo,
                    DataInt,
                    Operador,
                    EdtData,
                    EdtOperador
                };
                rowEvaluation_subkpiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEvaluation_subkpiRow);
                return rowEvaluation_subkpiRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override DataTable Clone()
            {
                Evaluation_subkpiDataTable cln = (Evaluation_subkpiDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new Evaluation_subkpiDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars()
            {
                this.columnId = base.Columns["Id"];
                this.columnsubId = base.Columns["subId"];
                this.columncode = base.Columns["code"];
                this.columncritical_success_factor = base.Columns["critical_success_factor"];
                this.columnobjective = base.Columns["objective"];
                this.columnaction = base.Columns["action"];
                this.columnweight = base.Columns["weight"];
                this.columndeadline = base.Columns["deadline"];
                this.columnmeasurement = base.Columns["measurement"];
                this.columncomments = base.Columns["comments"];
                this.columnActivo = base.Columns["Activo"];
                this.columnDataInt = base.Columns["DataInt"];
                this.columnOperador = base.Columns["Operador"];
                this.columnEdtData = base.Columns["EdtData"];
                this.columnEdtOperador = base.Columns["EdtOperador"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass()
            {
                this.columnId = new DataColumn("Id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnsubId = new DataColumn("subId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsubId);
                this.columncode = new DataColumn("code", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncode);
                this.columncritical_success_factor = new DataColumn("critical_success_factor", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncritical_success_factor);
                this.columnobjective = new DataColumn("objective", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnobjective);
                this.columnaction = new DataColumn("action", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnaction);
                this.columnweight = new DataColumn("weight", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnweight);
                this.columndeadline = new DataColumn("deadline", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndeadline);
                this.columnmeasurement = new DataColumn("measurement", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmeasurement);
                this.columncomments = new DataColumn("comments", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncomments);
                this.columnActivo = new DataColumn("Activo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnActivo);
                this.columnDataInt = new DataColumn("DataInt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataInt);
                this.columnOperador = new DataColumn("Operador", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOperador);
                this.columnEdtData = new DataColumn("EdtData", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEdtData);
                this.columnEdtOperador = new DataColumn("EdtOperador", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEdtOperador);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Evaluation_subkpiRow NewEvaluation_subkpiRow()
            {
                return (Evaluation_subkpiRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Evaluation_subkpiRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override Type GetRowType()
            {
                return typeof(Evaluation_subkpiRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.Evaluation_subkpiRowChanged != null)
                {
                    this.Evaluation_subkpiRowChanged(this, new Evaluation_subkpiRowChangeEvent((Evaluation_subkpiRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.Evaluation_subkpiRowChanging != null)
                {
                    this.Evaluation_subkpiRowChanging(this, new Evaluation_subkpiRowChangeEvent((Evaluation_subkpiRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.Evaluation_subkpiRowDeleted != null)
                {
                    this.Evaluation_subkpiRowDeleted(this, new Evaluation_subkpiRowChangeEvent((Evaluation_subkpiRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.Evaluation_subkpiRowDeleting != null)
                {
                    this.Evaluation_subkpiRowDeleting(this, new Evaluation_subkpiRowChangeEvent((Evaluation_subkpiRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveEvaluation_subkpiRow(Evaluation_subkpiRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                EvaluationSubKPI ds = new EvaluationSubKPI();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = 0;
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = 1;
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "Evaluation_subkpiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = (XmlSchema)schemas.Current;
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                                {
                                }
                                if (s1.Position == s1.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                        {
                            s1.Close();
                        }
                        if (s2 != null)
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        /// Linha tipada de um sub-indicador.
        /// </summary>
        public class Evaluation_subkpiRow : DataRow
        {
            private Evaluation_subkpiDataTable tableEvaluation_subkpi;

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Evaluation_subkpiRow(DataRowBuilder rb)
                : base(rb)
            {
                this.tableEvaluation_subkpi = (Evaluation_subkpiDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Id
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.IdColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'Id' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.IdColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string subId
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.subIdColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'subId' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.subIdColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string code
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.codeColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'code' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.codeColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string critical_success_factor
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.critical_success_factorColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'critical_success_factor' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.critical_success_factorColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string objective
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.objectiveColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'objective' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.objectiveColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string action
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.actionColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'action' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.actionColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string weight
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.weightColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'weight' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.weightColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string deadline
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.deadlineColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'deadline' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.deadlineColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string measurement
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.measurementColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'measurement' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.measurementColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string comments
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.commentsColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'comments' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.commentsColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Activo
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.ActivoColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'Activo' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.ActivoColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DataInt
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.DataIntColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'DataInt' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.DataIntColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Operador
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.OperadorColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'Operador' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.OperadorColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DateTime EdtData
            {
                get
                {
                    try
                    {
                        return (DateTime)this[this.tableEvaluation_subkpi.EdtDataColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EdtData' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.EdtDataColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EdtOperador
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableEvaluation_subkpi.EdtOperadorColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EdtOperador' in table 'Evaluation_subkpi' is DBNull.", e);
                    }
                }
                set { this[this.tableEvaluation_subkpi.EdtOperadorColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.IdColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdNull()
            {
                this[this.tableEvaluation_subkpi.IdColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IssubIdNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.subIdColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetsubIdNull()
            {
                this[this.tableEvaluation_subkpi.subIdColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IscodeNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.codeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetcodeNull()
            {
                this[this.tableEvaluation_subkpi.codeColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool Iscritical_success_factorNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.critical_success_factorColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void Setcritical_success_factorNull()
            {
                this[this.tableEvaluation_subkpi.critical_success_factorColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsobjectiveNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.objectiveColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetobjectiveNull()
            {
                this[this.tableEvaluation_subkpi.objectiveColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsactionNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.actionColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetactionNull()
            {
                this[this.tableEvaluation_subkpi.actionColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsweightNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.weightColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetweightNull()
            {
                this[this.tableEvaluation_subkpi.weightColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsdeadlineNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.deadlineColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetdeadlineNull()
            {
                this[this.tableEvaluation_subkpi.deadlineColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsmeasurementNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.measurementColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetmeasurementNull()
            {
                this[this.tableEvaluation_subkpi.measurementColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IscommentsNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.commentsColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetcommentsNull()
            {
                this[this.tableEvaluation_subkpi.commentsColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsActivoNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.ActivoColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetActivoNull()
            {
                this[this.tableEvaluation_subkpi.ActivoColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsDataIntNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.DataIntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetDataIntNull()
            {
                this[this.tableEvaluation_subkpi.DataIntColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsOperadorNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.OperadorColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetOperadorNull()
            {
                this[this.tableEvaluation_subkpi.OperadorColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsEdtDataNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.EdtDataColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetEdtDataNull()
            {
                this[this.tableEvaluation_subkpi.EdtDataColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsEdtOperadorNull()
            {
                return this.IsNull(this.tableEvaluation_subkpi.EdtOperadorColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetEdtOperadorNull()
            {
                this[this.tableEvaluation_subkpi.EdtOperadorColumn] = Convert.DBNull;
            }
        }

        /// <summary>
        /// Argumentos dos eventos de alteração de linhas.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class Evaluation_subkpiRowChangeEvent : EventArgs
        {
            private Evaluation_subkpiRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Evaluation_subkpiRowChangeEvent(Evaluation_subkpiRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Evaluation_subkpiRow Row
            {
                get { return this.eventRow; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }
    }
}

#pragma warning restore 1591
