/*
 * Reads regions from a SQLite file opened read-only. It selects every row of the REGION table, or
 * only the rows that match a condition the caller passes in.
 */
using Microsoft.Data.Sqlite;
using Solredex.CC.MainModel;
using System.Collections.Generic;

namespace Solredex.CC.MainService
{
    /// <summary>
    /// 地区数据库（Region.dll）的访问
    /// </summary>
    public class RegionDAL
    {
        private readonly string m_dbPath;

        /// <summary>
        /// Only keeps the path; nothing is opened until a query runs, and each query uses its own
        /// connection.
        /// </summary>
        public RegionDAL(string dbPath)
        {
            m_dbPath = dbPath;
        }

        /// <summary>
        /// 按条件取地区列表
        /// </summary>
        public List<RegionModel> GetListArray(string strWhere)
        {
            string sql = "select REGION_ID, REGION_NAME from REGION";
            // strWhere is appended as raw SQL text, so "  LEVEL=0  " gives "... from REGION where
            // LEVEL=0  "; a null or blank value returns all rows.
            if (!string.IsNullOrWhiteSpace(strWhere))
            {
                sql += " where " + strWhere;
            }
            var list = new List<RegionModel>();
            // Mode=ReadOnly lets no statement write, and opening fails on a missing file instead
            // of creating one.
            using (var connection = new SqliteConnection("Data Source=" + m_dbPath + ";Mode=ReadOnly"))
            using (var command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(new RegionModel { REGION_ID = reader.GetInt32(0), REGION_NAME = reader.GetString(1) });
                    }
                }
            }
            // Empty rather than null when nothing matches.
            return list;
        }
    }
}
