/*
 * Checks that written rows read back, that ExcuteNonQuery returns affected-row counts, and that
 * querying a missing table throws a DbException.
 */
using System.Data;
using System.Data.Common;
using Fentelix.db;
using Xunit;

public class OledbTests
{
    [Fact]
    public void RowsWrittenComeBack()
    {
        // Dropping t first lets the test rerun against a database that still holds the table from
        // an earlier run.
        Oledb.ExcuteNonQuery("DROP TABLE IF EXISTS t");
        Oledb.ExcuteNonQuery("CREATE TABLE t (id INTEGER, name TEXT)");
        Assert.Equal(2, Oledb.ExcuteNonQuery("INSERT INTO t VALUES (1, 'a'), (2, 'b')"));
        Assert.Equal(1, Oledb.ExcuteNonQuery("UPDATE t SET name = 'c' WHERE id = 2"));
        DataTable table = Oledb.GetDataSet("SELECT name FROM t ORDER BY id").Tables[0];
        Assert.Equal("a", table.Rows[0]["name"]);
        Assert.Equal("c", table.Rows[1]["name"]);
    }

    [Fact]
    public void MissingTableThrows()
    {
        Assert.ThrowsAny<DbException>(() => Oledb.GetDataSet("SELECT * FROM missing"));
    }
}
