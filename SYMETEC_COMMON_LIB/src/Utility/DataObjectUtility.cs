using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace SYMETEC_COMMON_LIB.Utility
{
    /// <summary>
    /// データオブジェクトの変換ユーティリティ
    /// </summary>
    public static class DataObjectUtility
    {
        /// <summary>
        /// リストを DataTable に変換する（T の公開プロパティごとに列、要素ごとに行）
        /// </summary>
        /// <param name="list">変換するリスト（null は不可）</param>
        /// <returns>DataTable</returns>
        public static DataTable List2DataTable<T>(IEnumerable<T> list)
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            DataTable table = new DataTable(typeof(T).Name);
            foreach (PropertyInfo property in properties)
            {
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in list)
            {
                table.Rows.Add(properties.Select(property => property.GetValue(item) ?? DBNull.Value).ToArray());
            }
            return table;
        }
    }
}
