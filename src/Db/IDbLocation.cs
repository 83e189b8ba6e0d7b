/*
 * Declares five read-write strings: a parameter tag, table, column, row value and mapped value.
 */
namespace QuoteToXml.Db
{
    public interface IDbLocation
    {
        string ParamTag { get; set; }
        string TableName { get; set; }
        string ColumnName { get; set; }
        string RowValue { get; set; }
        string MappedValue { get; set; }
    }
}
