using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>支払通知書入力のロジック</summary>
    public class BASV0210Logic : RegistStdLogic
    {
        private BASV0210 form;
        private DataTable meisai = newTable("chk:Boolean", "hin_cd", "hin_nm", "tanka:Decimal", "suryo:Decimal");
        private DataTable koutei = newTable("koutei_cd", "koutei_nm"),
            seikyuPlan = newTable("nonyu_ymd", "hin_cd", "suryo:Decimal"),
            tanAnbun = newTable("hin_cd", "zai_cd", "suryo:Decimal");

        /// <summary>明細と工程をグリッドに表示</summary>
        public BASV0210Logic(BASV0210 form)
        {
            this.form = form;
            form.grdList_h.DataSource = meisai;
            form.grdList_h.DataBindingComplete += (s, e) => form.grdList_h.Columns["hin_cd"].Tag = "HIN";
            form.grdList_koutei.DataSource = koutei;
        }

        /// <summary>rno 行目に空の明細行を挿入</summary>
        public void insertSandRows(int rno)
        {
            meisai.Rows.InsertAt(meisai.NewRow(), rno);
        }

        /// <summary>明細行の項目をマスタから埋める</summary>
        public override void searchGridItem(string fieldId, int colId, string searchId, string eventId)
        {
            DataRowView row = (DataRowView)form.grdList_h.CurrentRow.DataBoundItem;
            DataTable hit = GlobalInf.getMaster(searchId, fieldId, row[fieldId]);
            if (hit.Rows.Count == 0)
            {
                throw new Exception(searchId + " に " + row[fieldId] + " がありません。");
            }
            foreach (DataColumn c in hit.Columns)
            {
                row[c.ColumnName] = hit.Rows[0][c];
            }
        }

        /// <summary>チェックした明細行を黄色にする</summary>
        public void doListItemCheckHosoku(GridItemCheckEventArgs e)
        {
            DataGridViewRow row = form.grdList_h.Rows[e.Row];
            row.DefaultCellStyle.BackColor = true.Equals(row.Cells[e.Col].Value) ? GlobalInf.getSystemColor("yellow") : Color.Empty;
            setChangeFlg(true);
        }

        /// <summary>取引先画面を開く</summary>
        public void moveBASV1020()
        {
            showGrid("BASV1020", GlobalInf.getMaster("TOK", "tok_cd", form.tok_cd.Text));
        }

        /// <summary>明細編集を開く</summary>
        public void viewSummaryForm()
        {
            showGrid("明細編集", meisai);
        }

        /// <summary>取引先の添付ファイル一覧</summary>
        public void viewTokAtch()
        {
            DataTable list = newTable("name", "size:Int64");
            DirectoryInfo dir = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "atch", form.tok_cd.Text));
            foreach (FileInfo f in dir.Exists ? dir.GetFiles() : new FileInfo[0])
            {
                list.Rows.Add(f.Name, f.Length);
            }
            showGrid("取引先添付", list);
        }

        /// <summary>製品納入計画を開く</summary>
        public void editSeikyuPlan()
        {
            showGrid("製品納入計画", seikyuPlan);
        }

        /// <summary>材料按分明細を開く</summary>
        public void editTanAnbun()
        {
            showGrid("材料按分", tanAnbun);
        }

        /// <summary>工程を1行追加</summary>
        public void doKouteiInsertRow()
        {
            koutei.Rows.Add();
        }

        /// <summary>現在の工程行を削除</summary>
        public void doKouteiDeleteRow()
        {
            if (form.grdList_koutei.CurrentRow == null)
            {
                throw new Exception("工程がありません。");
            }
            ((DataRowView)form.grdList_koutei.CurrentRow.DataBoundItem).Delete();
            // 削除後の現在行を表示し直す（Mono は削除の途中で通知する）。
            editKouteiInfo();
        }

        /// <summary>現在の工程行を工程欄に表示</summary>
        public void editKouteiInfo()
        {
            DataRowView row = (DataRowView)form.grdList_koutei.CurrentRow?.DataBoundItem;
            form.koutei_cd.Text = row?["koutei_cd"].ToString();
            form.koutei_nm.Text = row?["koutei_nm"].ToString();
        }

        /// <summary>数量を負にしてマイナス伝にする</summary>
        public void doMinusDen()
        {
            foreach (DataRow r in meisai.Rows)
            {
                if (!r.IsNull("suryo"))
                {
                    r["suryo"] = -(decimal)r["suryo"];
                }
            }
            setChangeFlg(true);
        }

        /// <summary>マークを付け外しする</summary>
        public void toggleMark(Control c)
        {
            Color yellow = GlobalInf.getSystemColor("yellow");
            c.BackColor = c.BackColor == yellow ? Color.Empty : yellow;
        }

        private void showGrid(string title, DataTable data)
        {
            using (Form dlg = new Form { Text = title, Width = 640 })
            {
                dlg.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = data });
                dlg.ShowDialog(form);
            }
        }

        private static DataTable newTable(params string[] columns)
        {
            DataTable t = new DataTable();
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                t.Columns.Add(p[0], Type.GetType("System." + (p.Length > 1 ? p[1] : "String")));
            }
            return t;
        }
    }
}
