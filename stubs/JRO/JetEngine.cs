// Stand-in for JRO.JetEngine / JetEngineClass (Jet's CompactDatabase), which can't be had here.
// The database is SQLite: compacting is VACUUM INTO the destination file.
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace JRO
{
    /// <summary>Jetエンジン</summary>
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }

    /// <summary>Jetエンジン（SQLiteのVACUUM INTOで圧縮する）</summary>
    public class JetEngineClass : JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + OleDbConnection.DataSource(SourceConnection)))
            {
                con.Open();
                using (SqliteCommand cmd = new SqliteCommand("VACUUM INTO @dest", con))
                {
                    cmd.Parameters.AddWithValue("@dest", OleDbConnection.DataSource(Destconnection));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
