using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace torrelio
{
    /// <summary>システム共通の情報</summary>
    public static class GlobalInf
    {
        private static readonly Dictionary<string, Color> systemColors = new Dictionary<string, Color> { { "yellow", Color.Yellow } };

        private static DataSet master;

        /// <summary>システム色</summary>
        public static Color getSystemColor(string name)
        {
            return systemColors[name];
        }

        /// <summary>マスタ name の column が value の行</summary>
        public static DataTable getMaster(string name, string column, object value)
        {
            if (master == null)
            {
                master = new DataSet();
                master.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "master.xml"));
            }
            DataTable hit = master.Tables[name].Clone();
            foreach (DataRow r in master.Tables[name].Rows)
            {
                if (r[column].Equals(value))
                {
                    hit.ImportRow(r);
                }
            }
            return hit;
        }
    }
}
