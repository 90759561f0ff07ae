// Own code of the client, written from its callers: the enums of DataBase (src/DataBase.cs).
namespace TPV
{
    /// <summary>
    /// The ADO.NET provider a DataBase opens its connection with.
    /// </summary>
    public enum Provider
    {
        SqlServer,
        OleDb,
        ODBC
    }

    /// <summary>
    /// What a DataBase call does with its connection when it ends: close it, or leave it open for
    /// the next call (a transaction always keeps it open).
    /// </summary>
    public enum ConnectionEndState
    {
        CloseOnExit,
        KeepOpen
    }
}
