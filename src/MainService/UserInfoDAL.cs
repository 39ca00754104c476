/*
 * Stores user cards in a SQLite file as blobs keyed by ID. The constructor makes sure the
 * CARTE_INFO table exists. After that, each call opens its own connection, runs one parameterized
 * statement and closes it. Create inserts a card, GetModel reads one back and Delete removes it.
 */
using Microsoft.Data.Sqlite;
using Solredex.CC.MainModel;

namespace Solredex.CC.MainService
{
    /// <summary>
    /// 本地名片库（info.db）的访问
    /// </summary>
    public class UserInfoDAL
    {
        private readonly string m_connectionString;

        public UserInfoDAL(string dbPath)
        {
            // With no Mode given, Microsoft.Data.Sqlite opens read-write and creates a missing
            // file, so a new path gives an empty store; its folder must already exist.
            m_connectionString = "Data Source=" + dbPath;
            // Runs at construction so every later call finds the table; the 0 and null only fill
            // Execute's arguments, since this statement has no parameters.
            Execute("create table if not exists CARTE_INFO (CARTE_ID INTEGER PRIMARY KEY, CARTE BLOB)", 0, null);
        }

        public CarteInfoModel GetModel(int carteID)
        {
            using (var connection = new SqliteConnection(m_connectionString))
            using (var command = new SqliteCommand("select CARTE from CARTE_INFO where CARTE_ID=@id", connection))
            {
                command.Parameters.AddWithValue("@id", carteID);
                connection.Open();
                // A missing row makes ExecuteScalar return null, and a NULL CARTE fails the
                // as-cast; both cases return null.
                var carte = command.ExecuteScalar() as byte[];
                return carte == null ? null : new CarteInfoModel { CarteID = carteID, Carte = carte };
            }
        }

        public void Create(CarteInfoModel model)
        {
            // CARTE_ID is the primary key, so inserting an ID that is already stored fails with a
            // constraint error instead of replacing the card.
            Execute("insert into CARTE_INFO (CARTE_ID, CARTE) values (@id, @carte)", model.CarteID, model.Carte);
        }

        public void Delete(int carteID)
        {
            // Deleting an ID that isn't stored changes no rows and raises no error.
            Execute("delete from CARTE_INFO where CARTE_ID=@id", carteID, null);
        }

        private void Execute(string sql, int carteID, byte[] carte)
        {
            using (var connection = new SqliteConnection(m_connectionString))
            using (var command = new SqliteCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@id", carteID);
                // A null blob is bound as DBNull, which writes SQL NULL.
                command.Parameters.AddWithValue("@carte", (object)carte ?? System.DBNull.Value);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
