/*
 * Runs each argument as SQL through Oledb: a SELECT prints its rows space-joined, and any other
 * statement prints ExcuteNonQuery's result.
 */
using System;
using System.Data;
using Fentelix.db;

foreach (string sql in args)
{
    if (sql.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
    {
        foreach (DataRow row in Oledb.GetDataSet(sql).Tables[0].Rows)
        {
            Console.WriteLine(string.Join(" ", row.ItemArray));
        }
    }
    else
    {
        Console.WriteLine(Oledb.ExcuteNonQuery(sql));
    }
}
