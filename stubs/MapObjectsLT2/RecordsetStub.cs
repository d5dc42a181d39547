// Stand-in for the map component's records (Recordset, Fields, Field and TableDesc), which can't
// be had here: the features that a search of a MapLayerStub found, in file order, with the
// values of their .dbf fields.
namespace MapObjectsLT2
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using NetTopologySuite.Geometries;

    public class RecordsetStub : Recordset
    {
        private readonly MapLayerStub layer;
        private readonly List<int> records;
        private int position;

        internal RecordsetStub(MapLayerStub layer, List<int> records)
        {
            this.layer = layer;
            this.records = records;
        }

        internal IEnumerable<Geometry> Shapes { get { return records.Select(i => layer.Shapes[i]); } }

        public int Count { get { return records.Count; } }
        public bool EOF { get { return position < 0 || position >= records.Count; } }
        public Fields Fields { get { return new FieldsStub(this); } }
        public TableDesc TableDesc { get { return new TableDescStub(layer.FieldNames); } }

        public void MoveFirst() { position = 0; }
        public void MoveNext() { position++; }
        public void MovePrevious() { position--; }

        public Statistics CalculateStatistics(string FieldName)
        {
            // This stub throws, unlike the component's recordset, which returns statistics for the
            // field.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The named field of the current record; names match without regard to case, as in .dbf
        /// files.
        /// </summary>
        internal Field CurrentField(object name)
        {
            int index = Array.FindIndex(layer.FieldNames, n => string.Equals(n, (string)name, StringComparison.OrdinalIgnoreCase));
            if (index < 0 || EOF)
                throw new ArgumentException("No field " + name + " in the current record.");
            return new FieldStub(layer.Rows[records[position]][index]);
        }
    }

    public class FieldsStub : Fields
    {
        private readonly RecordsetStub records;

        internal FieldsStub(RecordsetStub records)
        {
            this.records = records;
        }

        public Field Item(object Item) { return records.CurrentField(Item); }
        public Field _Item(object Item) { return records.CurrentField(Item); }
    }

    public class FieldStub : Field
    {
        private readonly object value;

        internal FieldStub(object value)
        {
            this.value = value;
        }

        public string ValueAsString { get { return Convert.ToString(value, CultureInfo.InvariantCulture) ?? ""; } }
    }

    public class TableDescStub : TableDesc
    {
        private readonly string[] names;

        internal TableDescStub(string[] names)
        {
            this.names = names;
        }

        public short FieldCount { get { return (short)names.Length; } }
        public string get_FieldName(short index) { return names[index]; }

        /// <summary>
        /// Type, precision, length and scale throw in this stub, whereas the component's table
        /// description reports them.
        /// </summary>
        public FieldTypeConstants get_FieldType(short index) { throw new NotSupportedException(); }
        public short get_FieldPrecision(short index) { throw new NotSupportedException(); }
        public short get_FieldLength(short index) { throw new NotSupportedException(); }
        public short get_FieldScale(short index) { throw new NotSupportedException(); }
    }
}
