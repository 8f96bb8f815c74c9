// Stand-in for the Jet OLE DB provider, which does not run on Linux: Oledb's
// OLE DB types are SQLite's, so the Data Source of ConnString is an SQLite file.
global using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
global using OleDbCommand = Mono.Data.Sqlite.SqliteCommand;
global using OleDbDataAdapter = Mono.Data.Sqlite.SqliteDataAdapter;
