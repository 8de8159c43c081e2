using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using MySqlConnector;

namespace SYMETEC_SERVER_LIB.DataBase
{
    /// <summary>
    /// ストアドプロシージャの呼び出し（MariaDB / MySqlConnector）。
    /// テーブル型パラメータは、パラメータ名の一時テーブルとしてプロシージャに渡す。
    /// </summary>
    public class DataBaseAccess : IDisposable
    {
        /// <summary>
        /// 戻り値の OUT パラメータ名
        /// </summary>
        private const string RETURN_VALUE = "RETURN_VALUE";

        private readonly MySqlConnection connection;
        private readonly string procedureName;
        private readonly List<MySqlParameter> parameters = new List<MySqlParameter>();
        private readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();

        /// <summary>
        /// プロシージャの戻り値（実行後）
        /// </summary>
        public int ReturnValue { get; private set; }

        /// <summary>
        /// 接続を開く
        /// </summary>
        /// <param name="procedureName">プロシージャ名</param>
        /// <param name="connectionString">接続文字列</param>
        public DataBaseAccess(string procedureName, string connectionString)
        {
            this.procedureName = procedureName;
            connection = new MySqlConnection(connectionString);
            connection.Open();
        }

        /// <summary>
        /// パラメータを設定する（先頭の @ は有無を問わない。同じ名前は後の設定で置き換える）
        /// </summary>
        /// <param name="name">パラメータ名</param>
        /// <param name="type">型（Structured は DataTable のテーブル型パラメータ）</param>
        /// <param name="value">値</param>
        public void SetParam(string name, SqlDbType type, object value)
        {
            name = name.TrimStart('@');
            parameters.RemoveAll(parameter => parameter.ParameterName == name);
            tables.Remove(name);

            if (type == SqlDbType.Structured)
            {
                tables[name] = (DataTable)value;
            }
            else
            {
                parameters.Add(new MySqlParameter(name, value ?? DBNull.Value));
            }
        }

        /// <summary>
        /// プロシージャを実行し、結果の各行を列名＝プロパティ名で T に移して返す
        /// </summary>
        public IEnumerable<T> ExecProcedure<T>() where T : new()
        {
            foreach (KeyValuePair<string, DataTable> table in tables)
            {
                createTemporaryTable(table.Key, table.Value);
            }

            List<T> result = new List<T>();
            using (MySqlCommand command = new MySqlCommand(procedureName, connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddRange(parameters.ToArray());
                command.Parameters.Add(new MySqlParameter(RETURN_VALUE, MySqlDbType.Int32) { Direction = ParameterDirection.Output });

                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    PropertyInfo[] properties = Enumerable.Range(0, reader.FieldCount).Select(i => typeof(T).GetProperty(reader.GetName(i))).ToArray();
                    while (reader.Read())
                    {
                        T row = new T();
                        for (int i = 0; i < properties.Length; i++)
                        {
                            PropertyInfo property = properties[i];
                            if (property != null && !reader.IsDBNull(i))
                            {
                                property.SetValue(row, Convert.ChangeType(reader.GetValue(i), Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
                            }
                        }
                        result.Add(row);
                    }
                }
                ReturnValue = Convert.ToInt32(command.Parameters[RETURN_VALUE].Value);
            }
            return result;
        }

        /// <summary>
        /// プロシージャを実行する（結果行は使わない）
        /// </summary>
        public void ExecProcedure()
        {
            ExecProcedure<object>();
        }

        /// <summary>
        /// DataTable の列で一時テーブルを作り、行を入れる
        /// </summary>
        private void createTemporaryTable(string name, DataTable table)
        {
            string[] columns = table.Columns.Cast<DataColumn>().Select(column => "`" + column.ColumnName + "`").ToArray();
            string definition = string.Join(", ", table.Columns.Cast<DataColumn>().Select((column, i) => columns[i] + " " + sqlType(column.DataType)));
            using (MySqlCommand command = new MySqlCommand("CREATE OR REPLACE TEMPORARY TABLE `" + name + "` (" + definition + ")", connection))
            {
                command.ExecuteNonQuery();
            }

            string insert = "INSERT INTO `" + name + "` (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.Select((column, i) => "@p" + i)) + ")";
            foreach (DataRow row in table.Rows)
            {
                using (MySqlCommand command = new MySqlCommand(insert, connection))
                {
                    for (int i = 0; i < columns.Length; i++)
                    {
                        command.Parameters.AddWithValue("@p" + i, row[i]);
                    }
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 列の型に対応する SQL の型
        /// </summary>
        private static string sqlType(Type type)
        {
            if (type == typeof(int)) { return "INT"; }
            if (type == typeof(long)) { return "BIGINT"; }
            if (type == typeof(decimal)) { return "DECIMAL(38,10)"; }
            if (type == typeof(bool)) { return "BOOLEAN"; }
            if (type == typeof(DateTime)) { return "DATETIME(3)"; }
            return "TEXT";
        }

        /// <summary>
        /// 接続を閉じる
        /// </summary>
        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
